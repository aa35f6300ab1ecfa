/*
 * Item picker window. On Awake it spawns one ItemSelect tile per item in GameData's item list and
 * clears any item skill bonus. A tile calls CheckItemFull after a pick, which blocks every tile
 * once GameSystem's selected list reaches itemCount. ItemSelected.RemoveItem calls CheckItemRemove
 * and CheckItemUnlockWhenRemove to free the removed item's tile and unblock the rest.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
    public class WindowItemSelect : MonoBehaviour
    {
        public GameObject _prefab;
        public Transform contan;
        public WindowDetail windowDetail;
        public List<ItemSelect> lst_itemSelects;

        public void Awake()
        {
            LoadItem();
            GameSystem.Instance.itemSkillController.ClearSkillBonus();
        }

        private void OnEnable()
        {
            // Indexing [0] requires a non-empty item list.
            windowDetail.SetInfo(GameData.Instance.dataSources.LstItemDatas[0]);
            if (lst_itemSelects.Count > 0)
            {
                windowDetail.SetInfo(lst_itemSelects[0].itemData);
            }
        }

        public void LoadItem()
        {
            // LoadItem starts a new tile list on each call.
            lst_itemSelects = new List<ItemSelect>();
            foreach (ItemData item in GameData.Instance.dataSources.LstItemDatas)
            {
                GenerateItem(item);
            }
        }

        public void CheckItemUnlockWhenRemove()
        {
            foreach (ItemSelect item in lst_itemSelects)
            {
                if (!item.isSelected)
                {
                    // Only unselected tiles are unblocked, so picked tiles keep their overlay.
                    item.BlockItem(false);
                }
            }
        }

        public void CheckItemFull()
        {
            // With itemCount 1, the first pick makes Count 1, which is at least 1, so every tile
            // is blocked.
            if (GameSystem.Instance.lst_item_selected.Count >= GameSystem.Instance.itemCount)
            {
                OnItemFull();
            }
        }

        public void OnItemFull()
        {
            foreach (ItemSelect item in lst_itemSelects)
            {
                // Selected tiles are blocked too; their blank overlay is already on.
                item.BlockItem(true);
            }
        }

        public void CheckItemRemove(ItemData _itemData)
        {
            // The tile is matched by item id, not by reference.
            ItemSelect item = lst_itemSelects.Where(e => e.itemData.id == _itemData.id).FirstOrDefault();
            item.isSelected = false;
            item._blank.gameObject.SetActive(false);
            item._text_count.gameObject.SetActive(true);
        }

        void GenerateItem(ItemData _itemData)
        {
            GameObject go = Instantiate(_prefab);
            go.transform.SetParent(contan);
            go.transform.localScale = Vector3.one;
            var pos = go.GetComponent<RectTransform>().anchoredPosition3D;
            pos.z = 0;
            go.GetComponent<RectTransform>().anchoredPosition3D = pos;
            go.gameObject.SetActive(true);
            go.GetComponent<ItemSelect>().SetInfo(_itemData);
            lst_itemSelects.Add(go.GetComponent<ItemSelect>());
        }
    }
}
