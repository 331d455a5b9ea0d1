/*
 * While enabled in the USED state, a coroutine keeps rolling to cast Plague, whose callback
 * plagues the player. OnDisable stops the loop through the stored handle.
 */
using System.Collections;
using UnityEngine;

public class RatAbility : MonoBehaviour, IHasActive {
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
            yield return new WaitForSeconds(Spell.a_Plague.castingTime * Random.Range(2.25f, 2.5f));
            // r is 1–9 because the maximum is excluded, so 8 of 9 rolls cast Plague.
            int r = Random.Range(1, 10);
            if(r <= 8)
                CastingSliderController.instance.SpellCast(Spell.a_Plague, transform, offset, AttachActiveEvent);
        }
    }
    public void AttachActiveEvent()
    {
        PlayerStatus.instance.Plague(transform);
    }
}
