/*
 * Holds the player's saved progress: level results keyed by level number, supporter and item
 * lists, and gem and coin balances that start at 300. Setting Gem or Coin stores the value, then
 * raises the matching GameData callback when one is registered, so listeners hear of each change.
 * Level is not kept on its own; its getter recomputes it from how many levels have results.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DradaLin.Common
{
    public class DataSources 
    {
        public TowerData towerData;
        public Dictionary<int, LevelData> DicLevelData;
        public List< SupporterDataSources> LstSupporterDataSources;
        public List<ItemData> LstItemDatas;
        int level = 1;
        int gem = 300;
        int coin = 300;

        public DataSources()
        {
            DicLevelData = new Dictionary<int, LevelData>();
            LstSupporterDataSources = new List<SupporterDataSources>();
            LstItemDatas = new List<ItemData>();
        }

        public int Level
        {
            get
            {
                // Reading recomputes level as the number of recorded levels plus one, discarding
                // any value set earlier; with four entries it returns 5.
                level = DicLevelData.Count + 1;
                return level;
            }

            set
            {
                level = value;
            }
        }

        public int Gem
        {
            get
            {
                return gem;
            }

            set
            {
                gem = value;
                if (GameData.onGemData != null)
                    GameData.onGemData(gem);
            }
        }

        public int Coin
        {
            get
            {
                return coin;
            }

            set
            {
                coin = value;
                if (GameData.onCoinData != null)
                    GameData.onCoinData(coin);
            }
        }

        /// <summary>
        /// Records three stars for each level from 'from' to 'to' inclusive, replacing any existing
        /// entry and resetting its score to 0; if from is greater than to, nothing changes.
        /// </summary>
        public void SetFullStarToLevel(int from,int to)
        {
            for(int i = from;i <= to; i++)
            {
                LevelData levelDataInput = new LevelData();
                levelDataInput.level = i;
                levelDataInput.star = 3;
                if(DicLevelData.ContainsKey(levelDataInput.level))
                {
                    // Remove followed by Add replaces the entry; Add alone would throw on the
                    // duplicate key.
                    DicLevelData.Remove(levelDataInput.level);
                    DicLevelData.Add(levelDataInput.level, levelDataInput);
                }
                else
                {
                    DicLevelData.Add(levelDataInput.level, levelDataInput);
                }               
            }
        }
    }
}
