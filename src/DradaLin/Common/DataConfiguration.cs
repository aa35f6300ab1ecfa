/*
 * Loads the game's fixed data by filling this object's lists from the JSON text asset. It then
 * gives the levels to GameData and makes the first one current.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using UnityEngine;

namespace DradaLin.Common
{
    /// <summary>
    /// The game's fixed data, read from Resources/Data/configuration: supporters, items, towers,
    /// enemies and levels.
    /// </summary>
    public class DataConfiguration
    {
        public List<SupporterData> Lst_supporterDatas;
        public List<ItemData> Lst_ItemDatas;
        public List<EnemyData> Lst_EnemyDatas;
        public TowerData towerData;
        public List<Level> levels;

        public DataConfiguration(GameData _gameData)
        {
            TextAsset textAsset = Resources.Load<TextAsset>("Data/configuration");
            // PopulateObject writes JSON values into the public fields whose names match its keys.
            JsonConvert.PopulateObject(textAsset.text, this);
            _gameData.levels = levels;
            // Throws if the configuration has no levels.
            _gameData.gameSystem.current_level = levels[0];
        }

        public SupporterData GetSupporterDataByID(int id)
        {
            // Gives null when no supporter has the id, and the first match when ids repeat.
            return Lst_supporterDatas.Where(e => e.id == id).FirstOrDefault();
        }
    }
}
