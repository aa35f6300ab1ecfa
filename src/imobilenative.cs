/*
 * Registers and starts an inline i-mobile spot, then asks for native ad data. When the data
 * arrives, the callback shows the image object, fills the title and image from the first ad, and
 * wires a click on the image through that ad object.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class imobilenative : MonoBehaviour
{

    public Text AdTitle;
    public Text AdSponcered;
    public RawImage AdImage;

    void Start()
    {



        IMobileSdkAdsUnityPlugin.registerInline("IMOBILE_PUBLISHER_ID", "IMOBILE_MEDIA_ID", "IMOBILE_NATIVE_SPOT_ID");
        IMobileSdkAdsUnityPlugin.start("IMOBILE_NATIVE_SPOT_ID");


        Action<IMobileNativeAdObject[]> action = delegate (IMobileNativeAdObject[] adArray) {
            this.AdImage.gameObject.SetActive(true);
            // Only the first entry is read, so the array must hold at least one ad.
            IMobileNativeAdObject adobject0 = adArray[0];
            AdTitle.text = adobject0.AdTitle;

            AdImage.texture = adobject0.AdImage;
            adobject0.setClickListener(AdImage.gameObject);

        };

        IMobileSdkAdsUnityPlugin.getNativeAdData("IMOBILE_NATIVE_SPOT_ID", action, false);


    }

}
