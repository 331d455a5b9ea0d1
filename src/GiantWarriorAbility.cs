/*
 * Gives the giant warrior a loop that waits 2.25 to 2.5 Thorns casting times and casts Thorns each
 * time. The cast's callback starts the OnThorns coroutine on the warrior's StoryFoeProperty.
 */
using UnityEngine;
using System.Collections;

public class GiantWarriorAbility : MonoBehaviour, IHasActive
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

    private void OnDisable()
    {
        if (spellCastRoll != null)
            StopCoroutine(spellCastRoll);
    }

    private IEnumerator SpellCastRoll()
    {
        while (this.gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(Spell.a_Giant_Warrior_Thorns.castingTime * Random.Range(2.25f, 2.5f));
            // The roll is 1 to 9, so this test never blocks the cast.
            if (Random.Range(1, 10) <= 10)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Giant_Warrior_Thorns, transform, offset, AttachActiveEvent);
            }
        }
    }

    public void AttachActiveEvent()
    {
        // The coroutine is looked up by name on StoryFoeProperty, so that class needs an OnThorns
        // method; it runs under that component, not this one.
        storyFoeProperty.StartCoroutine("OnThorns");
    }
}
