using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the localised name of the current realm.
/// </summary>
public class CurrentMapNameUIHelper : MonoBehaviour
{
    public static CurrentMapNameUIHelper instance;
    public Text text;

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    /// <summary>
    /// While the realm is HELL or REALHEL the name is Helheim's, whatever info is given.
    /// </summary>
    public void SetName(MapInfoStatic.MapInfo info)
    {
        if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.HELL ||
            StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.REALHEL)
        {
            text.text = MapInfoStatic.helheim.name;
        }
        else
        {
            text.text = info.name;
        }
    }
}
