/*
 * Controls the player's attack animation and the actions tied to it. The attack clip's playback
 * speed carries the attack rate from PrefManager. Rage doubles it for a while, StopAutoAttack
 * toggles it between 0 and that rate, and PlayAttack resets it. Attack damages the current enemy
 * only after the tutorial, while alive and not blinded. PlayerDead swaps the HUD for the death
 * panel and plays the Dead clip.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerAttack : MonoBehaviour {
    public bool isBlind;
    /// <summary>
    /// True while auto attack is paused by StopAutoAttack; rage neither starts nor restores speed
    /// then.
    /// </summary>
    private bool isStop;
    private bool isRage = false;

    public static PlayerAttack instance;
    public GameObject castings;
    public GameObject status;
    public GameObject deadPanel;

    public Animation playerAnimation;
    public AnimationState animAttackSpeed;

    public AnimationClip walk;
    public AnimationClip attack;
    public AnimationClip dead;

    private void Awake() {
        if (instance == null) {
            instance = this;
        }
        isStop = false;
        playerAnimation = GetComponent<Animation>();
        // Clips are looked up by name, so these names must match the clips on the Animation
        // component.
        walk = playerAnimation.GetClip("Walking");
        attack = playerAnimation.GetClip("PlayerAttack");
        dead = playerAnimation.GetClip("Dead");

        // Speed on this state scales only the PlayerAttack clip; the walk and dead clips keep
        // their own speed.
        animAttackSpeed = playerAnimation["PlayerAttack"];
        //Init attack speed
        SetPlayerAttackSpeed(PrefManager.instance.StatGetAttackRate());
    }

    public void PlayerDead() {
        status.SetActive(false);
        castings.SetActive(false);
        deadPanel.SetActive(true);
        playerAnimation.clip = dead;
        playerAnimation.Play();

    }

    public void TutorialStopAnimation() {
        playerAnimation.Stop();
    }
    public void TutorialAttackChicken() {

    }

    public void StopAll() {
        playerAnimation.Stop();
    }
    public void PlayAttack() {
        // Reapplies the saved rate, replacing a doubled rage speed or a paused 0.
        animAttackSpeed.speed = PrefManager.instance.StatGetAttackRate();
        playerAnimation.clip = attack;
        playerAnimation.Play();
    }

    public void PlayWalk() {
        playerAnimation.clip = walk;
        playerAnimation.Play();
    }

    public void CleanseAll() {
        isBlind = false;
        // Switches back to the attack clip and plays it.
        playerAnimation.clip = attack;
        playerAnimation.Play();
    }

    public void SetPlayerAttackSpeed(float _rate) {
        animAttackSpeed.speed = _rate;
    }

    /// <summary>
    /// Doubles attack speed for 2.5 seconds, then restores the saved rate unless the attack was
    /// stopped meanwhile; isRage makes an overlapping start do nothing.
    /// </summary>
    IEnumerator Rage() {
        if (!isRage) {
            isRage = true;
            // With a rate of 1.2, the speed is 2.4 for 2.5 seconds and then 1.2 again.
            animAttackSpeed.speed = PrefManager.instance.StatGetAttackRate() * 2;
            yield return new WaitForSeconds(2.5f);
            // If the attack was paused during the rage, the speed stays at the 0 set by
            // StopAutoAttack.
            if (!isStop)
                animAttackSpeed.speed = PrefManager.instance.StatGetAttackRate();
            isRage = false;
        }       
    }

    public void OnRage() {
        if (!isStop) {
            // A running rage is cut short and its flag cleared, so the new Rage below runs a full
            // 2.5 seconds instead of being skipped by its isRage check. StopAllCoroutines stops
            // every coroutine on this component.
            if (isRage) {
                isRage = false;
                StopAllCoroutines();
                animAttackSpeed.speed = PrefManager.instance.StatGetAttackRate() * 2;
            }
            DialogueController.instance.SetPosition(Localizations.instance.GetLocalText("d_rage", Localizations.TYPE.DIALOGUE));
            StartCoroutine(Rage());
        }
    }

    public void Attack() {
        // Before the tutorial is done, an attack only plays the normal damage sound.
        if (!PrefManager.instance.GetTutorialIsDone()) {
            AudioBGM.instance.PlayGetDamageNormal();
            return;

        } else if (!TimeManager.instance.isDead) {
            AudioBGM.instance.PlayAttack();
            // A blinded attack plays its sound but deals no damage.
            if (!isBlind) {           
                StoryFoeGenerator.instance.DamageCurrentTarget();
            } else {
            }
        } else {
        }
    }

    public void StopAutoAttack() {
        // The first call pauses the attack clip at speed 0; the next restores the saved rate.
        if (!isStop) {
            animAttackSpeed.speed = 0;
        } else {
            animAttackSpeed.speed = PrefManager.instance.StatGetAttackRate();
        }
        isStop = !isStop;
    }

}
