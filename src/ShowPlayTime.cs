/*
 * Refreshes the formatted play time each time the object is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowPlayTime : MonoBehaviour
{
    private Text text;

    private void OnEnable() {
        text = GetComponent<Text>();
        text.text = PrefManager.instance.ShowPlayTimeAsHHMMSS();
    }
}
