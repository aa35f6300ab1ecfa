/*
 * Shows one supporter card with its level, attack bonus, health, damage and lock state, and opens
 * the shared upgrade window when an unlocked card is pressed. After the window confirms an upgrade
 * it calls UpdateInfo with the next-level data, which redraws the card and writes the new level
 * back to the supporter data controller. CallGacha leaves for the selection scene with a flag
 * telling it to open in item-gacha mode.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using DradaLin.Common;

namespace DradaLin.UpdateSupporter
{
    public class ItemSupporterUpdate : MonoBehaviour
    {
        public Property property;
        public SupporterData supporterData;
        public WindowUpdateSupporterInfo windowUpdateSupporterInfo;
        public bool IsUnlock;
        
        public void SetInfo(SupporterData _supporterData, bool _isUnlock = false)
        {
            supporterData = _supporterData;
            Sprite sp = GameData.Instance.gameResources.lst_Supporter_sprites[supporterData.id];

            property.profile.sprite = sp;
            property.name_text.text = supporterData.name;
            property.level_text.text = "Lv " + supporterData.level;
            // The bonus badge appears only when levelAttack is above 1; for example levelAttack 3
            // shows the badge with "+2", and levelAttack 1 hides it.
            property.circle_attack_level.gameObject.SetActive(supporterData.levelAttack-1 > 0 );
            property.attack_level.text = "+" + (supporterData.levelAttack-1);
            property.hp_text.text = ((int)supporterData.hp).ToString();
            property.damage_text.text = ((int)supporterData.damage).ToString();
            // Upgrades stop at the level cap, so only a level below it can be raised.
            property.buttonUpdate.interactable = supporterData.level < GameSystem.Instance.supporterMaxLevel ? true : false;
            this.gameObject.SetActive(true);
            // IsUnlock gates UpdateSupporter, and the lock overlay is shown exactly when the card
            // is locked.
            if (_isUnlock)
            {
                IsUnlock = true; property.lock_item.gameObject.SetActive(false);
            }
            else
            {
                IsUnlock = false; property.lock_item.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Redraws only the level, stats and upgrade button; the attack badge and lock overlay keep
        /// what SetInfo set.
        /// </summary>
        public void UpdateInfo(SupporterData _supporterData)
        {           
            supporterData = _supporterData;
            Sprite sp = GameData.Instance.gameResources.lst_Supporter_sprites[supporterData.id];

            property.profile.sprite = sp;
            property.name_text.text = supporterData.name;
            property.level_text.text = "Lv " + supporterData.level;
            property.hp_text.text = ((int)supporterData.hp).ToString();
            property.damage_text.text = ((int)supporterData.damage).ToString();
            property.buttonUpdate.interactable = supporterData.level < GameSystem.Instance.supporterMaxLevel ? true : false;

            /** Update data to data */
            GameData.Instance.supporterDataController.UpdateSupporterLevelOnList(supporterData);
        }

        public void UpdateSupporter()
        {
            // Presses on a locked card are ignored, so the upgrade window never opens for it.
            if (!IsUnlock) { return; }

            windowUpdateSupporterInfo.statusUpdate = StatusUpdate.SUPPORTER;
            windowUpdateSupporterInfo.SetInfo(supporterData, this);
            windowUpdateSupporterInfo.gameObject.SetActive(true);
        }

        public void CallGacha()
        {
            // Set before the scene loads; LoadPlay in the controller clears the same flag for the
            // normal entry.
            GameSystem.Instance.IsSelectItemGacha = true;
            SceneManager.LoadSceneAsync("SupporterSelect");
        }

        [System.Serializable]
        public class Property
        {
            public RectTransform circle_attack_level;
            public Text attack_level;

            public Image profile;
            public Text name_text;
            public Text level_text;
            public Text hp_text;
            public Text damage_text;
            public RectTransform lock_item;
            public Button buttonUpdate;
        }
    }
}
