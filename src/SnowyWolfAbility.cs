/*
 * Alternates between freezing the player and a howling threat. Each pass first picks a spell,
 * waits that spell's own interval, then rolls again to decide whether to cast it.
 */
using System.Collections;
using UnityEngine;

public class SnowyWolfAbility : MonoBehaviour, IHasActive {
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
            // r is 1–9 because the maximum is excluded: 1–5 casts Freeze, 6–9 Howling.
            int r = Random.Range(1, 10);
            if (r <= 5)
            {
                // Freeze and Howling both take 1.5 s, so either branch waits 3.375–3.75 s.
                yield return new WaitForSeconds(Spell.a_Freeze.castingTime * Random.Range(2.25f, 2.5f));
                r = Random.Range(1, 10);
                // A second roll of 1–9 casts on 6 of 9. Per pass this gives Freeze 5/9 × 6/9 =
                // 10/27, Howling 4/9 × 6/9 = 8/27, and no cast a third of the time.
                if (r <= 6)
                    CastingSliderController.instance.SpellCast(Spell.a_Freeze, transform, offset, AttachActiveEvent);
            }
            else
            {
                yield return new WaitForSeconds(Spell.a_Howling.castingTime * Random.Range(2.25f, 2.5f));
                r = Random.Range(1, 10);
                if (r <= 6)
                    CastingSliderController.instance.SpellCast(Spell.a_Howling, transform, offset, AttachActiveEventSecond);
            }
        }
    }
    public void AttachActiveEvent()
    {
        PlayerStatus.instance.Freeze(transform);
    }

    /// <summary>
    /// Howling's effect on the player is the same Threat call used for a threat.
    /// </summary>
    public void AttachActiveEventSecond()
    {
        PlayerStatus.instance.Threat(transform);
    }
}
