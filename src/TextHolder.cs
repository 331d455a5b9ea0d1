/*
 * At Start, fills the attached Text with the UI-type localized string keyed by this GameObject's
 * name, and logs an error if the result is null or empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextHolder : MonoBehaviour
{
    Text t;

    private void Awake()
    {
        t = GetComponent<Text>();
    }

    private void Start()
    {
        t.text = Localizations.instance
            .GetLocalText(gameObject.name, Localizations.TYPE.UI);

        if (string.IsNullOrEmpty(t.text))
            Debug.LogError("Cannot find localize key!");
    }
}
