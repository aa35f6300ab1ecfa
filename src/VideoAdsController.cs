/*
 * Drives the video ad button and window. The button is white while the shared timer reports the ad
 * as available and gray otherwise. Finishing an ad switches to the reward window, marks the ad as
 * used, saves the current time and restarts the cooldown.
 */
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

public class VideoAdsController : MonoBehaviour
{
    public RectTransform windowVideoAds;
    public Image button_videoAds;

    private GameSystem gameSystem;
    private GameData gameData;

    public WindowVideoAdsReward windowVideoAdsReward;

    private void Awake()
    {
        gameSystem = GameSystem.Instance;
        gameData = GameData.Instance;
    }

    /// <summary>
    /// The handlers are subscribed to the static timer events only while this object is enabled, so
    /// any event raised while it is disabled is missed. The color is therefore set right away here.
    /// </summary>
    private void OnEnable()
    {
        VideoAdsTimerSystem.onStartTime += OnStartTime;
        VideoAdsTimerSystem.OnTimeCompleted += OnTimeCompleted;
        button_videoAds.color = (gameSystem.videoAdsTimerSystem.isActived) ? Color.white : Color.gray;
    }

    private void OnDisable()
    {
        VideoAdsTimerSystem.onStartTime -= OnStartTime;
        VideoAdsTimerSystem.OnTimeCompleted -= OnTimeCompleted;
    }

    void OnStartTime()
    {
        button_videoAds.color = (gameSystem.videoAdsTimerSystem.isActived) ? Color.white : Color.gray;
    }

    void OnTimeCompleted(bool isOK)
    {
        button_videoAds.color = (isOK) ? Color.white : Color.gray;
    }

    public void ShowWindowVideoAds()
    {
        if (!gameSystem.videoAdsTimerSystem.isActived) return;

        windowVideoAds.gameObject.SetActive(true);
    }

    public void VideoAdsCallBack()
    {
        windowVideoAds.gameObject.SetActive(false);
        windowVideoAdsReward.gameObject.SetActive(true);

        // The time is saved before StartTime is called, because the timer's Update measures the
        // elapsed time from this saved mark.
        gameSystem.videoAdsTimerSystem.isActived = false;
        gameSystem.videoAdsTimerSystem.SaveTime();

        gameSystem.videoAdsTimerSystem.StartTime();
    }

}
