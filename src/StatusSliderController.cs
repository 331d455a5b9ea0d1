/*
 * Applies timed status effects to the player and undoes them when they expire. With spellDodge
 * off, each On method applies its effect at once; with it on, the method first rolls a dodge. On a
 * hit, it changes shared state (player animation, TimeManager, PrefManager damage coefficients or
 * sprites), fills the matching slider to its duration, and subscribes the paired Off method to the
 * matching countdown event. That event fires when the countdown reaches zero, which is what runs
 * the Off method. The Uber variants skip the dodge roll and use longer durations.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class StatusSliderController : MonoBehaviour
{
    /// <summary>
    /// Only the first instance to run Awake is stored here; later copies leave it unchanged.
    /// </summary>
    public static StatusSliderController instance;

    /// <summary>
    /// When true, every non-Uber On method rolls Random.Range(1, 100), which returns 1 to 99, and
    /// dodges on 30 or less, so 30 of 99 outcomes dodge.
    /// </summary>
    public bool spellDodge;

    /// <summary>
    /// Countdown components. Each On method subscribes its Off method to the OnStatus event of the
    /// matching field, and that event fires when the countdown reaches zero.
    /// </summary>
    public StatusSliderOnEnable stunEvent;
    public StatusSliderOnEnable freezeEvent;
    public StatusSliderOnEnable blindEvent;
    public StatusSliderOnEnable hexEvent;
    public StatusSliderOnEnable threatEvent;
    public StatusSliderOnEnable burnEvent;
    public StatusSliderOnEnable plagueEvent;

    /// <summary>
    /// Slider values double as remaining seconds. On methods set maxValue and value to the same
    /// duration so the bar starts full, for example 2 for ordinary effects.
    /// </summary>
    [Header("Sliders")]
    public Slider stun;
    public Slider freeze;
    public Slider blind;
    public Slider hex;
    public Slider threat;
    public Slider burn;
    public Slider plague;

    /// <summary>
    /// Values saved when an effect starts so the Off method can restore them; a second effect of
    /// the same kind while the first runs keeps them.
    /// </summary>
    float originTimeMod;
    float originPhysDmg;
    float originElemDmg;

    /// <summary>
    /// The seed is the clock's tick count cast to int, which keeps only its low 32 bits in an
    /// unchecked context, so dodge rolls differ between runs.
    /// </summary>
    private void Awake()
    {
        // Set instance
        if (instance == null)
            instance = this;

        // Random
        UnityEngine.Random.InitState((int)DateTime.Now.Ticks);
    }

    /// <summary>
    /// Shared outcome of every successful dodge: it shows the dodge dialogue and calls
    /// PlayerStatus.Dodge. No slider starts, so no Off method is queued.
    /// </summary>
    public void Dodged()
    {
        // Dialogue
        DialogueController.instance
            .SetPosition(Localizations.instance.GetLocalText("d_dodged", Localizations.TYPE.DIALOGUE));

        PlayerStatus.instance.Dodge();
    }

    /// <summary>
    /// Stops the attack animation for 2 seconds; OffStun plays it again.
    /// </summary>
    public void OnStun()
    {
        // The direct branch and the failed-dodge branch repeat the same steps, so a change to one
        // must be copied to the other.
        if (!spellDodge)
        {
            PlayerAttack.instance.playerAnimation.Stop();

            // Clearing subscribers first means a stun that lands while one runs leaves a single
            // OffStun and restarts the bar at 2, instead of queuing a second handler.
            stunEvent.EmptyEvent();
            stun.maxValue = 2f;
            stun.value = 2f;
            stun.gameObject.SetActive(true);
            // The countdown raises its event only from Update, which runs after this frame's
            // SetActive, so the handler is in place before the first tick.
            stunEvent.OnStatus += OffStun;

            // Dialogue
            DialogueController.instance
                .SetPosition(Localizations.instance.GetLocalText("d_stunned", Localizations.TYPE.DIALOGUE));
        }
        else
        {
            // Evade
            if (UnityEngine.Random.Range(1, 100) <= 30)
                Dodged();
            else
            {
                PlayerAttack.instance.playerAnimation.Stop();

                stunEvent.EmptyEvent();
                stun.maxValue = 2f;
                stun.value = 2f;
                stun.gameObject.SetActive(true);
                stunEvent.OnStatus += OffStun;

                // Dialogue
                DialogueController.instance
                    .SetPosition(Localizations.instance.GetLocalText("d_stunned", Localizations.TYPE.DIALOGUE));
            }
        }
    }
    /// <summary>
    /// Runs when the stun countdown reaches zero.
    /// </summary>
    public void OffStun()
    {
        PlayerAttack.instance.playerAnimation.Play();
    }
    /// <summary>
    /// Freezes play by setting TimeManager.timeMod to 0 and stopping the attack animation for 2
    /// seconds.
    /// </summary>
    public void OnFreeze()
    {
        // Captured only while no freeze runs, so a second or dodged freeze keeps the value to
        // restore.
        if (!freeze.gameObject.activeSelf)
            originTimeMod = TimeManager.instance.timeMod;
        Debug.Log(originTimeMod);

        if (!spellDodge)
        {
            PlayerAttack.instance.playerAnimation.Stop();
            // Zero is the frozen value; the value it replaces stays in originTimeMod for
            // OffFreeze.
            TimeManager.instance.timeMod = 0f;

            // As with stun, clearing first keeps a single OffFreeze when a freeze lands during
            // another.
            freezeEvent.EmptyEvent();
            freeze.maxValue = 2f;
            freeze.value = 2f;
            freeze.gameObject.SetActive(true);
            freezeEvent.OnStatus += OffFreeze;

            // Dialogue
            DialogueController.instance
                .SetPosition(Localizations.instance.GetLocalText("d_frozen", Localizations.TYPE.DIALOGUE));
        }
        else
        {
            // Evade
            if (UnityEngine.Random.Range(1, 100) <= 30)
                Dodged();
            else
            {
                PlayerAttack.instance.playerAnimation.Stop();
                TimeManager.instance.timeMod = 0f;

                freezeEvent.EmptyEvent();
                freeze.maxValue = 2f;
                freeze.value = 2f;
                freeze.gameObject.SetActive(true);
                freezeEvent.OnStatus += OffFreeze;

                // Dialogue
                DialogueController.instance
                    .SetPosition(Localizations.instance.GetLocalText("d_frozen", Localizations.TYPE.DIALOGUE));
            }
        }
    }
    public void OffFreeze()
    {
        // Writes back the value captured while no freeze ran. For example, if 1 was saved, it
        // becomes 0 while frozen and returns to 1 here.
        TimeManager.instance.timeMod = originTimeMod;
        PlayerAttack.instance.playerAnimation.Play();
    }
    /// <summary>
    /// Sets PlayerAttack.isBlind for 2 seconds; OffBlind clears it.
    /// </summary>
    public void OnBlind()
    {
        if (!spellDodge)
        {
            PlayerAttack.instance.isBlind = true;

            blind.maxValue = 2f;
            blind.value = 2f;
            blind.gameObject.SetActive(true);
            // No EmptyEvent runs before this, so a blind that lands while one runs adds another
            // OffBlind. Both run when the bar empties, and each only sets isBlind to false.
            blindEvent.OnStatus += OffBlind;

            // Dialogue
            DialogueController.instance
                .SetPosition(Localizations.instance.GetLocalText("d_blinded", Localizations.TYPE.DIALOGUE));
        }
        else
        {
            // Evade
            if (UnityEngine.Random.Range(1, 100) <= 30)
                Dodged();
            else
            {
                PlayerAttack.instance.isBlind = true;

                blind.maxValue = 2f;
                blind.value = 2f;
                blind.gameObject.SetActive(true);
                blindEvent.OnStatus += OffBlind;

                // Dialogue
                DialogueController.instance
                    .SetPosition(Localizations.instance.GetLocalText("d_blinded", Localizations.TYPE.DIALOGUE));
            }
        }
    }
    public void OffBlind()
    {
        PlayerAttack.instance.isBlind = false;
    }
    /// <summary>
    /// Stops the attack animation and shows the hex sprite for 2 seconds; OffHex resumes the
    /// animation and restores the original sprite.
    /// </summary>
    public void OnHex()
    {
        if (!spellDodge)
        {
            PlayerAttack.instance.playerAnimation.Stop();
            PlayerStatus.instance.HexSprite();

            hex.maxValue = 2f;
            hex.value = 2f;
            hex.gameObject.SetActive(true);
            hexEvent.OnStatus += OffHex;

            // Dialogue
            DialogueController.instance
                .SetPosition(Localizations.instance.GetLocalText("d_hexed", Localizations.TYPE.DIALOGUE));
        }
        else
        {
            // Evade
            if (UnityEngine.Random.Range(1, 100) <= 30)
                Dodged();
            else
            {
                PlayerAttack.instance.playerAnimation.Stop();
                PlayerStatus.instance.HexSprite();

                hex.maxValue = 2f;
                hex.value = 2f;
                hex.gameObject.SetActive(true);
                hexEvent.OnStatus += OffHex;

                // Dialogue
                DialogueController.instance
                    .SetPosition(Localizations.instance.GetLocalText("d_hexed", Localizations.TYPE.DIALOGUE));
            }
        }
    }
    public void OffHex()
    {
        PlayerAttack.instance.playerAnimation.Play();
        PlayerStatus.instance.OriginSprite();
    }
    /// <summary>
    /// Halves both damage coefficients for 2 seconds. For example, with physCoef 1.0 saved it
    /// becomes 0.5, a second threat computes 0.5 again from the saved 1.0, and OffThreat sets 1.0
    /// back.
    /// </summary>
    public void OnThreat()
    {
        // Saved only while no threat runs, so a second threat halves the same values and
        // OffThreat restores the unthreatened ones.
        if (!threat.gameObject.activeSelf)
        {
            originPhysDmg = PrefManager.instance.physCoef;
            originElemDmg = PrefManager.instance.elemCoef;
        }

        if (!spellDodge)
        {
            PrefManager.instance.physCoef = originPhysDmg * 0.5f;
            PrefManager.instance.elemCoef = originElemDmg * 0.5f;

            threat.maxValue = 2f;
            threat.value = 2f;
            threat.gameObject.SetActive(true);
            threatEvent.OnStatus += OffThreat;

            // Dialogue
            DialogueController.instance
                .SetPosition(Localizations.instance.GetLocalText("d_threaten", Localizations.TYPE.DIALOGUE));
        }
        else
        {
            // Dodge
            if (UnityEngine.Random.Range(1, 100) <= 30)
                Dodged();
            else
            {
                PrefManager.instance.physCoef = originPhysDmg * 0.5f;
                PrefManager.instance.elemCoef = originElemDmg * 0.5f;

                threat.maxValue = 2f;
                threat.value = 2f;
                threat.gameObject.SetActive(true);
                threatEvent.OnStatus += OffThreat;

                // Dialogue
                DialogueController.instance
                    .SetPosition(Localizations.instance.GetLocalText("d_threaten", Localizations.TYPE.DIALOGUE));
            }
        }
    }
    /// <summary>
    /// Applies the same halving as OnThreat, but with no dodge roll and a 20-second bar. It shares
    /// the saved coefficients and the threat slider, so landing during a normal threat keeps the
    /// first saved values and resets the bar to 20.
    /// </summary>
    public void OnUberThreat()
    {
        if (!threat.gameObject.activeSelf)
        {
            originPhysDmg = PrefManager.instance.physCoef;
            originElemDmg = PrefManager.instance.elemCoef;
        }

        PrefManager.instance.physCoef = originPhysDmg * 0.5f;
        PrefManager.instance.elemCoef = originElemDmg * 0.5f;

        threat.maxValue = 20f;
        threat.value = 20f;
        threat.gameObject.SetActive(true);
        threatEvent.OnStatus += OffThreat;

        // Dialogue
        DialogueController.instance
            .SetPosition(Localizations.instance.GetLocalText("d_threaten", Localizations.TYPE.DIALOGUE));
    }
    /// <summary>
    /// Every subscribed OffThreat writes the same saved values, so running it more than once gives
    /// the same result.
    /// </summary>
    public void OffThreat()
    {
        PrefManager.instance.physCoef = originPhysDmg;
        PrefManager.instance.elemCoef = originElemDmg;
    }
    /// <summary>
    /// Calls TimeManager.Burned for 2 seconds; OffBurn calls TimeManager.Unburn.
    /// </summary>
    public void OnBurn()
    {
        if (!spellDodge)
        {
            TimeManager.instance.Burned();

            burn.maxValue = 2f;
            burn.value = 2f;
            burn.gameObject.SetActive(true);
            burnEvent.OnStatus += OffBurn;

            // Dialogue
            DialogueController.instance
                .SetPosition(Localizations.instance.GetLocalText("d_burned", Localizations.TYPE.DIALOGUE));
        }
        else
        {
            // Dodge
            if (UnityEngine.Random.Range(1, 100) <= 30)
                Dodged();
            else
            {
                TimeManager.instance.Burned();

                burn.maxValue = 2f;
                burn.value = 2f;
                burn.gameObject.SetActive(true);
                burnEvent.OnStatus += OffBurn;

                // Dialogue
                DialogueController.instance
                    .SetPosition(Localizations.instance.GetLocalText("d_burned", Localizations.TYPE.DIALOGUE));
            }
        }
    }
    public void OffBurn()
    {
        TimeManager.instance.Unburn();
    }
    // Plague
    public void OnPlague()
    {
        // Calls TimeManager.Plague for 2 seconds, with the same dodge roll as the other effects.
        if (!spellDodge)
        {
            TimeManager.instance.Plague();

            plague.maxValue = 2f;
            plague.value = 2f;
            plague.gameObject.SetActive(true);
            plagueEvent.OnStatus += OffPlague;

            // Dialogue
            DialogueController.instance
                .SetPosition(Localizations.instance.GetLocalText("d_plague", Localizations.TYPE.DIALOGUE));
        }
        else
        {
            // Evade
            if (UnityEngine.Random.Range(1, 100) <= 30)
                Dodged();
            else
            {
                TimeManager.instance.Plague();

                plague.maxValue = 2f;
                plague.value = 2f;
                plague.gameObject.SetActive(true);
                plagueEvent.OnStatus += OffPlague;

                // Dialogue
                DialogueController.instance
                    .SetPosition(Localizations.instance.GetLocalText("d_plague", Localizations.TYPE.DIALOGUE));
            }
        }
    }
    /// <summary>
    /// Applies plague with no dodge roll, a 10-second bar and its own dialogue key. It shares the
    /// plague slider, so it resets a running plague's bar to 10.
    /// </summary>
    public void OnUberPlague()
    {
        TimeManager.instance.Plague();
        plague.maxValue = 10f;
        plague.value = 10f;
        plague.gameObject.SetActive(true);
        plagueEvent.OnStatus += OffPlague;

        // Dialogue
        DialogueController.instance
            .SetPosition(Localizations.instance.GetLocalText("d_uber_plague", Localizations.TYPE.DIALOGUE));
    }
    /// <summary>
    /// Ends plague through TimeManager.Unburn, the same call OffBurn makes.
    /// </summary>
    public void OffPlague()
    {
        TimeManager.instance.Unburn();
    }
}
