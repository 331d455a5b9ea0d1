/*
 * Runs the player's time bar, a Slider whose maxValue comes from PrefManager's time stat. In
 * FixedUpdate, once the tutorial is done and DONOTTIME is false, it drains by delta time times
 * timeMod times burnMod. It starts the watch animation once at 35 percent, and at zero it marks
 * the player dead and calls PlayerDead once. Effects change the bar directly (ChargeTime,
 * LifeSteal, FullTimeUp) or through burnMod.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeManager : MonoBehaviour {
    public static TimeManager instance;

    public Animation watch;

    public bool DONOTTIME;

    public float timeMod = 1.0f;
    private float burnMod = 1.0f;

    public bool isDead;

    public bool isWarned;
    public Slider slider;

    public Image sliderColor;

    public Animation plagueAnim;

    private void Awake() {
        if (instance == null) {
            instance = this;
        }
        slider = GetComponent<Slider>();

    }

    // Start is called before the first frame update
    void Start() {
        isWarned = false;
        watch.transform.localScale = Vector3.one;
        watch.transform.eulerAngles = Vector3.zero;
        watch.Stop();
        // Start leaves the countdown paused; it runs only after other code clears DONOTTIME.
        DONOTTIME = true;
        isDead = false;
        SetTimeSlider();
    }

    public void OnPlagueAnim() {
        plagueAnim.Play();
    }
    public void OffPlagueAnim() {
        plagueAnim.Stop();
        // Also sets the bar tint to a fixed color.
        sliderColor.color = new Color32(255, 190, 51, 255);
    }
    public void ChargeTime() {
        DialogueController.instance.SetPosition(Localizations.instance.GetLocalText("d_charged", Localizations.TYPE.DIALOGUE));
        // Scales the remaining time, not the maximum: 50 of 60 becomes 40.
        slider.value *= 0.8f;
    }
    public void Burned() {
        // burnMod is shared: Burned sets 2, Plague sets 1.5, the latest call wins, and Unburn
        // resets it to 1 for both. A burned bar with timeMod 1 loses 2 per second.
        burnMod = 2.0f;
    }

    public void Plague() {
        OnPlagueAnim();
        burnMod = 1.5f;
    }

    public void Unburn() {
        OffPlagueAnim();
        burnMod = 1.0f;
    }

    public void FullTimeUp() {
        // Clearing isWarned and resetting the watch lets the 35 percent warning fire again.
        isWarned = false;
        watch.transform.localScale = Vector3.one;
        watch.transform.eulerAngles = Vector3.zero;
        watch.Stop();
        slider.value = slider.maxValue;
    }

    void SetTimeSlider() {
        slider.maxValue = PrefManager.instance.StatGetTimeLeft();  //INIT TIME LIMIT
        slider.value = slider.maxValue;
    }

    void FixedUpdate() {
        if (!PrefManager.instance.GetTutorialIsDone()) {
            return;
        }
        if (!DONOTTIME) {
            slider.value -= Time.deltaTime * timeMod * burnMod;
            // With maxValue 60, the warning starts at 21.
            if (!isWarned && slider.value <= slider.maxValue * 0.35f) {
                isWarned = true;
                watch.Play();
            } 
            // isDead makes this branch run once per death.
            if (slider.value <= 0 && !isDead) {
                isDead = true;
                TimeOut();
            }
        }      
    }

    public void LifeSteal(float _value) {
        // Adds 1.1 percent of maxValue, 0.66 with 60; the Slider clamps the result at maxValue.
        slider.value += slider.maxValue * 0.011f;
    }

    public void TimeOut() {
        if (isDead) {
            PlayerAttack.instance.PlayerDead();
        }
    }
}
