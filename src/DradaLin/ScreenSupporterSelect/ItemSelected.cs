/*
 * A slot in the selected-items window that holds one chosen item. AddItem shows the item and
 * appends it to GameSystem's shared selected list. RemoveItem undoes that, frees the matching
 * picker tile, hides the detail panel, unblocks the unselected tiles and clears the item skill
 * bonus.
 */
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
    public class ItemSelected : MonoBehaviour
    {
        public Image _profile;
        public ItemData itemData;

        public bool isBusy;
        public WindowItemSelected windowItemSelected;

        public void AddItem(ItemData _itemData)
        {
            isBusy = true;
            this.itemData = _itemData;
            this._profile.transform.parent.gameObject.SetActive(true);
            this._profile.sprite = GameData.Instance.gameResources.lst_Item_Sprites[_itemData.id];
            // The count of this shared list is what WindowItemSelect.CheckItemFull compares
            // against itemCount.
            GameSystem.Instance.lst_item_selected.Add(this.itemData);
        }

        public void RemoveItem()
        {
            isBusy = false;
            _profile.transform.parent.gameObject.SetActive(false);
            this._profile.sprite = null;
            // This runs before itemData is set to null, because CheckItemRemove reads the item's
            // id.
            windowItemSelected.windowItemSelect.CheckItemRemove(this.itemData);
            GameSystem.Instance.lst_item_selected.Remove(this.itemData);
            this.itemData = null;
            windowItemSelected.windowItemSelect.windowDetail.Hide();
            windowItemSelected.windowItemSelect.CheckItemUnlockWhenRemove();

            GameSystem.Instance.itemSkillController.ClearSkillBonus();
            GameSystem.Instance.levelStarProperty.IsUseItemSkill = false;
        }
    }
}
