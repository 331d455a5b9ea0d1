/*
 * Animates a "more dialogue" pointer by swapping the text every 1.5 seconds, giving a 3-second
 * cycle, while the object is enabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class NextDialogueAnim : MonoBehaviour
{
    private Text t;
    private Coroutine pointer;
    
    private void Awake() {
        t = GetComponent<Text>();
    }

    private void OnEnable() {
        // The coroutine handle is kept so OnDisable can stop it.
        pointer = StartCoroutine(Pointer());
    }
    private void OnDisable() {
        if (pointer != null) {
            StopCoroutine(pointer);
            pointer = null;
        }
    }

    private IEnumerator Pointer() {
        while (gameObject.activeInHierarchy) {
            // The first swap happens only after a delay, so the existing text stays visible for
            // 1.5 seconds.
            yield return new WaitForSeconds(1.5f);
            t.text = " . . ";
            yield return new WaitForSeconds(1.5f);
            t.text = ". . .";
        }
    }

}
