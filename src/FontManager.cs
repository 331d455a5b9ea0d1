/*
 * At Start, switches the attached Text to Unity's built-in Arial font when the stored language is
 * JP or CN; other languages keep the assigned font.
 */
using UnityEngine;
using UnityEngine.UI;

public class FontManager : MonoBehaviour
{
    Text t;

    private void Start()
    {
        if (PrefManager.instance.GetLanguage() == (int)Localizations.LANGUAGE.JP ||
            PrefManager.instance.GetLanguage() == (int)Localizations.LANGUAGE.CN)
        {
            t = GetComponent<Text>();
            t.font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        }
    }
}
