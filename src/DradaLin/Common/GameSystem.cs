/*
 * A second singleton created on first access and kept across scene loads. It holds gacha weights,
 * the new-game and first-gacha flags stored in PlayerPrefs, two timer objects, the item skill
 * controller, and the supporters and items the player has selected. Initialize gets GameData,
 * builds the controller, and creates and starts both timers as children. Selected supporters are
 * saved as JSON in PlayerPrefs. GameData loads them and then rebuilds each one from the current
 * data sources, so saved copies reflect the current supporter state.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DradaLin.ScreenSupporterSelect;

namespace DradaLin.Common
{
    public class GameSystem : MonoBehaviour
    {
        /// <summary>
        /// Four weights that add up to 100.
        /// </summary>
        public float[] percentage_Gecha = { 50f, 30f, 15f, 5f };
        public int supporterMaxLevel = 9;
        public GachaType gachaType;
        public TimerSystem timerSystem;
        public VideoAdsTimerSystem videoAdsTimerSystem;
        private bool _isGachaFirst;

        public bool IsGechaFirst
        {
            get
            {
                // Unlike the other flags, this one defaults to 0, so it reads false until it is
                // set, and any nonzero stored value reads true.
                _isGachaFirst = PlayerPrefs.GetInt("IsGechaFirst", 0) == 0 ? false : true;
                return _isGachaFirst;
            }
            set
            {
                _isGachaFirst = value;
                PlayerPrefs.SetInt("IsGechaFirst", _isGachaFirst ? 1 : 0);
            }
        }

        public int supporterCount { get; set; }
        public int itemCount { get; set; }
        public bool IsSelectItemGacha { get; set; }
        private static GameSystem ins;
        private bool _isNewgame = true;
        public bool IsNewGame
        {
            get
            {
                // A missing key reads as a new game. GameData sets this to false once it has
                // seeded and saved.
                _isNewgame = PlayerPrefs.GetInt("IsNewGame", 1) == 1 ? true : false;
                return _isNewgame;
            }
            set
            {
                _isNewgame = value;
                PlayerPrefs.SetInt("IsNewGame", _isNewgame ? 1 : 0);
            }
        }
        public static GameSystem Instance
        {
            get
            {
                if (ins == null)
                {
                    ins = new GameObject("GameSystem").AddComponent<GameSystem>();
                    ins.Initialize();
                    DontDestroyOnLoad(ins.gameObject);
                }
                return ins;
            }
        }
        public GameData gameData;
        public List<SupporterData> lst_supporterdatas_selected;
        public List<ItemData> lst_item_selected;

        public ItemSkillController itemSkillController;

        void Initialize()
        {
            // When GameData's own setup triggered this call, the GameData returned here is only
            // partly built, and the controller below keeps that reference.
            gameData = GameData.Instance;
            levelStarProperty = new LevelStarProperty();
            supporterCount = 4;
            itemCount = 1;
            lst_item_selected = new List<ItemData>();
            itemSkillController = new ItemSkillController(gameData, this);
            videoAdsTimerSystem = new GameObject("VideoAdsTimerSystem").AddComponent<VideoAdsTimerSystem>();
            // The timers are parented under this persistent object so they survive scene loads
            // with it.
            videoAdsTimerSystem.transform.SetParent(transform);
            videoAdsTimerSystem.StartTime();

            timerSystem = new GameObject("TimerSystem").AddComponent<TimerSystem>();
            timerSystem.transform.SetParent(transform);
            timerSystem.StartTime();
        }

        public void LoadSupporterSelected()
        {
            string json = PlayerPrefs.GetString("SaveSupporter", string.Empty);
            lst_supporterdatas_selected = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SupporterData>>(json);
            // A null result becomes an empty list, so rebuilding and saving can always iterate
            // over it.
            if (lst_supporterdatas_selected == null)
            {
                lst_supporterdatas_selected = new List<SupporterData>();
            }
        }

        public void SaveSupporterSelected()
        {
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(lst_supporterdatas_selected);
            PlayerPrefs.SetString("SaveSupporter", json);
        }

        /// <summary>
        /// Обновление выбранных саппортов
        /// </summary>
        public void UpdateSupporterDataSelected()
        {
            // Replaces the stored copies with fresh data, drops entries whose id is no longer in
            // the data sources, and then saves the result.
            lst_supporterdatas_selected = GetSupporterDataSelectNew(lst_supporterdatas_selected);
            SaveSupporterSelected();
        }

        private List<SupporterData> GetSupporterDataSelectNew(List<SupporterData> lst_supporter_selected)
        {
            // GameData.Instance is fetched again here because this can run during GameData's
            // setup, before this object's own Initialize has filled the gameData field.
            gameData = GameData.Instance;
            if (lst_supporter_selected == null)
            {
                lst_supporter_selected = new List<SupporterData>();
            }
            List<SupporterData> new_supporters_selected = new List<SupporterData>();
            // Order is kept, and duplicate ids stay duplicated. For example, saved ids [0, 3] with
            // only id 0 in the data sources give a one-entry list.
            foreach (SupporterData sd in lst_supporter_selected)
            {
                SupporterDataSources supporterDataSources = gameData.dataSources.LstSupporterDataSources.Where(e => e.id == sd.id).FirstOrDefault();
                if (supporterDataSources != null)
                {
                    SupporterData realData = GameData.Instance.supporterDataController.GetSupporterRealData(supporterDataSources);
                    new_supporters_selected.Add(realData);
                }
            }
            return new_supporters_selected;
        }


        public Level current_level;

        public LevelStarProperty levelStarProperty;

        public int GemVideoAdsReward;

        public class LevelStarProperty
        {
            public bool IsUserActionSkill;
            public bool IsUseItemSkill;
            public bool IsEnemyAttackTower;
        }
    }
}
