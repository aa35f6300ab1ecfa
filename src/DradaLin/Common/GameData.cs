/*
 * A singleton created on first access and kept across scene loads. It holds balance tables, the
 * music and sound switches stored in PlayerPrefs, and the controllers and saved data sources.
 * Initialize builds the configuration, resources and controllers, then loads the save. On a new
 * game it seeds one supporter, the configured items and the tower data, saves, and clears the
 * new-game flag. It then rebuilds the selected supporters. GameData and GameSystem each request
 * the other's Instance during setup. Item count changes are saved as soon as they are made.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DradaLin.ScreenSupporterSelect;

namespace DradaLin.Common
{
    public class GameData : MonoBehaviour
    {
        #region Properties
        public int Power { get; set; }
        public int MaxPower { get; set; }
        public int[] MaxPowerCounts = { 60, 75, 90, 105, 120, 150, 180, 210, 255, 300 };
        public int[] GemUPdatePowers = { 300, 400, 550, 700, 900, 1200, 1500, 1900, 2400, 3000 };
        public int[] towerHP = { 100, 200, 400, 700, 1100, 1500, 2000, 2500, 3000 };
        public int[] towerGem = { 200, 400, 700, 1100, 1500, 2000, 2500, 3000, 3500 };
        private bool isMusic = true;
        public bool IsMusic
        {
            get
            {
                // The getter reads PlayerPrefs again on every access, so the field is only a
                // cache. A missing key means on, and any stored value other than 1 reads as off.
                isMusic = PlayerPrefs.GetInt("IsMusic", 1) == 1 ? true : false;
                return isMusic;
            }
            set
            {
                isMusic = value;
                PlayerPrefs.SetInt("IsMusic", isMusic ? 1 : 0);
            }
        }

        private bool isSound = true;
        public bool IsSound
        {
            get
            {
                // Works the same way as IsMusic, under the "IsSound" key.
                isSound = PlayerPrefs.GetInt("IsSound", 1) == 1 ? true : false;
                return isSound;
            }
            set
            {
                isSound = value;
                PlayerPrefs.SetInt("IsSound", isSound ? 1 : 0);
            }
        }

        private static GameData ins;
        public static GameData Instance
        {
            get
            {
                // ins is set before Initialize runs, so re-entrant Instance calls during
                // Initialize (GameSystem does this) get the half-built object instead of creating
                // a second one.
                if (ins == null)
                {
                    ins = new GameObject("GameData").AddComponent<GameData>();
                    ins.Initialize();
                    // Only this getter assigns ins, so a GameData placed in a scene some other way
                    // is not registered as the instance.
                    DontDestroyOnLoad(ins.gameObject);
                }
                return ins;
            }
        }

        public static Action<int> onGemData;
        public static Action<int> onCoinData;
        public GameSystem gameSystem;

        [Header("Property")]
        public GameResources gameResources;
        public DataConfiguration dataConfiguration;
        public SupporterDataController supporterDataController;
        public TowerDataController towerDataController;
        public GameSaveLoadData gameSaveLoadData;
        public DataSources dataSources;
        public List<Level> levels;
        #endregion

        void Initialize()
        {
            Application.targetFrameRate = 60;
            // If GameSystem is created here, its setup receives this object while dataSources and
            // the controllers are still null.
            gameSystem = GameSystem.Instance;
            // The configuration must exist before the new-game branch reads its item list and
            // tower data.
            LoadDataConfiguration();
            gameResources = Resources.Load<GameResources>("ScriptableData/GameResources");
            dataSources = new DataSources();
            gameSaveLoadData = new GameSaveLoadData(this);
            supporterDataController = new SupporterDataController(this);
            towerDataController = new TowerDataController(this);
            // Saved data is loaded before the new-game check. A new game then overwrites the item
            // and tower fields and saves over the load.
            gameSaveLoadData.LoadData();

            if (gameSystem.IsNewGame)
            {
                InitializeSupporterDataSources();
                dataSources.LstItemDatas = dataConfiguration.Lst_ItemDatas;
                dataSources.towerData = dataConfiguration.towerData;
                gameSaveLoadData.SaveData();
                // The next start reads this save back instead of seeding a new game over it.
                gameSystem.IsNewGame = false;
            }

            // Must run after LoadData, because the selected supporters are rebuilt from the loaded
            // dataSources.
            gameSystem.LoadSupporterSelected();
            gameSystem.UpdateSupporterDataSelected();
        }
        /// <summary>
        /// Each AddItemCount call saves, so adding the four items writes the save four times.
        /// </summary>
        void InitializedItem()
        {
            AddItemCount(ItemSkillType.ITEM_HP, 1);
            AddItemCount(ItemSkillType.ITEM_ATK, 1);
            AddItemCount(ItemSkillType.ITEM_SPEED, 1);
            AddItemCount(ItemSkillType.ITEMP_EARN_GOLD, 1);
        }

        void LoadDataConfiguration()
        {
            dataConfiguration = new DataConfiguration(this);
        }

        public void InitializeSupporterDataSources()
        {
            SupporterDataSources supporterDataSources = new SupporterDataSources();
            supporterDataSources.id = 0;
            supporterDataSources.level = 1;
            supporterDataSources.levelAttack = 1;
            dataSources.LstSupporterDataSources.Add(supporterDataSources);
        }

        /// <summary>
        /// Adds one entry per configured supporter, with ids 0 to Count-1 at supporterMaxLevel (9
        /// by default) and attack level 10. Existing entries are not checked, so after a new-game
        /// seed id 0 appears twice.
        /// </summary>
        void AddPlayerAll()
        {
            for (int i = 0; i < dataConfiguration.Lst_supporterDatas.Count; i++)
            {
                SupporterDataSources supporterDataSources = new SupporterDataSources();
                supporterDataSources.id = i;
                supporterDataSources.level = gameSystem.supporterMaxLevel;
                supporterDataSources.levelAttack = 10;
                dataSources.LstSupporterDataSources.Add(supporterDataSources);
            }
        }

        public void AddItemCount(ItemSkillType type, int count)
        {
            // Only the first item with the given type is changed, and the whole data set is saved
            // on each call.
            ItemData itemData = dataSources.LstItemDatas.Where(e => e.itemType == type).FirstOrDefault();
            itemData.count += count;
            gameSaveLoadData.SaveData();
        }

        public void RemoveItemCount(ItemSkillType type)
        {
            ItemData itemData = dataSources.LstItemDatas.Where(e => e.itemType == type).FirstOrDefault();
            itemData.count--;
            // The decrement comes before the clamp, so a count of 0 becomes -1 and then returns to
            // 0. It never stays negative.
            itemData.count = Mathf.Clamp(itemData.count, 0, int.MaxValue);
            gameSaveLoadData.SaveData();
        }
    }
}
