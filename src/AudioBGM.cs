/*
 * Plays the game's music and sound effects through one AudioSource on the same object, which other
 * scripts reach through the static instance. Looping tracks (menu music and boss fight loop) are
 * set as the source's clip, so starting one replaces the other. Short effects go through
 * PlayOneShot and can overlap the loop. The boss-death sting also starts a fade coroutine that
 * lowers the shared source volume and then restores it.
 */
using System.Collections;

using UnityEngine;

public class AudioBGM : MonoBehaviour
{
    /// <summary>
    /// Set by the first AudioBGM to wake; a later copy leaves it pointing at the first.
    /// </summary>
    public static AudioBGM instance;

    [HideInInspector] public AudioSource source;

    public AudioClip bgm;
    public AudioClip mapBegin;
    public AudioClip tap;
    public AudioClip abilityUsed;
    public AudioClip spellCanceled;
    public AudioClip spellCasting;
    public AudioClip spellCastedProj;
    public AudioClip spellCastedBuff;
    public AudioClip enemyDeath;
    public AudioClip attack;
    public AudioClip getDamageNormal;
    public AudioClip getDamageCrit;
    public AudioClip bossDeath;
    public AudioClip bossReveal;
    public AudioClip bossFightLoop;

    /// <summary>
    /// Volume scale for the boss-death sting; BossDeath lowers it during the fade and then sets it
    /// back to 0.75.
    /// </summary>
    private float volume = 0.75f;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }

        // Needs an AudioSource on the same GameObject, since every Play and Stop method uses it.
        source = GetComponent<AudioSource>();
    }

    void Start()
    {
        PlayMenuBGM();
    }

    public void PlayAttack()
    {
        // Without a scale argument PlayOneShot plays at scale 1; the damage and spell effects
        // below pass smaller scales.
        source.PlayOneShot(attack);
    }

    public void PlayMenuBGM()
    {
        source.clip = bgm;
        source.loop = true;
        source.Play();
    }

    public void StopMenuBGM()
    {
        source.loop = false;
        source.Stop();
    }

    public void PlayMapBegin()
    {
        source.PlayOneShot(mapBegin);
    }

    public void PlayTap()
    {
        source.PlayOneShot(tap);
    }

    public void PlayUpgrade()
    {
        // Upgrades reuse the tap sound.
        PlayTap();
    }

    public void PlayGetDamageNormal()
    {
        source.PlayOneShot(getDamageNormal, 0.5f);
    }

    public void PlayGetDamageCrit()
    {
        source.PlayOneShot(getDamageCrit, 0.5f);
    }

    public void PlayAbilityUsed()
    {
        source.PlayOneShot(abilityUsed, 0.7f);
    }

    public void PlaySpellCanceled()
    {
        source.PlayOneShot(spellCanceled, 0.8f);
    }

    public void PlaySpellCasting()
    {
        source.PlayOneShot(spellCasting, 0.8f);
    }

    public void PlaySpellCastedProj()
    {
        source.PlayOneShot(spellCastedProj, 0.8f);
    }

    public void PlaySpellCastedBuff()
    {
        source.PlayOneShot(spellCastedBuff, 0.8f);
    }

    public void PlayEnemyDeath()
    {
        source.PlayOneShot(enemyDeath, 0.8f);
    }

    public void PlayBossDeath()
    {
        // The coroutine only adds to t before its first yield, so the sting below still gets the
        // full 0.75 scale.
        StartCoroutine("BossDeath");
        source.PlayOneShot(bossDeath, volume);
    }

    IEnumerator BossDeath()
    {
        float t = 0f;
        while (t < 3f)
        {
            t += Time.deltaTime;
            yield return new WaitForEndOfFrame();
            // Over about 3 seconds of frame time this takes roughly 3 × 0.25 = 0.75 off, bringing
            // the volume from 0.75 to about 0. Because it is written to source.volume, the looping
            // clip and every one-shot on this source fade with it.
            volume -= Time.deltaTime * 0.25f;
            source.volume = volume;
        }
        // The source volume is restored to 1, and the volume field to its start for the next sting.
        source.volume = 1f;
        volume = 0.75f;
    }

    public void PlayBossReveal()
    {
        source.PlayOneShot(bossReveal);
    }

    public void PlayBossFightLoop()
    {
        source.clip = bossFightLoop;
        source.loop = true;
        source.Play();
    }

    public void StopBossFightLoop()
    {
        source.loop = false;
        source.Stop();
    }

}
