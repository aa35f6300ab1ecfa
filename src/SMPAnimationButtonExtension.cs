/*
 * RectTransform extension methods that play LeanTween scale and move effects on UI buttons. Most
 * effects chain their tweens through setOnComplete, so each stage starts when the previous one
 * ends and the callback comes only after the last stage. Most methods pass the callback to
 * SHRunService, which adds its 0.35 s real-time delay, but AnimationBounce calls it directly.
 * AnimationBobblePlay schedules the callback at once, alongside its tweens. Bound starts an
 * endless pulse, and CancelTween stops whatever is playing on a button.
 */
using System;
using UnityEngine;

public static class SMPAnimationButtonExtension
{
    static Action pb;
    static Action pc;
    /// <summary>
    /// Snaps the scale to 1.3, then tweens it to 1 with an elastic ease, ping-ponging with no end,
    /// so the button keeps pulsing until its tweens are cancelled.
    /// </summary>
    public static void Bound(this RectTransform rectTransform)
    {
        rectTransform.transform.localScale = new Vector3(1.3f, 1.3f, 1);
        LeanTween.scale(rectTransform, Vector3.one, 1f).setEase(LeanTweenType.easeOutElastic).setLoopPingPong();
    }

    /// <summary>
    /// Grows to 1.3 in 0.1 s, then settles to 1 over 0.6 s with an elastic ease; the callback is
    /// called directly at the end with no added wait, about 0.7 s after the call.
    /// </summary>
    public static void AnimationBounce(this RectTransform button,System.Action action)
    {
        LeanTween.scale(button, new Vector3(1.3f, 1.3f, 1.3f), 0.1f).setEase(LeanTweenType.easeOutQuad).setOnComplete(() =>
        {
            LeanTween.scale(button, new Vector3(1, 1, 1), 0.6f).setEase(LeanTweenType.easeOutElastic).setOnComplete(() => {
                if (action != null)
                    action();
            });
        });
    }


    /// <summary>
    /// Two 0.05 s stages, up to 1.25 and back to 1, then SHRunService's 0.35 s wait, so the
    /// callback fires about 0.45 s after the call.
    /// </summary>
    public static void AnimationButtonPlay(this RectTransform button,System.Action action)
    {
        Vector2 scale = new Vector2(1.25f, 1.25f);
        LeanTween.scale(button, scale, 0.05f).setEase(LeanTweenType.easeInOutBack).setOnComplete(() =>
        {
            LeanTween.scale(button, new Vector2(1f, 1f), 0.05f).setEase(LeanTweenType.easeInOutBack).setOnComplete(() => {
                SHRunService.Instance.WaittingForAction(action);
            });
        });
    }

    /// <summary>
    /// Two linear 0.15 s stages, up to 1.2 and back, then the 0.35 s wait, so the callback runs
    /// about 0.65 s after the call.
    /// </summary>
    public static void AnimationScaleToPlay(this RectTransform button, System.Action action)
    {
        Vector2 scale = new Vector2(1.2f, 1.2f);
        LeanTween.scale(button, scale, 0.15f).setEase(LeanTweenType.linear).setOnComplete(() =>
        {
            LeanTween.scale(button, new Vector2(1, 1), 0.15f).setEase(LeanTweenType.linear).setOnComplete(() => {
                SHRunService.Instance.WaittingForAction(action);
            });
        });
    }

    /// <summary>
    /// Nudges the button 18 units right and down in 0.02 s. When that ends, the move back and the
    /// pulse to 1.3 and back start together. The callback follows the pulse plus 0.35 s, about 0.47
    /// s in all.
    /// </summary>
    public static void AnimationButtonBackPlay(this RectTransform button, System.Action action)
    {
        Vector2 scale = new Vector2(1.3f, 1.3f);
        // The start position is taken at call time, so a call made while the button is still
        // nudged returns it to that nudged spot.
        Vector2 position_Original = button.localPosition;
        Vector2 position = new Vector2(position_Original.x + 10+8, position_Original.y - 10-8);
        LeanTween.move(button, position, 0.02f).setEase(LeanTweenType.easeOutBack).setOnComplete(() =>
        {
            LeanTween.scale(button, scale, 0.05f).setEase(LeanTweenType.easeOutElastic).setOnComplete(() => {
                LeanTween.scale(button, new Vector2(1, 1), 0.05f).setEase(LeanTweenType.easeOutElastic).setOnComplete(() => {
                    SHRunService.Instance.WaittingForAction(action);
                });
            });
            LeanTween.move(button, position_Original, 0.02f).setEase(LeanTweenType.easeOutBack);
        });
    }

    /// <summary>
    /// Cancels any running tween on the button, then queues a pulse to 1.3 and a second 0.6 s tween
    /// back to 1 that starts 0.12 s later, so the two overlap in time. The callback is scheduled at
    /// once and fires 0.35 s after the call, before the pulse ends. A call with only a callback
    /// resolves to this overload, because the other one would need its default flag filled in.
    /// </summary>
    public static void AnimationBobblePlay(this RectTransform button, System.Action action = null)
    {
        if (LeanTween.isTweening(button.gameObject))
        {
            LeanTween.cancel(button.gameObject);
        }

        LeanTween.scale(button, new Vector2(1.3f, 1.3f), 0.6f).setEase(LeanTweenType.easeOutElastic);
        LeanTween.scale(button, new Vector2(1f, 1f), 0.6f).setEase(LeanTweenType.easeOutElastic).setOnComplete(() =>
        {

        }).setDelay(0.12f);
        SHRunService.Instance.WaittingForAction(action);
    }

    /// <summary>
    /// Same pulse and callback timing as the overload above, but running tweens are cancelled only
    /// when isCancelTweening is true, so by default the new tweens run alongside any already
    /// playing.
    /// </summary>
    public static void AnimationBobblePlay(this RectTransform button, System.Action action = null,bool isCancelTweening = false)
    {
        if (isCancelTweening)
        {
            if (LeanTween.isTweening(button.gameObject))
            {
                LeanTween.cancel(button.gameObject);
            }
        }

        LeanTween.scale(button, new Vector2(1.3f, 1.3f), 0.6f).setEase(LeanTweenType.easeOutElastic);
        LeanTween.scale(button, new Vector2(1f, 1f), 0.6f).setEase(LeanTweenType.easeOutElastic).setOnComplete(() =>
        {

        }).setDelay(0.12f);
        SHRunService.Instance.WaittingForAction(action);
    }

    /// <summary>
    /// Same nudge, pulse and callback timing as AnimationButtonBackPlay.
    /// </summary>
    public static void AnimationZoomButtonPlay(this RectTransform button, System.Action action)
    {
        Vector2 scale = new Vector2(1.3f, 1.3f);
        Vector2 position_Original = button.localPosition;
        Vector2 position = new Vector2(position_Original.x + 10 + 8, position_Original.y - 10 - 8);
        LeanTween.move(button, position, 0.02f).setEase(LeanTweenType.easeOutBack).setOnComplete(() =>
        {
            LeanTween.scale(button, scale, 0.05f).setEase(LeanTweenType.easeOutElastic).setOnComplete(() => {
                LeanTween.scale(button, new Vector2(1, 1), 0.05f).setEase(LeanTweenType.easeOutElastic).setOnComplete(() => {
                    SHRunService.Instance.WaittingForAction(action);
                });
            });
            LeanTween.move(button, position_Original, 0.02f).setEase(LeanTweenType.easeOutBack);
        });
    }


    /// <summary>
    /// Cancelling partway through a chain stops the later stages from starting, so that chain's
    /// callback is never queued; a callback already handed to SHRunService still runs.
    /// </summary>
    public static void CancelTween(this RectTransform button)
    {
        if (LeanTween.isTweening(button.gameObject))
        {
            LeanTween.cancel(button.gameObject);
        }
    }
}
