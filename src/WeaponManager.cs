/*
 * Holds the physical and elemental bonus from the equipped weapon. EquipSword calls Init first, so
 * repeated equips leave 2 and 3 rather than stacking.
 */
using UnityEngine;

public class WeaponManager : MonoBehaviour {
    public static WeaponManager instance;

    public float physFromWeapon;
    public float elemFromWeapon;

    private void Awake() {
        if (instance == null) {
            instance = this;
        }
        Init();
    }

    public void Init() {
        physFromWeapon = 0;
        elemFromWeapon = 0;
    }

    public void EquipSword() {
        Init();
        physFromWeapon += 2;
        elemFromWeapon += 3;
    }
}
