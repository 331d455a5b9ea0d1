/*
 * Fills the attached Text with a random localized tip each time it is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class AutoTipHelper : MonoBehaviour
{
    [SerializeField]
    Text t;

    private void Awake() {
        t = GetComponent<Text>();
    }

    private void OnEnable() {
        t.text = Localizations.instance.GetTipsRandomly();
    }
}
