/*
 * Works out a tower's next-level values from GameData's per-level arrays. The arrays used depend
 * on whether the tower is the supporter tower or the energy tower.
 */
using UnityEngine;
using DradaLin.UpdateSupporter;

namespace DradaLin.Common
{
    public class TowerDataController
    {
        GameData gameData;

        public TowerDataController(GameData _gameData)
        {
            gameData = _gameData;
        }

        /// <summary>
        /// The tower's next level as a new object, its values from GameData's arrays; the last
        /// entry caps it. The argument stays unchanged.
        /// </summary>
        public TowerBase UpdateTowerData(TowerBase _towerData, DataSpawnType _type)
        {
            TowerBase next = _towerData.ToDerived<TowerBase>();
            switch (_type)
            {
                case DataSpawnType.SUPPORTER_SPAWN:
                    // Levels start at 1 and are capped at the array length; with five entries,
                    // level 5 stays 5 and reads index 4 again.
                    next.level = Mathf.Clamp(_towerData.level + 1, 1, gameData.towerHP.Length);
                    // Index is level - 1, since level 1 maps to the first entry.
                    next.hp = gameData.towerHP[next.level - 1];
                    next.gemUpdate = gameData.towerGem[next.level - 1];
                    break;
                case DataSpawnType.POWER_SPAWN_ENERGY:
                    next.level = Mathf.Clamp(_towerData.level + 1, 1, gameData.MaxPowerCounts.Length);
                    next.power = gameData.MaxPowerCounts[next.level - 1];
                    next.gemUpdate = gameData.GemUPdatePowers[next.level - 1];
                    break;
            }
            return next;
        }
    }
}
