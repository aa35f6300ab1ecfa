/*
 * Shows a boost item's picture, name, owned count and gem price, and hands a purchase to the
 * shared confirmation window. The window charges the gems and then calls UpdateInfo back on this
 * same component.
 */
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

namespace DradaLin.UpdateSupporter
{
    public class ItemBoost : MonoBehaviour
    {
        public Property property;
        public ItemData itemData;
        public WindowUpdateSupporterInfo windowUpdateSupporterInfo;

        public void SetInfo(ItemData _itemData)
        {
            itemData = _itemData;

            property.profile.sprite = GameData.Instance.gameResources.lst_Item_Sprites[_itemData.id];
            property.name.text = _itemData.name;
            property.discription.text = _itemData.discription;
            property.count.text = "X " + _itemData.count;
            property.button_gem_count.text = _itemData.gemBuy.ToString();
        }

        /// <summary>
        /// Sets the window's mode before SetInfo, because the window decides what to charge for
        /// from statusUpdate.
        /// </summary>
        public void BuyItem()
        {
            windowUpdateSupporterInfo.statusUpdate = StatusUpdate.ITEM_BOOST;
            windowUpdateSupporterInfo.SetInfo(itemData, this);
            windowUpdateSupporterInfo.gameObject.SetActive(true);
        }

        /// <summary>
        /// Called by the confirmation window after gems are deducted; increments the stored count
        /// by one and redraws "X n".
        /// </summary>
        public void UpdateInfo()
        {
            itemData.count++;
            property.count.text = "X " + itemData.count;
        }


        [System.Serializable]
        public class Property
        {
            public Image profile;
            public Text name;
            public Text count;
            public Text discription;
            public Text button_gem_count;
        }
    }
}
