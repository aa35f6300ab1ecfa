/*
 * Tints the gacha button to follow TimerSystem. On enable and at each timer start it uses the
 * timer's isActived flag, and on completion it uses the flag the event passes. It removes its
 * static event handlers on disable.
 */
using UnityEngine;
using DradaLin.Common;

public class EventTwitterGacha : MonoBehaviour
{
    public UnityEngine.UI.Image button_twitter_gacha;

    void OnEnable()
    {
        TimerSystem.onStartTime += OnStartTime;
        TimerSystem.OnTimeCompleted += OnTimeCompleted;
        // The first enable may create both the GameSystem and GameData singletons.
        button_twitter_gacha.color = GameSystem.Instance.timerSystem.isActived ? Color.white : Color.gray;
    }

    private void OnDisable()
    {
        // Without this, the static events would keep calling a disabled component.
        TimerSystem.onStartTime -= OnStartTime;
        TimerSystem.OnTimeCompleted -= OnTimeCompleted;
    }

    void OnStartTime()
    {
        button_twitter_gacha.color = GameSystem.Instance.timerSystem.isActived ? Color.white : Color.gray;
    }

    void OnTimeCompleted(bool isOK)
    {
        button_twitter_gacha.color = isOK ? Color.white : Color.gray;
    }
}
