/*
 * On Start, registers an inline ad spot with the i-mobile Unity plugin, starts it and shows a
 * banner centred at the bottom of the screen. The calls run in the order register, start, then
 * show, all on the same spot id.
 */
using UnityEngine;

public class imobileads : MonoBehaviour
{

    public const string IMOBILE_BANNER_PID = "IMOBILE_PUBLISHER_ID";
    public const string IMOBILE_BANNER_MID = "IMOBILE_MEDIA_ID";
    const string IMOBILE_BANNER_SID = "IMOBILE_BANNER_SPOT_ID";
    const string IMOBILE_ICON_SID = "IMOBILE_ICON_SPOT_ID";

    // Use this for initialization
    void Start()
    {

        IMobileSdkAdsUnityPlugin.registerInline(IMOBILE_BANNER_PID, IMOBILE_BANNER_MID, IMOBILE_BANNER_SID);
        IMobileSdkAdsUnityPlugin.start(IMOBILE_BANNER_SID);
        IMobileSdkAdsUnityPlugin.show(IMOBILE_BANNER_SID, IMobileSdkAdsUnityPlugin.AdType.Banner, IMobileSdkAdsUnityPlugin.AdAlignPosition.Center, IMobileSdkAdsUnityPlugin.AdValignPosition.Bottom);
        Debug.Log("ad banner on");

    }
}
