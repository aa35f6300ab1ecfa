/*
 * Saves and loads GameData's DataSources as JSON through BinaryDataHelper, using one fixed file
 * under the persistent data path. LoadData falls back to a fresh DataSources whenever
 * deserialization gives null.
 */
using UnityEngine;
using Newtonsoft.Json;

namespace DradaLin.Common
{
    public class GameSaveLoadData
    {
        GameData gameData;
        /// <summary>
        /// The path is built once per instance, when the object is constructed.
        /// </summary>
        string path_data = Application.persistentDataPath + "/gamedata";

        public GameSaveLoadData(GameData _gameData)
        {
            gameData = _gameData;
        }

        public void SaveData()
        {
            string data_to_save = JsonConvert.SerializeObject(gameData.dataSources);
            BinaryDataHelper.WriteBinaryData(path_data, data_to_save);
        }

        public void LoadData()
        {
            string data_string = BinaryDataHelper.LoadFromBinaryToString(path_data);
            gameData.dataSources = JsonConvert.DeserializeObject<DataSources>(data_string);
            // A null result, such as Json.NET gives for an empty string, is replaced by defaults:
            // 300 gems, 300 coins and no level results.
            if(gameData.dataSources == null)
                gameData.dataSources = new DataSources();
        }
    }
}
