using UnityEngine;

/// <summary>
/// Casts nothing itself. When it is disabled, it heals every other current foe.
/// </summary>
public class LesserGnomeAbility : MonoBehaviour {

    private float summonOffset, offset;
    private StoryFoeProperty storyFoeProperty;
    private void Awake()
    {
        storyFoeProperty = GetComponent<StoryFoeProperty>();
        offset = storyFoeProperty.offset;
        Random.InitState((int)System.DateTime.Now.Ticks);
    }

    private void OnRevenger()
    {
        for (int n = 0; n < StoryFoeGenerator.instance.currentFoeProperties.Count; n++)
        {
            // Skips this gnome itself.
            if (StoryFoeGenerator.instance.currentFoeProperties[n] == storyFoeProperty)
            {
                continue;
            }
            StoryFoeGenerator.instance.currentFoeProperties[n].GetHealed();
        }
    }

    private void OnDisable()
    {
        OnRevenger();
    }
}
