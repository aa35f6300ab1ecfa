// Stand-in for the i-mobile ad SDK's Unity plug-in: spots register, start and show, and a native
// ad request is answered with one ad; nothing is fetched from a network and nothing is paid.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class IMobileSdkAdsUnityPlugin
{
    public enum AdType { Banner }
    public enum AdAlignPosition { Center }
    public enum AdValignPosition { Bottom }

    static readonly HashSet<string> registered = new HashSet<string>(), started = new HashSet<string>();

    static IMobileSdkAdsUnityPlugin()
    {
        Engine.OnReset += () => { registered.Clear(); started.Clear(); };
    }

    public static void registerInline(string publisherId, string mediaId, string spotId) => registered.Add(spotId);
    public static void registerFullScreen(string publisherId, string mediaId, string spotId) => registered.Add(spotId);

    public static void start(string spotId)
    {
        if (registered.Contains(spotId)) started.Add(spotId);
    }

    /// <summary>A full-screen ad.</summary>
    public static void show(string spotId) => Show(spotId, "full screen");

    public static void show(string spotId, AdType type, AdAlignPosition align, AdValignPosition valign) =>
        Show(spotId, type + " at " + align + " " + valign);

    static void Show(string spotId, string how)
    {
        if (started.Contains(spotId)) Debug.Log("i-mobile ad shown: " + spotId + " (" + how + ")");
        else Debug.LogWarning("i-mobile spot not started: " + spotId);
    }

    public static void getNativeAdData(string spotId, Action<IMobileNativeAdObject[]> onReceive, bool isRequireImage)
    {
        if (!started.Contains(spotId)) return;
        onReceive(new[] { new IMobileNativeAdObject { AdTitle = "広告", AdImage = new Texture2D { name = "native_ad_image" } } });
    }
}

public class IMobileNativeAdObject
{
    public string AdTitle { get; internal set; }
    public Texture2D AdImage { get; internal set; }

    /// <summary>Clicking the ad would open the advertiser's page; here it is only noted.</summary>
    public void setClickListener(GameObject target) => Debug.Log("i-mobile native ad click target: " + target.name);
}
