using UnityEngine;

/// <summary>
/// Registers a summoned foe as soon as it is enabled, bypassing the pool state check.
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
        StoryFoeGenerator.instance.AddFoeProperty(property);
    }
}
