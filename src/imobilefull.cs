/*
 * Registers and starts a full-screen i-mobile ad spot on Start; ShowAction displays that same spot
 * when it is called.
 */
using UnityEngine;

public class imobilefull : MonoBehaviour
{

    void Start()
    {
        IMobileSdkAdsUnityPlugin.registerFullScreen("IMOBILE_PUBLISHER_ID", "IMOBILE_MEDIA_ID", "IMOBILE_FULLSCREEN_SPOT_ID");
        IMobileSdkAdsUnityPlugin.start("IMOBILE_FULLSCREEN_SPOT_ID");
    }

    public void ShowAction()
    {
        Debug.Log("adshow");
        IMobileSdkAdsUnityPlugin.show("IMOBILE_FULLSCREEN_SPOT_ID");
    }

}
