/*
 * Each time this window is enabled, it grants a random gem reward and shows the amount in front of
 * text_discription. It then hides itself after timeDisable seconds.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

public class WindowVideoAdsReward : MonoBehaviour
{
    public Text discriptionText;
    public string text_discription = "ジェムGET！";
    public float timeDisable = 3.0f;
    private void OnEnable()
    {
        // Random.Range with int arguments excludes its upper bound, so the reward is between 100
        // and 299. The shared field is cleared once the gems have been added and the amount
        // displayed.
        GameSystem.Instance.GemVideoAdsReward = Random.Range(100, 300);
        GameData.Instance.dataSources.Gem += GameSystem.Instance.GemVideoAdsReward;

        discriptionText.text = GameSystem.Instance.GemVideoAdsReward + text_discription;
        GameSystem.Instance.GemVideoAdsReward = 0;
        StartCoroutine(IEDisable());
    }

    IEnumerator IEDisable()
    {
        yield return new WaitForSeconds(timeDisable);
        gameObject.SetActive(false);
    }
}
