/*
 * While enabled in the USED state, the foe hooks Swift into OnAttackOptions and repeatedly casts
 * Counter Stance. Counter Stance starts StoryFoeProperty's OnThorns coroutine.
 */
using System.Collections;
using UnityEngine;

public class SwordAbility : MonoBehaviour, IHasActive {
    private float offset;
    private StoryFoeProperty storyFoeProperty;
    private Coroutine spellCastRoll;
    private const int swiftValue = 12;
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
            storyFoeProperty.OnAttackOptions += Swift;
            spellCastRoll = StartCoroutine(SpellCastRoll());
        }
    }
    private void OnDisable()
    {
        if (spellCastRoll != null)
            StopCoroutine(spellCastRoll);
        // Removing a handler that was never added, as when the state was not USED, does nothing.
        storyFoeProperty.OnAttackOptions -= Swift;
    }
    private IEnumerator SpellCastRoll()
    {
        while (gameObject.activeInHierarchy)
        {
            // The 1.5 s casting time gives 3.375–3.75 s between casts.
            yield return new WaitForSeconds(Spell.a_Counter_Stance.castingTime * Random.Range(2.25f, 2.5f));
            int r = Random.Range(1, 10);
            if(r <= 10)
                CastingSliderController.instance.SpellCast(Spell.a_Counter_Stance, transform, offset, AttachActiveEvent);
        }
    }
    public void AttachActiveEvent()
    {
        storyFoeProperty.StartCoroutine("OnThorns");
    }

    public bool Swift()
    {
        // r is 1–99, so Swift returns false only on 1–12 and true 87 times in 99.
        int r = Random.Range(1, 100);
        if (r > swiftValue)
        {
            return true;
        }
        return false;
    }
}
