/*
 * Folds and unfolds a target menu together with this button's own animation, alternating on each
 * call to Toggle.
 */
using UnityEngine;
using UnityEngine.UI;

public class OpenMenuController : MonoBehaviour
{
    private bool isFolded;
    public Animation targetAnimation;
    private Animation myAnimation;

    private AnimationClip fold;
    private AnimationClip unfold;
    private AnimationClip foldButton;
    private AnimationClip unfoldButton;

    private void Awake() {
        isFolded = false;
        // The clips are looked up by name once, from the target and from this object's Animation
        // components.
        SetClips();
    }

    private void SetClips() {
        myAnimation = GetComponent<Animation>();
        fold = targetAnimation.GetClip("OpenMenuFold");
        unfold = targetAnimation.GetClip("OpenMenuUnfold");
        foldButton = myAnimation.GetClip("OpenMenuUp");
        unfoldButton = myAnimation.GetClip("OpenMenuDown");
    }

    public void Toggle() {
        // The state starts unfolded. The first call therefore plays OpenMenuUnfold on the target
        // and OpenMenuUp on the button.
        if (isFolded) {
            targetAnimation.clip = fold;
            myAnimation.clip = unfoldButton;
        } else {
            targetAnimation.clip = unfold;
            myAnimation.clip = foldButton;
        }
        AudioBGM.instance.PlayTap();
        // Play() with no argument plays the clip that was just assigned.
        targetAnimation.Play();
        myAnimation.Play();
        // The state flips after the animations start, so the next call plays the opposite pair.
        isFolded = !isFolded;
    }
}
