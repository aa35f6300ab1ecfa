/*
 * A slot in the selected-supporters window. SetInfo fills the slot and marks it busy; RemoveItem
 * empties it and notifies listeners through WindowSupporterSelected's static callbacks.
 */
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
    public class ItemWindowSupporterSelected : MonoBehaviour
    {
        public WindowSupporterSelected widowSupporterSelected;
        public RectTransform _rt_profile;
        public Image _profile;
        public SupporterData supporterData;

        public bool isBusy;

        public void RemoveItem()
        {
            // isBusy is cleared before IsFullSupporter runs, so this slot counts as free and the
            // broadcast full state is false, which unblocks the list tiles.
            isBusy = false;
            _profile.sprite = null;
            _rt_profile.gameObject.SetActive(false);
            bool isfull = widowSupporterSelected.IsFullSupporter();
            if (WindowSupporterSelected.onFullSupporter != null)
            {
                WindowSupporterSelected.onFullSupporter(isfull);
            }
            if (WindowSupporterSelected.onRemoveSupporter != null)
            {
                // The remove handler in SupporterListSelect drops the supporter from GameSystem's
                // selected list, saves, and frees its tile.
                WindowSupporterSelected.onRemoveSupporter(this.supporterData);
            }
            widowSupporterSelected.supporterListSelect.windowDetail.Hide();
        }

        public void SetInfo(SupporterData _supporterData)
        {
            isBusy = true;
            this.supporterData = _supporterData;
            Sprite sprite = GameData.Instance.gameResources.lst_Supporter_sprites[_supporterData.id];
            _profile.sprite = sprite;
            _rt_profile.gameObject.SetActive(true);
        }
    }
}
