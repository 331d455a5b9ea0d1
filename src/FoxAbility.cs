/*
 * Adds a Swift handler to the fox's StoryFoeProperty OnAttackOptions while the fox is enabled and
 * removes it on disable; the fox has no casting loop.
 */
using UnityEngine;

[RequireComponent(typeof(StoryFoeProperty))]
public class FoxAbility : MonoBehaviour
{
    private const int swiftValue = 12;

    private StoryFoeProperty storyFoeProperty;

    private void Awake()
    {
        storyFoeProperty = GetComponent<StoryFoeProperty>();
    }

    private void OnEnable()
    {
        storyFoeProperty.OnAttackOptions += Swift;
    }

    private void OnDisable()
    {
        storyFoeProperty.OnAttackOptions -= Swift;
    }

    public bool Swift()
    {
        // True for rolls 13 to 99, which is 87 of the 99 possible values.
        if (Random.Range(1, 100) > swiftValue)
        {
            return true;
        }
        return false;
    }
}
