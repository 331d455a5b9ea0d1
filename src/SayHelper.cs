/*
 * Marks SayController as in use only while this object is enabled.
 */
using UnityEngine;

public class SayHelper : MonoBehaviour
{
    private void OnEnable() {
        SayController.instance.isUsing = true;
    }

    private void OnDisable() {
        SayController.instance.isUsing = false;
    }
}
