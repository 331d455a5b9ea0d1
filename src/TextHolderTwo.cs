/*
 * At Start, fills the attached TextMesh with the UI-type localized string keyed by this
 * GameObject's name, and logs an error if the result is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextHolderTwo : MonoBehaviour
{
    TextMesh t;

    private void Awake()
    {
        t = GetComponent<TextMesh>();
    }

    private void Start()
    {
        t.text = Localizations.instance
            .GetLocalText(gameObject.name, Localizations.TYPE.UI);

        if (string.IsNullOrEmpty(t.text))
            Debug.LogError("Cannot find localize key!");
    }
}
