/*
 * Holds one foe's stats and resolves each tap on it. A tap goes through an optional dodge, a
 * thorns penalty, a multi-strike repeat and a crit roll, then physical and elemental damage scaled
 * by resistances, then death or a cull. The enable and disable lifecycle pairs with
 * StoryFoeGenerator's pool. The first disable after creation turns INIT into USED. Each later
 * enable rescales max health and registers the foe, and each later disable grants gold unless the
 * game is paused. Die hands removal and retargeting back to the generator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StoryFoeProperty : MonoBehaviour
{
    /// <summary>
    /// Half the sprite height in world units, set in Awake and passed along so markers and effects
    /// sit above the foe.
    /// </summary>
    public float offset;

    /// <summary>
    /// A false return makes the hit a dodge. With several subscribers, only the last one's return
    /// value decides.
    /// </summary>
    public delegate bool AttackOptions();
    public event AttackOptions OnAttackOptions;

    public enum FOE_TYPE
    {
        NORMAL,
        BOSS
    }

    /// <summary>
    /// INIT lasts until the first OnDisable. USED means enabling the foe registers it with the
    /// generator.
    /// </summary>
    public enum STATE
    {
        INIT,
        USED
    }

    public STATE State;
    private Coroutine bossSay;

    public FOE_TYPE FoeType;

    public string defaultName;
    public string displayName;

    [SerializeField]
    private float health;
    /// <summary>
    /// The setter clamps only at maxHealth, so health can go below zero, which the &lt;= 0 checks
    /// rely on. The slider updates only while a fight runs, so the refill in OnEnable leaves the
    /// bar alone.
    /// </summary>
    public float Health
    {
        get
        {
            return health;
        }
        set
        {
            if (value > maxHealth)
            {
                health = maxHealth;
            }
            else
            {
                health = value;
            }

            if(GameManager.instance.IsStart)
                FoeHealthBarController.instance.UpdateSlider(health);
        }
    }
    public float defaultMaxHealth;
    public float maxHealth;
    public float physResist;
    public float physResistMod;
    public float elemResist;
    public float elemResistMod;
    public float critDmgResist;
    public float critDmgResistMod;

    public int passiveNumber;
    public string[] passiveKeys;
    public bool isThorn;
    public bool IsThorn
    {
        get
        {
            return isThorn;
        }

        set
        {
            isThorn = value;
        }
    }

    /// <summary>
    /// When the object is inactive, the coroutine ends without setting thorns. Otherwise thorns
    /// last 2 seconds.
    /// </summary>
    IEnumerator OnThorns()
    {
        if (gameObject.activeInHierarchy)
        {
            IsThorn = true;
            yield return new WaitForSeconds(2f);
            IsThorn = false;
        }
        
    }

    /// <summary>
    /// The setter clamps the result. For example, 95 of 100 becomes 104.5 and then 100.
    /// </summary>
    public void GetHealed()
    {
        Health *= 1.1f;
        EffectHolderController.instance.Effect(transform, EffectHolderController.EFFECT_TYPE.LifeRegen, offset);
    }

    public void GetDamage()
    {
        if (OnAttackOptions != null)
        {
            if (!OnAttackOptions())
            {
                EffectHolderController.instance.Effect(transform, EffectHolderController.EFFECT_TYPE.Swift, offset);
                return;
            }
        }

        if (IsThorn)
        {
            DialogueController.instance.SetPosition(Localizations.instance.GetLocalText("d_get_thorned", Localizations.TYPE.DIALOGUE));
            EffectHolderController.instance.Effect(transform, EffectHolderController.EFFECT_TYPE.Thorns, offset);
            // Each hit on a thorned foe takes 0.35 off the time slider.
            TimeManager.instance.slider.value -= 0.35f;
        }

        if (RollMultiStrike())
        {
            DialogueController.instance.SetPosition(Localizations.instance.GetLocalText("d_multi", Localizations.TYPE.DIALOGUE));
            // The repeat is a full GetDamage 0.1 seconds later, which can roll multi-strike again.
            StartCoroutine(MultiStrike());
        }

        if (FoeType == FOE_TYPE.NORMAL)
        {
            if (RollCrit())
            {
                AudioBGM.instance.PlayGetDamageCrit();
                HealthHandlerNonBoss(CalcPhysDamage(), true, false);
                HealthHandlerNonBoss(CalcElemDamage(), true, true);
            }
            else
            {
                AudioBGM.instance.PlayGetDamageNormal();
                HealthHandlerNonBoss(CalcPhysDamage(), false, false);
                HealthHandlerNonBoss(CalcElemDamage(), false, true);
            }

            if (Health <= 0)
            {
                Die();
            }
            else if(Health <= 0.01f * maxHealth * PrefManager.instance.AdvStatGetCullChance())
            {
                DialogueController.instance.SetPosition(Localizations.instance.GetLocalText("d_cull", Localizations.TYPE.DIALOGUE));
                Die();
            }
                
            
        }
        else
        {
            if (RollCrit())
            {
                AudioBGM.instance.PlayGetDamageCrit();
                HealthHandlerBoss(CalcPhysDamage(), true, false);
                HealthHandlerBoss(CalcElemDamage(), true, true);
            }
            else
            {
                AudioBGM.instance.PlayGetDamageNormal();
                HealthHandlerBoss(CalcPhysDamage(), false, false);
                HealthHandlerBoss(CalcElemDamage(), false, true);
            }

            if (Health <= 0)
                Die();
        }
    }

    /// <summary>
    /// Weapon damage is raised by the stat percentage, then multiplied by the resistance, so a
    /// higher resistance value means more damage. For example, weapon 10 and stat 50 give 15, and a
    /// resistance of 0.8 turns that into 12.
    /// </summary>
    float CalcPhysDamage()
    {
        float calc = WeaponManager.instance.physFromWeapon * (PrefManager.instance.StatGetPhysDamage() * 0.01f) + WeaponManager.instance.physFromWeapon;
        return calc * (physResist + physResistMod);
    }

    float CalcElemDamage()
    {
        float calc = WeaponManager.instance.elemFromWeapon * (PrefManager.instance.StatGetElemDamage() * 0.01f) + WeaponManager.instance.elemFromWeapon;
        return calc * (elemResist + elemResistMod);
    }

    public void ResetModdedStats()
    {
        isThorn = false;
        critDmgResistMod = 0;
        physResistMod = 0;
        elemResistMod = 0;
    }

    IEnumerator MultiStrike()
    {
        yield return new WaitForSeconds(0.1f);
        GetDamage();
    }

    void HealthHandlerNonBoss(float dmg, bool crit, bool isElem)
    {
        float finalDmg;

        if (crit)
        {
            DialogueController.instance.SetPosition(Localizations.instance.GetLocalText("d_crit", Localizations.TYPE.DIALOGUE));
            // Example: dmg 12, critDmgResist 1, mod 0 and crit modifier 50 give 12 + 1 × 6 = 18.
            finalDmg = dmg + (critDmgResist - critDmgResistMod) * (dmg * (0.01f * PrefManager.instance.StatGetCritModifier()));
            Health -= finalDmg;
        }
        else
        {
            finalDmg = dmg;
            Health -= finalDmg;
        }

        // Life steal is based on the final damage, after the crit bonus.
        TimeManager.instance.LifeSteal(finalDmg);
        //Update Visual
        if (!isElem)
        {
            DamageHolderController.instance.SetPhys(finalDmg);
        }
        else
        {
            DamageHolderController.instance.SetElem(finalDmg, crit, transform, offset);
        }
    }
    void HealthHandlerBoss(float dmg, bool crit, bool isElem)
    {
        // Bosses first gain the boss-damage percentage. For example, 12 with a modifier of 25
        // becomes 15.
        float bossAddedDmg = dmg + (((dmg) * (0.01f * PrefManager.instance.AdvStatGetBossDmgModifier())));
        float finalDmg;

        if (crit)
        {
            DialogueController.instance.SetPosition(Localizations.instance.GetLocalText("d_crit", Localizations.TYPE.DIALOGUE));
            finalDmg = bossAddedDmg + ((critDmgResist - critDmgResistMod) * ((bossAddedDmg) * 0.01f * PrefManager.instance.StatGetCritModifier()));
            Health -= finalDmg;
        }
        else
        {
            finalDmg = bossAddedDmg;
            Health -= finalDmg;
        }

        TimeManager.instance.LifeSteal(finalDmg);
        //Update Visual
        if (!isElem)
        {
            DamageHolderController.instance.SetPhys(finalDmg);
        }
        else
        {
            DamageHolderController.instance.SetElem(finalDmg, crit, transform, offset);
        }
    }

    bool RollCrit()
    {
        // With int arguments the roll is 1 to 99, so a chance of 99 or more always succeeds and a
        // chance of 0 never does.
        if (UnityEngine.Random.Range(1, 100) <= PrefManager.instance.AdvStatGetCritChance())
        {
            return true;
        }
        return false;
    }

    bool RollMultiStrike()
    {
        if (UnityEngine.Random.Range(1, 100) <= PrefManager.instance.AdvStatGetMultiChance())
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Both the killing blow and the cull branch of GetDamage end here.
    /// </summary>
    public void Die()
    {
        AudioBGM.instance.PlayEnemyDeath();
        if (FoeType == FOE_TYPE.NORMAL)
        {
            StoryFoeGenerator.instance.PlusPlayerTarget();
            StoryFoeGenerator.instance.SetTarget();
        }
        else
        {
            StoryFoeGenerator.instance.PlusPlayerTargetBoss();
            StoryFoeGenerator.instance.SetTargetBoss();
        }

    }

    private void Awake()
    {
        //Calculating offset for offsettings
        offset = gameObject.GetComponent<SpriteRenderer>().bounds.extents.y;

        displayName = Localizations.instance.GetLocalText(defaultName, Localizations.TYPE.FOE);
        // Starts from the inspector's maxHealth. For a foe whose State is USED, OnEnable then
        // scales it.
        health = maxHealth;

        if(FoeType != FOE_TYPE.BOSS)
        {
            State = STATE.INIT;
        }
    }

    private void OnEnable()
    {
        if(State == STATE.USED)
        {
            ResetModdedStats();
            // Example: a progression of 0.5 gives defaultMaxHealth × 1.5 × 6, that is 9 times the
            // default.
            maxHealth = defaultMaxHealth * (StoryFoeGenerator.instance.currentProgression + 1f) * 6f;
            Health = maxHealth;
            StoryFoeGenerator.instance.AddFoeProperty(this);
            if (FoeType == FOE_TYPE.BOSS)
            {
                bossSay = StartCoroutine(BossSay());
            }
        }
        else
        {
            
        }
    }

    private void OnDisable()
    {
        if (State == STATE.INIT)
        {
            State = STATE.USED;
        }
        else
        {
            // Gold is granted for every removal after the first disable, except while the game is
            // paused.
            if (!PauseManager.instance.isPaused)
            {
                CurrencyManager.instance.FarmGold();
            }

            if (bossSay != null)
                StopCoroutine(bossSay);

        }
    }

    /// <summary>
    /// Speaks first after 3 seconds, then every 8 seconds while active.
    /// </summary>
    IEnumerator BossSay()
    {
        yield return new WaitForSeconds(3f);
        while (gameObject.activeInHierarchy)
        {
            SayController.instance.SetPositionSay(transform);
            yield return new WaitForSeconds(8f);
        }
        
    }
}
