/*
 * Each of the four public methods writes one language code to PrefManager, reruns
 * Localizations.Awake directly, and then fades to the main menu through SceneFader. The setting is
 * always stored before Localizations.Awake runs, and the scene change comes last. The methods
 * differ only in the language code they store.
 */
using UnityEngine;
using UnityEngine.UI;

public class LangManager : MonoBehaviour
{
    public void ToKR()
    {
        PrefManager.instance.SetLanguage((int)Localizations.LANGUAGE.KR);
        Localizations.instance.Awake();
        SceneFader.instance.ToMainMenu();
    }
    public void ToEN()
    {
        PrefManager.instance.SetLanguage((int)Localizations.LANGUAGE.EN);
        Localizations.instance.Awake();
        SceneFader.instance.ToMainMenu();
    }
    public void ToJP()
    {
        PrefManager.instance.SetLanguage((int)Localizations.LANGUAGE.JP);
        Localizations.instance.Awake();
        SceneFader.instance.ToMainMenu();
    }
    public void ToCN()
    {
        PrefManager.instance.SetLanguage((int)Localizations.LANGUAGE.CN);
        Localizations.instance.Awake();
        SceneFader.instance.ToMainMenu();
    }
}
