/*
 * While enabled in the USED state, a coroutine keeps rolling to cast Fireball, whose callback
 * burns the player. The stored handle lets OnDisable stop the loop.
 */
using System.Collections;
using UnityEngine;

public class WispAbility : MonoBehaviour {
    private float offset;
    private StoryFoeProperty storyFoeProperty;
    private Coroutine spellCastRoll;
    private void Awake()
    {
        storyFoeProperty = GetComponent<StoryFoeProperty>();
        offset = storyFoeProperty.offset;
        // Reseeds Unity's global generator from the low 32 bits of the clock ticks, which affects
        // every other user of UnityEngine.Random.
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
            // The 1.5 s casting time times 2.25–2.5 gives 3.375–3.75 s per roll.
            yield return new WaitForSeconds(Spell.a_Fireball.castingTime * Random.Range(2.25f, 2.5f));
            // r is 1–9, so 6 of 9 rolls cast Fireball.
            int r = Random.Range(1, 10);
            if (r <= 6)
                CastingSliderController.instance.SpellCast(Spell.a_Fireball, transform, offset, AttachActiveEvent);
        }
    }
    public void AttachActiveEvent()
    {
        PlayerStatus.instance.Burn(transform);
    }
}
