/*
 * Shows stage progress on a slider. For example, SetSlider(10, 7) fills the slider seven tenths of
 * the way.
 */
using UnityEngine;
using UnityEngine.UI;

public class MapSliderController : MonoBehaviour {
    public static MapSliderController instance;

    private Slider slider;

    private void Awake() {
        if (instance == null) {
            instance = this;
        }
        slider = GetComponent<Slider>();
    }

    public void SetSlider(int _stageMaxLevel, int _currentLevel) {
        // The max comes first so the value is not clamped to the old maximum.
        slider.maxValue = _stageMaxLevel;
        slider.value = _currentLevel;
    }
}
