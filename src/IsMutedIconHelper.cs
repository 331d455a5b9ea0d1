/*
 * Keeps a toggle, the background music mute state and the saved mute preference in step.
 */
using UnityEngine;
using UnityEngine.UI;

public class IsMutedIconHelper : MonoBehaviour
{
    private Toggle toggle;

    private bool isMuted;
    /// <summary>
    /// Setting the property also mutes or unmutes the music source.
    /// </summary>
    public bool IsMuted {
        get {
            return isMuted;
        }
        set {
            isMuted = value;
            AudioBGM.instance.source.mute = isMuted;
        }
    }

    void Start() {
        toggle = GetComponent<Toggle>();

        IsMuted = PrefManager.instance.GetMuted();

        // The toggle shows sound on, so it is the inverse of muted.
        if (IsMuted) {
            toggle.isOn = false;
        } else {
            toggle.isOn = true;
        }

        // The listener is added after isOn is set, so the setup above does not trigger ToggleIt.
        toggle.onValueChanged.AddListener(delegate (bool value) {
            ToggleIt(value);
        });
    }

    /// <summary>
    /// The toggle's value is ignored. The stored state is flipped, and the saved value is 1 for
    /// muted and 0 for unmuted.
    /// </summary>
    private void ToggleIt(bool _value) {
        if (IsMuted) {
            PrefManager.instance.SetMuted(0);
        } else {
            PrefManager.instance.SetMuted(1);
        }

        IsMuted = !IsMuted;
    }
}
