using UnityEngine;

/// <summary>
/// Casts nothing itself. When it is disabled, it heals every current foe except the targeted one.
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
            // Skips the foe at TargetIndex, not necessarily this gnome.
            if (n == StoryFoeGenerator.instance.TargetIndex)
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
