/*
 * Shows a single speech bubble at a target's position, with text picked for the current map of
 * StoryFoeGenerator or passed in by the caller. All three methods share the same bubble object and
 * text field: each moves the bubble, sets its text, then activates it. While isUsing is true,
 * every call returns at once and changes nothing.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 대사 담당 클래스
/// </summary>
public class SayController : MonoBehaviour
{
    public GameObject say;
    public Text sayText;
    /// <summary>
    /// This class only reads this flag and never sets it, so whoever sets it decides when the
    /// bubble is locked.
    /// </summary>
    public bool isUsing = false;

    public static SayController instance;
    private void Awake()
    {
        // Only the first instance to wake is kept; later copies leave the static reference
        // unchanged.
        if (instance == null)
            instance = this;
    }

    public void SetPositionHello(Transform _target)
    {
        if (isUsing)
            return;
        say.transform.position = _target.position;
        // If emap matches none of these maps, the bubble is still moved and shown, but it keeps
        // its previous text.
        if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.MIDGAR)
        {
            sayText.text = Localizations.instance.GetBanditHello();
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.JOTUN)
        {
            sayText.text = Localizations.instance.GetUtgardHello();
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.SVART)
        {
            sayText.text = Localizations.instance.GetDBodyHello();
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.NIFL)
        {
            sayText.text = Localizations.instance.GetNidhoggHello();
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.MUSPEL)
        {
            sayText.text = Localizations.instance.GetSurtHello();
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.HELL)
        {
            sayText.text = Localizations.instance.GetBaldrFakeHello();
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.REALHEL)
        {
            sayText.text = Localizations.instance.GetHelHello();
        }
        say.SetActive(true);
    }

    /// <summary>
    /// Uses the same map dispatch as SetPositionHello, but picks each map's regular line instead of
    /// its greeting.
    /// </summary>
    public void SetPositionSay(Transform _target)
    {
        if (isUsing)
            return;
        say.transform.position = _target.position;
        if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.MIDGAR)
        {
            sayText.text = Localizations.instance.GetBanditSay();
        }
        else if(StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.JOTUN)
        {
            sayText.text = Localizations.instance.GetUtgardSay();
        }
        else if(StoryFoeGenerator.instance.emap== StoryFoeGenerator.EMAP.SVART)
        {
            sayText.text = Localizations.instance.GetDBodySay();
        }
        else if(StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.NIFL)
        {
            sayText.text = Localizations.instance.GetNidhoggSay();
        }
        else if(StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.MUSPEL)
        {
            sayText.text = Localizations.instance.GetSurtSay();
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.HELL)
        {
            sayText.text = Localizations.instance.GetBaldrFakeSay();
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.REALHEL)
        {
            sayText.text = Localizations.instance.GetHelSay();
        }
        say.SetActive(true);
    }

    /// <summary>
    /// Shows _sayText exactly as given, with no map check or localization lookup.
    /// </summary>
    public void SetPositionAbility(Transform _target, string _sayText)
    {
        if (isUsing)
            return;
        say.transform.position = _target.position;
        sayText.text = _sayText;
        say.SetActive(true);
    }
}
