/*
 * Creates one UI entry per configured supporter when the window first wakes, and parents each
 * entry under the content transform. Each entry shows either data rebuilt from the supporter
 * controller's stored record or the configured item itself. The spawned entries stay in a public
 * list. Each enable moves the content's anchored position back to zero.
 */
using System.Collections.Generic;
using UnityEngine;
namespace DradaLin.UpdateSupporter
{
    public class WindowUpdateSupporter : MonoBehaviour
    {
        [SerializeField] private GameObject prefab;
        [SerializeField] private Transform conten;
        public List<ItemSupporterUpdate> lst_ItemSupporterUpdates;
        private void Awake()
        {
            // The list must exist before spawning, which adds to it; Awake runs once, so entries
            // are never duplicated on reopening.
            lst_ItemSupporterUpdates = new List<ItemSupporterUpdate>();
            SpawnItemSupporterUpdate();
        }
        private void OnEnable()
        {
            conten.GetComponent<RectTransform>().anchoredPosition3D = Vector3.zero;
        }
        private void SpawnItemSupporterUpdate()
        {
            foreach (var item in Common.GameData.Instance.dataConfiguration.Lst_supporterDatas)
            {
                var go = Instantiate(prefab);
                go.transform.SetParent(conten);
                // SetParent keeps world position and scale by default, so local scale and z are
                // reset after parenting.
                go.transform.localScale = Vector3.one;
                var pos = go.GetComponent<RectTransform>().anchoredPosition3D;
                pos.z = 0;
                go.GetComponent<RectTransform>().anchoredPosition3D = pos;
                var itemSupporterUpdate = go.GetComponent<ItemSupporterUpdate>();
                var isContian = Common.GameData.Instance.supporterDataController.IsContian(item);
                Common.SupporterDataSources supporterDataSources;
                SupporterData supporterData;
                // isContian picks the data source and is also passed to SetInfo.
                if (isContian)
                {
                    supporterDataSources = Common.GameData.Instance.supporterDataController.GetSupporterDataSources(item.id);
                    supporterData = Common.GameData.Instance.supporterDataController.GetSupporterRealData(supporterDataSources);
                }
                else
                {
                    supporterData = item;
                }
                itemSupporterUpdate.SetInfo(supporterData, isContian);
                lst_ItemSupporterUpdates.Add(itemSupporterUpdate);
            }
        }
        public void Show()
        {
            gameObject.SetActive(true);
        }
        public void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
