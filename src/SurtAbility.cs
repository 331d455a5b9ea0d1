/*
 * Runs the Surt boss. A coroutine casts Thorns, Fireball or Charge on a random roll, while Update
 * checks health every frame, shortens the cast interval and switches the sword animation as health
 * falls. Swift is hooked into OnAttackOptions while enabled and can make an attack miss. Enabling
 * in the USED state clears isGoingHelheim, and disabling sets it.
 */
using System.Collections;
using UnityEngine;

public class SurtAbility : MonoBehaviour {
    public Animation sword;
    private float offset;
    /// <summary>
    /// Multiplies the wait between casts: 1 above 70 % health, 0.7 at or below it, and 0.3 at or
    /// below 40 %.
    /// </summary>
    [SerializeField] private float cooltimeMod = 1f;
    private StoryFoeProperty storyFoeProperty;
    private Coroutine spellCastRoll;
    private const int swiftValue = 25;

    private void Awake()
    {
        storyFoeProperty = GetComponent<StoryFoeProperty>();
        offset = storyFoeProperty.offset;
        Random.InitState((int)System.DateTime.Now.Ticks);
    }

    private void OnEnable()
    {
        // Subscribed whatever the state, unlike the coroutine; OnDisable removes it.
        storyFoeProperty.OnAttackOptions += Swift;
        if (storyFoeProperty.State == StoryFoeProperty.STATE.USED)
        {
            spellCastRoll = StartCoroutine(SpellCastRoll());
            StoryFoeGenerator.instance.isGoingHelheim = false;
        }
    }

    private void Update()
    {
        CheckHealth();
    }

    private void CheckHealth()
    {
        // The lower threshold is tested first, so it wins. With maxHealth 1000, health 350 gives
        // 0.3 and SurtSword2, and 600 gives 0.7 and SurtSword.
        if (storyFoeProperty.Health <= storyFoeProperty.maxHealth * 0.4f)
        {
            cooltimeMod = 0.3f;
            sword.clip = sword.GetClip("SurtSword2");
            sword.Play();
        }
        else if (storyFoeProperty.Health <= storyFoeProperty.maxHealth * 0.7f)
        {
            cooltimeMod = 0.7f;
            sword.clip = sword.GetClip("SurtSword");
            sword.Play();
        }
        else
        {
            cooltimeMod = 1f;
        }
    }

    private void OnDisable()
    {
        storyFoeProperty.OnAttackOptions -= Swift;
        if (spellCastRoll != null)
            StopCoroutine(spellCastRoll);
        StoryFoeGenerator.instance.isGoingHelheim = true;
    }
    private IEnumerator SpellCastRoll()
    {
        while (gameObject.activeInHierarchy)
        {
            // Thorns takes 1.5 s, so the wait is 2.25–3.375 s at full speed and 0.675–1.0125 s at
            // 0.3. cooltimeMod is read when the wait starts, so a health drop only takes effect on
            // the next pass.
            yield return new WaitForSeconds(Spell.a_Giant_Warrior_Thorns.castingTime * Random.Range(1.5f, 2.25f) * cooltimeMod);
            int r = Random.Range(1, 100);
            // Every remainder from 0 to 6 is handled, so each pass casts. Of 1–99, Thorns gets 14
            // values, Fireball 42 and Charge 43.
            r %= 7;
            if (r == 0)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Giant_Warrior_Thorns, transform, offset, AttachActiveEvent);
                SayController.instance.SetPositionAbility(transform, Localizations.instance.GetSurtAbilityThorn());
            }
            else if (r == 3 || r == 4 || r == 5)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Fireball, transform, offset, AttachActiveEventTwo);
                SayController.instance.SetPositionAbility(transform, Localizations.instance.GetSurtAbilityFireball());
            }
            else if (r == 6 || r == 2 || r == 1)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Charge, transform, offset, AttachActiveEventThree);
            }
        }
    }
    public void AttachActiveEvent()
    {
        // Starts the coroutine by name on StoryFoeProperty, so that component must have a
        // coroutine method named OnThorns.
        storyFoeProperty.StartCoroutine("OnThorns");
    }
    public void AttachActiveEventTwo()
    {
        PlayerStatus.instance.Burn(transform);
    }
    public void AttachActiveEventThree()
    {
        PlayerStatus.instance.Charge(transform);
    }
    public bool Swift()
    {
        // r is 1–99, so Swift returns true for 26–99, a 74/99 chance; a miss shows the miss line.
        int r = Random.Range(1, 100);
        if (r > swiftValue)
        {
            return true;
        }
        SayController.instance.SetPositionAbility(transform, Localizations.instance.GetSurtAbilityMiss());
        return false;
    }
}
