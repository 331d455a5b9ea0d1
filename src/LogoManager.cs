/*
 * At Start, shows logos[0] when the stored language is KR and logos[1] for any other language, so
 * logos needs two entries.
 */
using UnityEngine;
using UnityEngine.UI;

public class LogoManager : MonoBehaviour
{
    Image image;

    public Sprite[] logos;

    private void Start()
    {
        image = GetComponent<Image>();

        if (PrefManager.instance.GetLanguage() == (int)Localizations.LANGUAGE.KR)
            image.sprite = logos[0];
        else
            image.sprite = logos[1];
    }
}
