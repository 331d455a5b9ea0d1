/*
 * Shows the saved rune count from PrefManager in the attached Text. It refreshes on Start, on
 * every enable, and whenever other code calls UpdateText after changing that value.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlueCoinHelper : MonoBehaviour
{
    public static BlueCoinHelper instance;
    Text t;

    private void Awake() {
        // The first instance claims the static slot; later ones leave it unchanged.
        if (instance == null) {
            instance = this;
        }
        t = GetComponent<Text>();
    }

    private void Start() {
        t.text = PrefManager.instance.GetRunePref().ToString();
    }

    public void UpdateText() {
        t.text = PrefManager.instance.GetRunePref().ToString();
    }

    private void OnEnable() {
        t.text = PrefManager.instance.GetRunePref().ToString();
    }

}
