/*
 * Gives the bear foe a loop that waits 2.25 to 2.5 Bear Bash casting times and then casts Bear
 * Bash on 8 of the 9 possible rolls. The cast's callback stuns the player.
 */
using UnityEngine;
using System.Collections;

public class BearAbility : MonoBehaviour, IHasActive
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
            // With a casting time of 2, for example, the wait lies between 4.5 and 5 seconds.
            yield return new WaitForSeconds(Spell.a_Bear_Bash.castingTime * Random.Range(2.25f, 2.5f));

            if (Random.Range(1, 10) <= 8) { 
                CastingSliderController.instance.SpellCast(Spell.a_Bear_Bash, transform, offset, AttachActiveEvent);
            }
        }
    }

    public void AttachActiveEvent()
    {
        PlayerStatus.instance.Stun(transform);
    }
}
