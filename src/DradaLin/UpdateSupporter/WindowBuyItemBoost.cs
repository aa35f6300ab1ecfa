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

        /// <summary>
        /// Builds one ItemBoost per entry of LstItemDatas, in list order; an empty list leaves the
        /// content empty.
        /// </summary>
        void SpawnItemSupporterUpdate()
        {
            GameObject _item;
            RectTransform _rect;
            Vector3 _pos;
            ItemBoost _itemBoost;
            foreach (ItemData _itemData in GameData.Instance.dataSources.LstItemDatas)
            {
                _item = Instantiate(prefab);
                _item.transform.SetParent(conten);
                _item.transform.localScale = Vector3.one;
                _rect = _item.GetComponent<RectTransform>();
                // Reparenting with the world position kept can leave a nonzero z; z is zeroed so
                // every item sits on the content plane.
                _pos = _rect.anchoredPosition3D;
                _pos.z = 0;
                _rect.anchoredPosition3D = _pos;
                _itemBoost = _item.GetComponent<ItemBoost>();
                _itemBoost.SetInfo(_itemData);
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
