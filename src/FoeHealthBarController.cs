/*
 * Fills a foe's health slider, shows its name and passes the foe's passive and resistance figures
 * to the passive and info panels.
 */
using UnityEngine;
using UnityEngine.UI;

public class FoeHealthBarController : MonoBehaviour
{
    public static FoeHealthBarController instance;

    [SerializeField]
    private Text t;
    private Slider slider;

    private void Awake() {
        if (instance == null) {
            instance = this;
        }
        slider = GetComponent<Slider>();
        // Replaces any serialized Text reference with the first Text found on this object or its
        // children.
        t = GetComponentInChildren<Text>();
    }

    public void SetSlider(StoryFoeProperty _property) {
        // The max is set before the value, because the slider clamps the value to its current max.
        slider.maxValue = _property.maxHealth;
        slider.value = _property.Health;
        t.text = _property.displayName;
        FoePassiveController.instance.SetPassive(_property.passiveNumber, _property.passiveKeys);
        // Physical and elemental resist add their modifiers, while crit damage resist subtracts
        // its modifier.
        FoeViewInfoController.instance.SetInfo(_property.physResist + _property.physResistMod, _property.elemResist + _property.elemResistMod, _property.critDmgResist - _property.critDmgResistMod);
    }

    public void UpdateSlider(float value) {
        slider.value = value;
    }
}
