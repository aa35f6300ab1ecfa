/*
 * Plays voice clips on the GameObject's first AudioSource and background music on its last
 * AudioSource. Music changes go through a fade coroutine: the volume drops to silence, then a
 * callback swaps the clip and sets the volume to 0.3. Only one fade is tracked at a time in
 * _coroutin_MusicBGM, and starting a new fade stops the one before it. Delayed playback and every
 * fade step wait with WaitForSecondsRealtime, so Time.timeScale does not affect them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AudioSystem : MonoBehaviour
{
    protected AudioSource audiosource;
    protected AudioSource audiosource_bgm;
    protected Coroutine _coroutin_MusicBGM;

    protected virtual void Awake()
    {
        audiosource = gameObject.GetComponent<AudioSource>();
        // If the object has only one AudioSource, both fields refer to it, and voice and music
        // then share one source.
        audiosource_bgm = gameObject.GetComponents<AudioSource>().Last();
    }

    public virtual void PlayVoice(AudioClip clip, float time_delay)
    {
        WaitToPlay(time_delay, () =>
        {
            PlayVoice(clip);
        });
    }

    public virtual void PlayVoice(AudioClip clip)
    {
        // The sound setting is read from PlayerPrefs through GameData on every call, and the first
        // call may create the GameData singleton.
        if (DradaLin.Common.GameData.Instance.IsSound && clip != null)
        {
            audiosource.clip = clip;
            audiosource.volume = 0.7f;
            audiosource.Play();
        }
    }

    public void PauseVoice()
    {
        audiosource.Pause();
    }

    public virtual void PlayBGM(AudioClip clip)
    {
        // If the clip is null, the old clip keeps playing at the faded-out volume.
        FadeMusicBGM(false, 0f, () =>
        {
            if (clip != null)
            {
                audiosource_bgm.clip = clip;
                audiosource_bgm.volume = 0.3f;
                audiosource_bgm.Play();
            }
            FadeMusicBGM(false, 0.3f, null);
        });
    }

    public virtual void PlayBGM()
    {
        audiosource_bgm.Play();
        audiosource_bgm.volume = 0.3f;
    }

    public virtual void PauseBGM()
    {
        audiosource_bgm.Pause();
    }


    protected virtual void FadeMusicBGM(bool isFadeIn, float volume_target, System.Action OnCompleted)
    {
        // A fade that is stopped here never calls its OnCompleted.
        StopFadeMusicBGM();
        _coroutin_MusicBGM = StartCoroutine(IEFadeMusicBGM(isFadeIn, volume_target, OnCompleted));
    }

    protected virtual void StopFadeMusicBGM()
    {
        if (_coroutin_MusicBGM != null)
        {
            StopCoroutine(_coroutin_MusicBGM);
        }
    }

    protected IEnumerator IEFadeMusicBGM(bool isFadeIn, float _volume_target, System.Action OnCompleted)
    {
        // Each step moves the volume by 0.01 and waits at least 0.01 s, so fading out from 0.3 to
        // 0 takes about 30 steps.
        if (!isFadeIn)
        {
            //Fade Out BGM
            while (audiosource_bgm.volume > _volume_target)
            {
                audiosource_bgm.volume -= 0.01f;
                yield return new WaitForSecondsRealtime(0.01f);
            }

            if (OnCompleted != null)
            {
                OnCompleted();
            }
        }
        else
        {
            //Fade In BGM
            while (audiosource_bgm.volume < 1f)
            {
                audiosource_bgm.volume += 0.01f;
                yield return new WaitForSecondsRealtime(0.01f);
                // OnCompleted runs only when the target is reached, and the volume is then set
                // exactly to it. A target above 1 ends the loop at 1 without calling back.
                if (audiosource_bgm.volume >= _volume_target)
                {
                    audiosource_bgm.volume = _volume_target;
                    if (OnCompleted != null)
                    {
                        OnCompleted();
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The callback runs on this component's coroutine, so disabling the GameObject before the
    /// delay ends cancels it.
    /// </summary>
    protected void WaitToPlay(float _time_delay, System.Action OnAction)
    {
        StartCoroutine(IEWaitToPlay(_time_delay, OnAction));
    }

    protected IEnumerator IEWaitToPlay(float _time_delay, System.Action OnAction)
    {
        yield return new WaitForSecondsRealtime(_time_delay);
        if (OnAction != null)
        {
            OnAction();
        }
    }
}
