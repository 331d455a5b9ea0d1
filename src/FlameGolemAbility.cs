/*
 * Gives the flame golem a loop that casts Ground Slam after every wait of 2.25 to 2.5 casting
 * times; the cast's callback sets off PlayerStatus's Earthquake. When the golem is disabled, it
 * first calls GetHealed on every other foe in the generator's current list and then stops the
 * loop.
 */
using UnityEngine;
using System.Collections;

public class FlameGolemAbility : MonoBehaviour
{
    private float offset;

    private StoryFoeProperty storyFoeProperty;
    private Coroutine spellCastRoll;

    private void Awake()
    {
        storyFoeProperty = GetComponent<StoryFoeProperty>();
        offset = storyFoeProperty.offset;
        Random.InitState((int)System.DateTime.Now.Ticks);
    }

    private void OnEnable()
    {
        if (storyFoeProperty.State == StoryFoeProperty.STATE.USED)
        {
            spellCastRoll = StartCoroutine(SpellCastRoll());
        }
    }

    private void OnRevenger()
    {
        // Heals every foe except the golem itself.
        for (int n = 0; n < StoryFoeGenerator.instance.currentFoeProperties.Count; n++)
        {
            // Reference comparison against this golem's own StoryFoeProperty; the list is read as
            // it stands at disable time.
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
        if (spellCastRoll != null)
            StopCoroutine(spellCastRoll);
    }

    private IEnumerator SpellCastRoll()
    {
        while (this.gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(Spell.a_Ground_Slam.castingTime * Random.Range(2.25f, 2.5f));
            // Always true for the 1 to 9 integer roll.
            if (Random.Range(1, 10) <= 10)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Ground_Slam, transform, offset, AttachActiveEvent);
            }
        }
    }

    public void AttachActiveEvent()
    {
        PlayerStatus.instance.Earthquake(transform);
    }
}
