/*
 * While enabled in the USED state, a coroutine waits, rolls and on success casts Melt Weapon,
 * whose callback threatens the player. The handle is kept so OnDisable can stop the loop.
 */
using System.Collections;
using UnityEngine;

public class MagmaAbility : MonoBehaviour, IHasActive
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
        while (gameObject.activeInHierarchy)
        {
            // The 1.5 s casting time gives 3.375–3.75 s between rolls.
            yield return new WaitForSeconds(Spell.a_Melt_Weapon.castingTime * Random.Range(2.25f, 2.5f));
            // Integer Range excludes the maximum, so r is 1–9 and 6 of 9 rolls cast.
            int r = Random.Range(1, 10);
            if (r <= 6)
                CastingSliderController.instance.SpellCast(Spell.a_Melt_Weapon, transform, offset, AttachActiveEvent);
        }
    }
    public void AttachActiveEvent()
    {
        PlayerStatus.instance.Threat(transform);
    }
}
