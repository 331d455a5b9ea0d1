/*
 * Wires the attached Button at Start so a click plays the tap sound and deactivates this object's
 * parent GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

public class UICloseHelper : MonoBehaviour
{
    Button btn;

    void Start()
    {
        btn = GetComponent<Button>();
        btn.onClick.AddListener(Close);
    }

    void Close()
    {
        AudioBGM.instance.PlayTap();
        transform.parent.gameObject.SetActive(false);
    }
}
