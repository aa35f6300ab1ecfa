/*
 * Slides a banner's anchored x from -1000 to the centre over one second, after a one-second delay.
 * On arrival it calls the caller's callback, then slides the banner out to 1000 and puts it back
 * at -1000 for the next call.
 */
using System;
using UnityEngine;

public class WaveWarning : MonoBehaviour
{
    private void Awake()
    {
        GetComponent<RectTransform>().anchoredPosition3D = new Vector3(-1000, 0, 0);
    }

    public void ShowWindow(Action oncompleted)
    {
        MoveTo(Vector3.zero, 1, LeanTweenType.easeOutSine, () =>
        {
            oncompleted?.Invoke();
            MoveTo(new Vector3(1000, 0, 0), 1, LeanTweenType.easeInSine, () =>
            {
                GetComponent<RectTransform>().anchoredPosition3D = new Vector3(-1000, 0, 0);
            });

        }, 1);
    }

    void MoveTo(Vector3 pos, float time, LeanTweenType type, Action oncompleted, float delay = 0)
    {
        LeanTween.move(gameObject.GetComponent<RectTransform>(), pos, time).setEase(type).setOnComplete(() =>
        {
            oncompleted?.Invoke();
        }).setDelay(delay);
    }
}
