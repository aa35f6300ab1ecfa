using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

namespace DradaLin.UpdateSupporter
{
    /// <summary>
    /// One tower row on the upgrade screen: the supporter tower shows its hp, the energy tower its
    /// max power and its power per second.
    /// </summary>
    public class TowerItem : MonoBehaviour
    {
        public Property property;
        public TowerBase towerData;
        public DataSpawnType type;
        public WindowUpdateSupporterInfo windowUpdateSupporterInfo;
        public WindowUpdateTowerSupporter windowUpdateTowerSupporter;

        public void SetInfo(TowerBase _towerData, DataSpawnType _type)
        {
            towerData = _towerData;
            type = _type;
            property.profile.sprite = GetSprite();
            property.name_text.text = towerData.name;
            property.level_text.text = "Lv " + towerData.level;
            bool isEnergy = type == DataSpawnType.POWER_SPAWN_ENERGY;
            property.hp_text.gameObject.SetActive(!isEnergy);
            property.max_text.gameObject.SetActive(isEnergy);
            property.speed_text.gameObject.SetActive(isEnergy);
            property.hp_text.text = ((int)towerData.hp).ToString();
            property.max_text.text = towerData.power.ToString();
            property.speed_text.text = isEnergy ? (towerData.power / towerData.timeSeconds).ToString("0.00") + "/秒 " : string.Empty;
        }

        /// <summary>
        /// The tower pictures follow DataSpawnType's order after NONE.
        /// </summary>
        public Sprite GetSprite()
        {
            return windowUpdateTowerSupporter._sprite_towers[(int)type - 1];
        }

        public void UpdateTower()
        {
            windowUpdateSupporterInfo.statusUpdate = StatusUpdate.TOWER;
            windowUpdateSupporterInfo.SetInfo(towerData, this);
            windowUpdateSupporterInfo.gameObject.SetActive(true);
        }

        /// <summary>
        /// Shows the next level and writes it into the saved tower data; the confirm window saves.
        /// </summary>
        public void UpdateInfo(TowerBase _towerData)
        {
            TowerData data = GameData.Instance.dataSources.towerData;
            if (type == DataSpawnType.POWER_SPAWN_ENERGY)
            {
                data.powerSpawnEnergy = _towerData.ToDerived<PowerSpawnEnergy>();
                SetInfo(data.powerSpawnEnergy, type);
            }
            else
            {
                data.towerSupporter = _towerData.ToDerived<TowerSupporter>();
                SetInfo(data.towerSupporter, type);
            }
        }

        [System.Serializable]
        public class Property
        {
            public Image profile;
            public Text name_text;
            public Text level_text;
            public Text hp_text;
            public Text max_text;
            public Text speed_text;
        }
    }
}
