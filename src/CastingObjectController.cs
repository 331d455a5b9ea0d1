/*
 * Launches status projectiles from a pool of four objects, used in turn. casts and castHelper are
 * parallel arrays, so slot i of each must be the same object, and both need four entries. Each
 * call enables the next slot at the caster and adds handlers to its event.
 */
using UnityEngine;
using static CastingObjectHelper;
using static PassiveManager;

public class CastingObjectController : MonoBehaviour
{
    public static CastingObjectController instance;
    private const int castLength = 4;
    public CastingObjectHelper[] castHelper;
    public GameObject[] casts;
    private int index;

    private void Awake() {
        if (instance == null) {
            instance = this;
        }
        index = 0;
    }

    public void Cast(Transform _caster, CastingObjectHelper.CastOption _event) {
        // If this slot is still active, SetActive does not restart it: the object jumps to the new
        // caster and keeps its earlier handlers, so those fire too on contact.
        casts[index].SetActive(true);
        casts[index].transform.position = _caster.position;
        castHelper[index].OnCastOptions += _event;
        // Slots go 0, 1, 2, 3, then back to 0.
        index++;
        if (index == castLength) {
            index = 0;
        }
    }

    public void Cast2(Transform _caster, CastingObjectHelper.CastOption _event, CastingObjectHelper.CastOption _event2) {
        casts[index].SetActive(true);
        casts[index].transform.position = _caster.position;
        // Both handlers run, in this order, when the projectile reaches the player.
        castHelper[index].OnCastOptions += _event;
        castHelper[index].OnCastOptions += _event2;
        index++;
        if (index == castLength) {
            index = 0;
        }
    }
}
