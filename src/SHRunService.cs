/*
 * Singleton MonoBehaviour, created on demand, through which code that is not a MonoBehaviour can
 * start coroutines. The first read of Instance builds a GameObject, adds this component and keeps
 * it across scene loads. WaittingForAction waits in real time, 0.35 s by default, then runs the
 * callback if one was given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SHRunService : MonoBehaviour
{
    static SHRunService ins = null;
    public static SHRunService Instance
    {
        get
        {
            if (ins == null)
            {
                // It is made on first use rather than placed in a scene, so Instance must first be
                // read on Unity's main thread.
                ins = new GameObject("ANIRunService").AddComponent<SHRunService>();
                ins.Initailize();
                DontDestroyOnLoad(ins.gameObject);
            }

            return ins;
        }
    }

    void Initailize()
    {

    }

    public void WaittingForAction(float time,System.Action action)
    {
        StartCoroutine(IEButtonAction(time,action));
    }

    public void RunCoroutine(IEnumerator enumerator)
    {
        StartCoroutine(enumerator);
    }

    public Coroutine RunBackCoroutine(IEnumerator enumerator)
    {
        return StartCoroutine(enumerator);
    }

    public void WaittingForAction( Action action)
    {
        StartCoroutine(IEButtonAction(0.35f, action));
    }

    IEnumerator IEButtonAction(float time,System.Action action)
    {
        // WaitForSecondsRealtime ignores Time.timeScale, so the delay still runs out while the
        // game is paused.
        yield return new WaitForSecondsRealtime(time);
        if (action != null)
            action();
    }


    
}
