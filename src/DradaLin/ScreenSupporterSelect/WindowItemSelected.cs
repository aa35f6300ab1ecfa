/*
 * Builds one item slot per configured item count from a prefab under a container, and places
 * picked items into the first free slot. Slots are created once in Awake, so AddItemData only
 * works after this component has woken.
 */
using UnityEngine;
using System.Collections.Generic;

using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
    public class WindowItemSelected : MonoBehaviour
    {
        public GameObject _prefab;
        public Transform contan;
        public WindowItemSelect windowItemSelect;
        public List<ItemSelected> lst_itemSelected;

        private void Awake()
        {
            LoadItemSlot();
        }

        /// <summary>
        /// Fills the first slot whose isBusy is false; if every slot is busy, the item is not
        /// placed anywhere.
        /// </summary>
        public void AddItemData(ItemData _itemData)
        {
            foreach (var it in lst_itemSelected)
            {
                if (!it.isBusy)
                {
                    it.AddItem(_itemData);
                    break;
                }
            }
        }

        private void LoadItemSlot()
        {

            lst_itemSelected = new List<ItemSelected>();
            for (int i = 0; i < GameSystem.Instance.itemCount; i++)
            {
                GenerateItem();
            }
        }

        private void GenerateItem()
        {
            GameObject obj = Instantiate(_prefab);

            // Parenting keeps the world position, so scale and z are reset afterwards to keep the
            // new slot at normal size and flat in the container.
            obj.transform.SetParent(contan);
            obj.transform.localScale = Vector3.one;
            Vector3 pos = obj.GetComponent<RectTransform>().anchoredPosition3D;
            pos.z = 0;

            obj.GetComponent<RectTransform>().anchoredPosition3D = pos;

            obj.gameObject.SetActive(true);

            lst_itemSelected.Add(obj.GetComponent<ItemSelected>());
        }

    }
}
