/*
 * Enables the attached button only if a particular PlayerPrefs key exists. This is checked once in
 * Awake, so saving the key later does not update the button.
 */
using UnityEngine;
using UnityEngine.UI;

public class CheckContinueHelper : MonoBehaviour {
    Button btn;

    private void Awake() {
        btn = GetComponent<Button>();

        CheckContinue();
    }

    void CheckContinue() {
        if (!PlayerPrefs.HasKey("454222658f184de1a4cc463d119119a9")) {
            btn.interactable = false;
        } else {
            btn.interactable = true;
        }
    }
}
