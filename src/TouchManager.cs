/*
 * Lets the player tap status projectiles. Each touch that began this frame is turned into a world
 * point and hit-tested; a collider tagged CastObject gets DisableIt, which acts only in the
 * projectile's tappable window.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TouchManager : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount > 0) {
            foreach (Touch touch in Input.touches) {
                if (touch.phase == TouchPhase.Began) {

                    Vector2 pos = Camera.main.ScreenToWorldPoint(touch.position);

                    // A zero direction makes this a point test at pos.
                    RaycastHit2D hit = Physics2D.Raycast(pos, Vector2.zero);
                    if (hit.collider != null) {
                        if (hit.collider.CompareTag("CastObject")) {
                            hit.collider.GetComponent<CastingObjectHelper>().DisableIt();
                        }               
                    }
                }
            }
        }
    }
}
