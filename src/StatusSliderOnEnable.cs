/*
 * Each frame, lowers the slider by scaled frame time. At zero or below it raises OnStatus and
 * deactivates its GameObject, and disabling clears every subscriber.
 */
using UnityEngine;
using UnityEngine.UI;

public class StatusSliderOnEnable : MonoBehaviour
{
    private Slider slider;
    
    public delegate void StatusEvent();
    public event StatusEvent OnStatus;

    private void Awake()
    {
        slider = GetComponent<Slider>();
    }

    private void Update()
    {
        slider.value -= Time.deltaTime;

        if (slider.value <= 0)
        {
            OnStatus();
            gameObject.SetActive(false);
        }
    }

    public void EmptyEvent()
    {
        OnStatus = null;
    }

    private void OnDisable()
    {
        OnStatus = null;
    }
}
