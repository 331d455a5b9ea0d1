/*
 * Applies status effects to the player. HexSprite swaps the body sprite and hides the arms and
 * weapon, and OriginSprite restores the sprite cached in Awake. Stun, Freeze, Blind, Hex, Threat,
 * Charge, Burn, Plague and Earthquake do not act at once. Each launches a pooled projectile from
 * the caster, and the effect's handler runs only if that projectile reaches the player; a timely
 * tap cancels it. UberThreat and UberPlague apply their effects directly.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerStatus : MonoBehaviour
{
    public static PlayerStatus instance;
    public GameObject dodgeHolder;
    public SpriteRenderer leftArm;
    public SpriteRenderer rightArm;
    public SpriteRenderer weapon;
    private SpriteRenderer sprite;
    private Sprite originSprite;

    public Sprite hex;

    void Awake() {
        if (instance == null) {
            instance = this;
        }
        sprite = GetComponent<SpriteRenderer>();
        // Cached before any hex so OriginSprite can restore it.
        originSprite = sprite.sprite;
    }

    public void HexSprite() {
        leftArm.enabled = false;
        rightArm.enabled = false;
        weapon.enabled = false;
        sprite.sprite = hex;
    }

    public void OriginSprite() {
        leftArm.enabled = true;
        rightArm.enabled = true;
        weapon.enabled = true;
        sprite.sprite = originSprite;
    }

    public void Dodge() {
        dodgeHolder.SetActive(true);
    }

    public void Slow() {
    }

    public void Weaken() {
    }

    public void Confuse() {
    }

    public void Poison() {
    }

    public void Stun(Transform _caster) {
        CastingObjectController.instance.Cast(_caster, StatusSliderController.instance.OnStun);
    }

    public void Freeze(Transform _caster) {
        CastingObjectController.instance.Cast(_caster, StatusSliderController.instance.OnFreeze);
    }

    public void Blind(Transform _caster) {
        CastingObjectController.instance.Cast(_caster, StatusSliderController.instance.OnBlind);
    }

    public void Hex(Transform _caster) {
        CastingObjectController.instance.Cast(_caster, StatusSliderController.instance.OnHex);
    }

    public void Threat(Transform _caster) {
        CastingObjectController.instance.Cast(_caster, StatusSliderController.instance.OnThreat);
    }
    public void UberThreat() {
        StatusSliderController.instance.OnUberThreat();
    }

    public void Charge(Transform _caster) {
        // On contact, TimeManager.ChargeTime cuts the remaining time by 20 percent.
        CastingObjectController.instance.Cast(_caster, TimeManager.instance.ChargeTime);
    }
    public void Burn(Transform _caster) {
        CastingObjectController.instance.Cast(_caster, StatusSliderController.instance.OnBurn);
    }
    public void Earthquake(Transform _caster) {
        // One projectile carries both effects: the time cut runs first, then the stun.
        CastingObjectController.instance.Cast2(_caster, TimeManager.instance.ChargeTime, StatusSliderController.instance.OnStun);
    }

    public void Plague(Transform _caster) {
        CastingObjectController.instance.Cast(_caster, StatusSliderController.instance.OnPlague);
    }

    public void UberPlague() {
        StatusSliderController.instance.OnUberPlague();
    }

}
