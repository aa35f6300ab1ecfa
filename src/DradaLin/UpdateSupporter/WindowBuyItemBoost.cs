/*
 * Fills a UI list with one entry per item in the shared game data when the window wakes. Show and
 * Hide open or close the whole window by toggling its GameObject.
 */
using UnityEngine;
using DradaLin.Common;

namespace DradaLin.UpdateSupporter
{
    public class WindowBuyItemBoost : MonoBehaviour
    {
        [SerializeField]
        private GameObject prefab;
        [SerializeField]
        private Transform conten;

        private void Awake()
        {
            SpawnItemSupporterUpdate();
        }

        void SpawnItemSupporterUpdate()
        {
            // This runs once, from Awake, so the list reflects the item data only as it was at
            // that moment. An empty item list leaves the content empty.
            foreach (ItemData _itemData in GameData.Instance.dataSources.LstItemDatas)
            {
                GameObject _item = Instantiate(prefab);
                _item.transform.SetParent(conten);
                _item.transform.localScale = Vector3.one;
                RectTransform _rect = _item.GetComponent<RectTransform>();
                // Only z is zeroed, so the entry sits flat in the UI while x and y keep whatever
                // values SetParent left them.
                Vector3 _pos = _rect.anchoredPosition3D;
                _pos.z = 0;
                _rect.anchoredPosition3D = _pos;
                _item.GetComponent<ItemBoost>().SetInfo(_itemData);
                _item.gameObject.SetActive(true);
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
