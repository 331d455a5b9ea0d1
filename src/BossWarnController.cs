using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The boss warning: a panel with the realm's boss tip, shown for the 3-second warning.
/// </summary>
public class BossWarnController : MonoBehaviour
{
    public static BossWarnController instance;
    public GameObject panel;
    public Text tip;

    private const float WarnTime = 3f;

    /// <summary>
    /// UI keys of the boss tips, indexed by StoryFoeGenerator.EMAP (MIDGAR .. REALHEL).
    /// </summary>
    private static readonly string[] tipKeys = { "bandit", "utgard", "drowned_body", "nidhogg", "surt", "baldrFake", "hel" };

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    public void SetPanel(StoryFoeGenerator.EMAP emap)
    {
        tip.text = Localizations.instance.GetLocalText(tipKeys[(int)emap], Localizations.TYPE.UI);
        panel.SetActive(true);
        AudioBGM.instance.PlayBossReveal();
        StartCoroutine(HidePanel());
    }

    IEnumerator HidePanel()
    {
        yield return new WaitForSeconds(WarnTime);
        panel.SetActive(false);
    }
}
