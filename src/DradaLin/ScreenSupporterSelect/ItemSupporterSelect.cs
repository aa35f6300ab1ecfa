/*
 * A tile in the supporter list that shows one supporter's sprite, unlock cost, HP and damage. A
 * click marks the tile selected and raises WindowSupporterSelected.onSelectedSupporter, whose
 * handler adds the supporter to the shared selected list. The same blank overlay shows both the
 * selected and the blocked state, so CheckItemBlock and BlockedButton each rewrite it.
 */
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
    public class ItemSupporterSelect : MonoBehaviour
    {
        public Image _profile;
        public Text _gemCount;
        public RectTransform _blank;
        public Text _hp_text;
        public Text _damge_text;
        public SupporterData supportData;
        public bool IsBlocked;

        public bool IsSelected;

        public void OnClick()
        {
            // Clicks do nothing on a tile that is already selected or blocked.
            if (IsSelected) return;
            if (IsBlocked && !IsSelected == true) return;
            IsSelected = true;
            _blank.gameObject.SetActive(true);
            if (WindowSupporterSelected.onSelectedSupporter != null)
            {
                WindowSupporterSelected.onSelectedSupporter(this.supportData);
            }
        }

        public void CheckItemBlock()
        {
            
            bool isContain = IsContain(supportData);
            // Selection is rebuilt from GameSystem's selected list rather than kept locally, so
            // newly spawned tiles regain their state.
            IsSelected = isContain;
            _blank.gameObject.SetActive(isContain);
        }

        /// <summary>
        /// Matching is by id, not by reference, so a SupporterData rebuilt from the source records
        /// still counts as selected.
        /// </summary>
        public bool IsContain(SupporterData _supporterData)
        {

            foreach (var e in GameSystem.Instance.lst_supporterdatas_selected)
            {
                if (_supporterData.id == e.id) return true;
            }
            return false;
        }

        public void BlockedButton(bool isBlocked)
        {
            _blank.gameObject.SetActive(isBlocked);
            IsBlocked = isBlocked;
        }

        public void SetInfo(GameResources _gameResources, SupporterData _supporterData)
        {
            _blank.gameObject.SetActive(false);
            this.supportData = _supporterData;
            Sprite sprite = _gameResources.lst_Supporter_sprites[_supporterData.id];
            _profile.sprite = sprite;
            _gemCount.text = _supporterData.powerUnlock.ToString();
            // HP and damage are truncated to int for display; for example, 12.9 shows as "12".
            _hp_text.text = ((int)_supporterData.hp).ToString();
            _damge_text.text = ((int)_supporterData.damage).ToString();
        }

        public void RefreshInfo()
        {
            // Only the texts are refreshed, not the sprite, which suits a level change of the same
            // supporter.
            this._gemCount.text = supportData.powerUnlock.ToString();
            _hp_text.text = ((int)supportData.hp).ToString();
            _damge_text.text = ((int)supportData.damage).ToString();
        }
    }
}
