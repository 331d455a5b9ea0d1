using UnityEngine;

/// <summary>
/// Registers a summoned foe as soon as it is enabled, bypassing the pool state check; a USED one
/// registers itself in StoryFoeProperty.OnEnable.
/// </summary>
public class Summoned : MonoBehaviour
{
    StoryFoeProperty property;
    private void Awake()
    {
        property = GetComponent<StoryFoeProperty>();
    }

    private void OnEnable()
    {
        if (property.State != StoryFoeProperty.STATE.USED)
            StoryFoeGenerator.instance.AddFoeProperty(property);
    }
}
