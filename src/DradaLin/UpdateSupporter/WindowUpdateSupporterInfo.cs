/*
 * Confirmation window for spending gems on one of three purchases: a supporter level, a tower
 * level or one more boost item. A card sets statusUpdate and calls the matching SetInfo, which
 * stores the card, works out the price and, for supporters and towers, asks the data controllers
 * for the next-level data and shows current and next values side by side. UpdateSupporter then
 * checks the gem total, applies the purchase through the stored card, closes the window, deducts
 * the gems and saves. The mode must be set before SetInfo, because SetInfo and UpdateSupporter
 * both branch on it.
 */
using UnityEngine;
using UnityEngine.UI;

using DradaLin.Common;

namespace DradaLin.UpdateSupporter
{
    public class WindowUpdateSupporterInfo : MonoBehaviour
    {
        public Property property;
        public PropertyItemBoost propertyItemBoost;
        /// <summary>
        /// Read by the supporter SetInfo to decide whether damage rows appear, and by
        /// UpdateSupporter to pick which card to update.
        /// </summary>
        public StatusUpdate statusUpdate;
        [Header("Update Supporter")]
        public SupporterData current_supporterData;
        public SupporterData next_supporterData;
        public ItemSupporterUpdate itemSupporterUpdate;
        public GameObject windowGemInfo;
        [Header("Update Tower")]
        public TowerItem towerItem;
        public TowerBase current_towerData;
        public TowerBase next_towerData;
        [Header("Item Boost")]
        public ItemData itemData;
        public ItemBoost itemBoost;
        [Header("Window")]
        public GameObject window_supporter_update;
        public GameObject window_item_update;
        /// <summary>
        /// Gem price of the pending purchase, set by whichever SetInfo ran last.
        /// </summary>
        public int gem_udpate_count;


        /// <summary>
        /// true shows the health and damage rows and hides the energy rows; false does the
        /// opposite, for energy towers.
        /// </summary>
        public void ShowDetailPlayer(bool isShow)
        {
            property.current_parent_Health.gameObject.SetActive(isShow);
            property.current_parnet_Damage.gameObject.SetActive(isShow);
            property.current_parent_Energy_Max.gameObject.SetActive(!isShow);
            property.current_parent_Energy_Time.gameObject.SetActive(!isShow);

            property.next_parent_Health.gameObject.SetActive(isShow);
            property.next_parnet_Damage.gameObject.SetActive(isShow);
            property.next_parent_Energy_Max.gameObject.SetActive(!isShow);
            property.next_parent_Energy_Time.gameObject.SetActive(!isShow);
        }

        public void SetInfo(SupporterData _supporterData, ItemSupporterUpdate _itemSupporterUpdate)
        {
            ShowDetailPlayer(true);
            window_supporter_update.SetActive(true);
            window_item_update.SetActive(false);

            itemSupporterUpdate = _itemSupporterUpdate;
            current_supporterData = _supporterData;
            SupporterDataSources supporterDataSources =
                GameData.Instance.supporterDataController.UpdateLevelSupporter(current_supporterData.id);

            next_supporterData = GameData.Instance.supporterDataController.GetSupporterRealData(supporterDataSources);

            Sprite sp = GameData.Instance.gameResources.lst_Supporter_sprites[current_supporterData.id];
            property.profile.sprite = sp;
            property.name_text.text = current_supporterData.name;
            // The price comes from the current level's data, not from the next level.
            gem_udpate_count = _supporterData.gemUpdate;
            property.text_gem_update_count.text = gem_udpate_count.ToString();

            property.current_level.text = "Lv " + current_supporterData.level;
            property.current_hp_text.text = ((int)current_supporterData.hp).ToString();
            // The row two levels above the text is hidden when health is zero or less; the same
            // check is used for the next level.
            property.current_hp_text.transform.parent.parent.gameObject.SetActive(current_supporterData.hp > 0 ? true : false);

            property.current_damage_text.text = ((int)current_supporterData.damage).ToString();
            // Damage rows show only in supporter mode, so a supporter card that did not set
            // statusUpdate to SUPPORTER would hide them.
            property.current_damage_text.transform.parent.parent.gameObject.SetActive((statusUpdate == StatusUpdate.SUPPORTER) ? true : false);

            property.next_level.text = "Lv " + next_supporterData.level;
            property.next_hp_text.text = ((int)next_supporterData.hp).ToString();
            property.next_hp_text.transform.parent.parent.gameObject.SetActive(next_supporterData.hp > 0 ? true : false);

            property.next_damage_text.text = ((int)next_supporterData.damage).ToString();
            property.next_damage_text.transform.parent.parent.gameObject.SetActive((statusUpdate == StatusUpdate.SUPPORTER) ? true : false);
        }

        public void SetInfo(TowerBase towerData, TowerItem _towerItem)
        {
            // Energy towers show the energy rows; every other tower type shows health and damage
            // rows.
            ShowDetailPlayer((_towerItem.type == DataSpawnType.POWER_SPAWN_ENERGY) ? false : true);
            window_supporter_update.SetActive(true);
            window_item_update.SetActive(false);

            towerItem = _towerItem;
            current_towerData = towerData;

            next_towerData = GameData.Instance.towerDataController.UpdateTowerData(current_towerData, _towerItem.type);

            Sprite sp = _towerItem.GetSprite();
            property.profile.sprite = sp;
            property.name_text.text = current_towerData.name;
            gem_udpate_count = towerData.gemUpdate;
            property.text_gem_update_count.text = gem_udpate_count.ToString();
            if (_towerItem.type != DataSpawnType.POWER_SPAWN_ENERGY)
            {
                property.current_level.text = "Lv " + current_towerData.level;
                property.current_hp_text.text = ((int)current_towerData.hp).ToString();
                property.current_hp_text.transform.parent.parent.gameObject.SetActive(current_towerData.hp > 0 ? true : false);

                // Towers other than energy towers have no damage figure, so the damage rows are
                // filled with "0" and hidden.
                property.current_damage_text.text = "0";
                property.current_damage_text.transform.parent.parent.gameObject.SetActive(false);

                property.next_level.text = "Lv " + next_towerData.level;
                property.next_hp_text.text = ((int)next_towerData.hp).ToString();
                property.next_hp_text.transform.parent.parent.gameObject.SetActive(next_towerData.hp > 0 ? true : false);

                property.next_damage_text.text = "0";
                property.next_damage_text.transform.parent.parent.gameObject.SetActive(false);
            }
            else if (_towerItem.type == DataSpawnType.POWER_SPAWN_ENERGY)
            {
                property.current_level.text = "Lv " + current_towerData.level;
                // In the energy branch the damage text's grandparent is turned on, while the
                // health texts are left as they were.
                property.current_damage_text.transform.parent.parent.gameObject.SetActive(true);
                property.current_max.text = current_towerData.power.ToString();
                // Rate is power divided by timeSeconds with two decimals and a per-second suffix;
                // a quotient of 2.5 shows as "2.50/秒 ".
                property.current_speed.text = ((current_towerData.power / current_towerData.timeSeconds)).ToString("0.00") + "/秒 ";

                property.next_level.text = "Lv " + next_towerData.level;
                property.next_damage_text.transform.parent.parent.gameObject.SetActive(true);
                property.next_max.text = next_towerData.power.ToString();
                property.next_speed.text = (next_towerData.power / next_towerData.timeSeconds).ToString("0.00") + "/秒 ";
            }
        }

        /// <summary>
        /// Does not set statusUpdate itself; ItemBoost.BuyItem sets ITEM_BOOST first.
        /// </summary>
        public void SetInfo(ItemData _itemData, ItemBoost _itemBoost)
        {
            window_supporter_update.SetActive(false);
            window_item_update.SetActive(true);
            itemBoost = _itemBoost;
            itemData = _itemData;
            gem_udpate_count = itemData.gemBuy;
            Sprite sp = GameData.Instance.gameResources.lst_Item_Sprites[_itemData.id];
            propertyItemBoost.profile.sprite = sp;

            propertyItemBoost.text_name.text = itemData.name;
            propertyItemBoost.text_item_count.text = "X " + itemData.count;
            propertyItemBoost.text_gem_buy_count.text = itemData.gemBuy.ToString();
        }

        /// <summary>
        /// Order per branch: update the card, close the window, deduct gems, save; a mode matching
        /// none of the three branches charges nothing.
        /// </summary>
        public void UpdateSupporter()
         {           
            if (GameData.Instance.dataSources.Gem >= gem_udpate_count)
            {
                if (statusUpdate == StatusUpdate.SUPPORTER)
                {
                    itemSupporterUpdate.UpdateInfo(next_supporterData);
                    this.gameObject.SetActive(false);
                    GameData.Instance.dataSources.Gem -= gem_udpate_count;
                    GameData.Instance.gameSaveLoadData.SaveData();
                }
                else if (statusUpdate == StatusUpdate.TOWER)
                {
                    towerItem.UpdateInfo(next_towerData);
                    this.gameObject.SetActive(false);
                    GameData.Instance.dataSources.Gem -= gem_udpate_count;
                    GameData.Instance.gameSaveLoadData.SaveData();
                }

                if (statusUpdate == StatusUpdate.ITEM_BOOST)
                {
                    itemBoost.UpdateInfo();
                    this.gameObject.SetActive(false);
                    GameData.Instance.dataSources.Gem -= gem_udpate_count;
                    GameData.Instance.gameSaveLoadData.SaveData();
                }
            }
            else
            {
                // Too few gems: nothing is bought and the gem information screen is shown.
                ScreenInformation.Instance.ShowGemInformation();
            }
             
        }


        [System.Serializable]
        public class Property
        {
            public Image profile;
            public Text name_text;
            public Text text_gem_update_count;
            [Header("current level")]
            public RectTransform current_parent_Health;
            public RectTransform current_parnet_Damage;
            public RectTransform current_parent_Energy_Max;
            public RectTransform current_parent_Energy_Time;
            public Text current_level;
            public Text current_hp_text;
            public Text current_damage_text;
            public Text current_max;
            public Text current_speed;

            [Header("next level")]
            public RectTransform next_parent_Health;
            public RectTransform next_parnet_Damage;
            public RectTransform next_parent_Energy_Max;
            public RectTransform next_parent_Energy_Time;
            public Text next_level;
            public Text next_hp_text;
            public Text next_damage_text;
            public Text next_max;
            public Text next_speed;
        }

        [System.Serializable]
        public class PropertyItemBoost
        {
            public Image profile;
            public Text text_name;
            public Text text_item_count;
            public Text text_gem_buy_count;
        }
    }
}
