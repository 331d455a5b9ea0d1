/*
 * A status projectile that moves toward its target and runs its attached handlers if it touches
 * the player. On each enable it waits a random 1 to 1.25 seconds, then stays tappable for 0.5
 * seconds, marked by the click object and a color change. A tap in that window (DisableIt) removes
 * it without running the handlers and triggers the player's rage. Disabling it by either path
 * resets its look and drops all handlers, so the pooled object starts clean on reuse.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CastingObjectHelper : MonoBehaviour
{
    public delegate void CastOption();
    public event CastOption OnCastOptions;
    SpriteRenderer sprr;
    Color origin;
    Color old;
    /// <summary>
    /// True only during the tappable window opened by TouchTime.
    /// </summary>
    private bool touch;
    public Transform target;
    public GameObject click;
    private float touchTime;

    private void Awake() {
        sprr = GetComponent<SpriteRenderer>();
        origin = sprr.color;
        old = new Color(180, 0 ,255);
        click.SetActive(false);
    }

    private void OnEnable() {
        AudioBGM.instance.PlaySpellCastedProj();
        touch = false;
        sprr.color = origin;
        // Float overload: any value from 1 to 1.25 seconds.
        touchTime = Random.Range(1, 1.25f);
        // Deactivating the object stops this coroutine, so a projectile removed early never opens
        // its window.
        StartCoroutine(TouchTime());
    }

    IEnumerator TouchTime() {
        yield return new WaitForSeconds(touchTime);
        touch = true;
        sprr.color = old;
        click.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        touch = false;
        sprr.color = origin;
        click.SetActive(false);
    }

    void Update() {
        // Moves 1 world unit per second, so the travel time depends on the distance to target.
        transform.position = Vector2.MoveTowards(new Vector2(transform.position.x, transform.position.y), target.position, 1f * Time.deltaTime);
    }

    private void OnTriggerEnter2D(Collider2D collision) {
        // Handlers run before deactivation because OnDisable clears them.
        if (collision.CompareTag("Player")) {
            if (OnCastOptions != null) {
                OnCastOptions();
            }
            gameObject.SetActive(false);
        }
    }

    public void DisableIt() {
        // Taps outside the window do nothing.
        if (touch) {
            AudioBGM.instance.PlaySpellCanceled();
            AudioBGM.instance.PlayAbilityUsed();
            PlayerAttack.instance.OnRage();
            touch = false;
            sprr.color = origin;
            click.SetActive(false);
            gameObject.SetActive(false);
        }
        
    }

    private void OnDisable() {
        touch = false;
        sprr.color = origin;
        click.SetActive(false);
        OnCastOptions = null;
    }
}
