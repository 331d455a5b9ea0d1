/*
 * Fills the attached Text with a random localized loading line each time it is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class AutoLoadingHelper : MonoBehaviour {

    [SerializeField]
    Text t;

    private void Awake() {
        t = GetComponent<Text>();
    }

    private void OnEnable() {
        t.text = Localizations.instance.GetLoadingRandomly();
    }
}
