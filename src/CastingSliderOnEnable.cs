/*
 * Drives one casting bar. While its caster stays active, the slider counts down by delta time; at
 * zero it runs the subscribed spell handlers once, clears them and hides the bar. If the caster
 * goes inactive, Halt drops the handlers and hides the bar, so the spell never fires.
 */
using UnityEngine;
using UnityEngine.UI;

public class CastingSliderOnEnable : MonoBehaviour
{
    public Text t;
    public GameObject myCaster;
    private Slider slider;

    public delegate void OnSpellDelegate();
    public event OnSpellDelegate OnSpellEvent;

    private void Awake() {
        slider = GetComponent<Slider>();
    }

    void FixedUpdate()
    {

        if (myCaster.activeInHierarchy) {
            slider.value -= Time.deltaTime;
        } else {
            // Halt leaves the value at 1, so the check below cannot fire the spell in the same
            // step.
            Halt();
        }
        if (slider.value <= 0) {
            OnSpell();
            // Cleared so a reused bar does not carry these handlers into its next cast.
            OnSpellEvent = null;
            gameObject.SetActive(false);
        }
    }

    public void OnSpell() {
        if (OnSpellEvent != null) {
            OnSpellEvent();
        }
    }

    private void OnDisable() {
        myCaster = null;
    }

    public void Halt() {
        OnSpellEvent = null;
        // Resetting to 1 of 1 keeps a halted bar from reading as finished.
        slider.maxValue = 1;
        slider.value = 1;
        gameObject.SetActive(false);
    }
}
