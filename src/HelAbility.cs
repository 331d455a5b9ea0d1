/*
 * Runs the Hel boss. Awake registers a static instance, caches its components and puts Hel in the
 * grey state with zero resists through Invulize. Vulize later halves its health, sets resists to
 * 0.6 and restores a white tint. When enabled in the USED state, it applies UberThreat to the
 * player once and starts a loop that summons Baldr or casts Hex, chosen by the public isBaldrAlive
 * flag.
 */
using System.Collections;
using UnityEngine;

public class HelAbility : MonoBehaviour
{
    // Singleton variable
    public static HelAbility instance;
    /// <summary>
    /// Read on every pass of the loop: false leads to a Baldr summon, true to a Hex.
    /// </summary>
    public bool isBaldrAlive;
    private SpriteRenderer sprr;
    private float offset;
    private StoryFoeProperty storyFoeProperty;
    private Coroutine spellCastRoll;
    private void Awake()
    {
        // If there is not already an instance of HelAbility, set it to this
        if (instance == null)
        {
            instance = this;
        }
        sprr = GetComponent<SpriteRenderer>();
        storyFoeProperty = GetComponent<StoryFoeProperty>();
        // UpdateFoeInfo inside this call reads StoryFoeGenerator.instance and
        // FoeHealthBarController.instance, so both must exist and TargetIndex must be valid by the
        // time Awake runs.
        Invulize();
        offset = storyFoeProperty.offset;
        Random.InitState((int)System.DateTime.Now.Ticks);
        
    }

    public void RejuvHel()
    {
        // Heals by 4 % of current health, not max health, so 500 becomes 520.
        storyFoeProperty.Health += storyFoeProperty.Health * 0.04f;
        EffectHolderController.instance.Effect(transform, EffectHolderController.EFFECT_TYPE.LifeRegen, offset);
    }

    public void Invulize()
    {
        storyFoeProperty.physResist = 0f;
        storyFoeProperty.elemResist = 0f;
        storyFoeProperty.critDmgResist = 0f;
        UpdateFoeInfo();
        sprr.color = new Color32(114, 114, 114, 189);
    }

    public void Vulize()
    {
        // Halves current health, so 800 becomes 400 when Hel turns vulnerable.
        storyFoeProperty.Health = storyFoeProperty.Health*0.5f;
        storyFoeProperty.physResist = 0.6f;
        storyFoeProperty.elemResist = 0.6f;
        storyFoeProperty.critDmgResist = 0.6f;
        UpdateFoeInfo();
        sprr.color = new Color32(255, 255, 255, 255);
        SayController.instance.SetPositionAbility(transform, Localizations.instance.GetHelVulnerable());
    }

    public void UpdateFoeInfo()
    {
        if (StoryFoeGenerator.instance.isBossing)
        {
            // The bar shows the targeted entry of whichever list is active, boss or regular, so
            // TargetIndex must be in range for that list.
            FoeHealthBarController.instance.SetSlider(StoryFoeGenerator.instance.currentBossProperties[StoryFoeGenerator.instance.TargetIndex]);
        }
        else
        {
            FoeHealthBarController.instance.SetSlider(StoryFoeGenerator.instance.currentFoeProperties[StoryFoeGenerator.instance.TargetIndex]);
        }
    }

    private void OnEnable()
    {
        if (storyFoeProperty.State == StoryFoeProperty.STATE.USED)
        {
            spellCastRoll = StartCoroutine(SpellCastRoll());
            PlayerStatus.instance.UberThreat();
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
            // The 1.5 s casting time times 1.5–2 gives a wait of 2.25–3 s, and every pass then
            // casts one of the two spells.
            yield return new WaitForSeconds(Spell.a_Summon_Baldr.castingTime * Random.Range(1.5f, 2f));
                if (!isBaldrAlive)
                {
                    CastingSliderController.instance.SpellCast(Spell.a_Summon_Baldr, transform, offset, AttachActiveEvent);
                    SayController.instance.SetPositionAbility(transform, Localizations.instance.GetHelAbility());
                }
                else
                {
                    CastingSliderController.instance.SpellCast(Spell.a_Hex, transform, offset, AttachActiveEventTwo);
                }
        }
    }
    public void AttachActiveEvent()
    {
        StoryFoeGenerator.instance.SpawnBaldr();
    }
    public void AttachActiveEventTwo()
    {
        PlayerStatus.instance.Hex(transform);
    }
}
