using UnityEngine;
using UnityEngine.UI;

public class CastingSliderController : MonoBehaviour
{
    public static CastingSliderController instance;
    public Slider[] sliders;
    private int index;
    public CastingSliderOnEnable[] sliderComponent;

    private void Awake() {
        if (instance == null) {
            instance = this;
        }
        index = 0;
    }

    /// <summary>
    /// The casting-bar pool has three slots in rotation; with sliders and sliderComponent sharing
    /// indices, a fourth cast takes over the first bar and cancels its spell.
    /// </summary>
    public void SpellCast(Spell.Spells _spell, Transform casterPosition, float offset, CastingSliderOnEnable.OnSpellDelegate _event) {

        AudioBGM.instance.PlaySpellCasting();

        // A bar still counting down is halted first, so the spell it held is dropped.
        if (sliders[index].gameObject.activeSelf)
            sliderComponent[index].Halt();
        sliders[index].gameObject.SetActive(true);

        // The bar sits above the caster at 2.25 times the offset.
        sliders[index].transform.position = casterPosition.position + Vector3.up * offset* 2.25f;
        sliders[index].maxValue = _spell.castingTime;
        sliders[index].value = _spell.castingTime;
        sliderComponent[index].myCaster = casterPosition.gameObject;
        // The handler is added to the halted bar, which clears it when it fires or halts.
        sliderComponent[index].OnSpellEvent += _event;
        sliderComponent[index].t.text = Localizations.instance.GetLocalText(_spell.nameKey, Localizations.TYPE.ACTIVE);
        index++;

        if (index == 3) {
            index = 0;
        }
    }
}
