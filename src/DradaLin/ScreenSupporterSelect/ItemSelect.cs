/*
 * One tile in the item picker. It shows an item's sprite and stock count. On a click it moves the
 * item into the selected window, shows the item's details, asks the picker to block all tiles once
 * the item limit is reached, and applies the item's skill bonus. The blocked and selected states
 * are separate flags, and either one stops a click.
 */
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
    public class ItemSelect : MonoBehaviour
    {
        public ItemData itemData;
        public bool isSelected;
        public bool isBlocked;
        public Image _profile;
        public Image _blank;
        public Text _text_count;
        public WindowItemSelect windowItemSelect;
        public WindowItemSelected windowItemSelected;

        public void SetInfo(ItemData _itemData)
        {
            itemData = _itemData;
            // The sprite is looked up by item id, so lst_Item_Sprites needs an entry at every id
            // the item list uses.
            _profile.sprite = GameData.Instance.gameResources.lst_Item_Sprites[itemData.id];
            _text_count.text = "X " + itemData.count.ToString();
            // The blank overlay marks an item that is out of stock; for example, a count of 0
            // gives "X 0" with the blank shown.
            _blank.gameObject.SetActive(itemData.count > 0 ? false : true);
        }

        public void OnClick()
        {
            if (itemData.count <= 0) return;
            // A blocked or an already selected item can't be picked again.
            if (isBlocked == true || isSelected) return;
            this.isSelected = true;
            windowItemSelected.AddItemData(itemData);
            // Hiding the count and showing the blank marks the tile as taken;
            // WindowItemSelect.CheckItemRemove reverses both when the slot is emptied.
            _text_count.gameObject.SetActive(false);
            _blank.gameObject.SetActive(true);
            windowItemSelect.windowDetail.SetInfo(this.itemData);
            windowItemSelect.CheckItemFull();

            // The skill is applied at the moment of picking; ItemSelected.RemoveItem clears the
            // bonus and resets IsUseItemSkill.
            GameSystem.Instance.itemSkillController.ApplyItemSkill(itemData.itemType);
            GameSystem.Instance.levelStarProperty.IsUseItemSkill = true;
        }

        public void BlockItem(bool isbock)
        {
            isBlocked = isbock;
            _blank.gameObject.SetActive(isbock);
        }
    }
}
