/*
 * Builds two tower entries in a UI list when the window wakes: one for the supporter tower and one
 * for the energy power spawn. Each entry's data comes from the shared tower data and is passed,
 * with its type, to a TowerItem. Show and Hide toggle the whole window.
 */
using UnityEngine;
using DradaLin.Common;

namespace DradaLin.UpdateSupporter
{
    public class WindowUpdateTowerSupporter : MonoBehaviour
    {
        public GameObject _prefab;
        public Transform _content;
        public Sprite[] _sprite_towers;

        private void Awake()
        {
            SpawnItem(DataSpawnType.SUPPORTER_SPAWN);
            SpawnItem(DataSpawnType.POWER_SPAWN_ENERGY);
        }

        void SpawnItem(DataSpawnType _TYPE)
        {
            TowerBase _towerData = GetData(_TYPE);
            TowerItem _item = GetTowerItem();
            _item.SetInfo(_towerData, _TYPE);
        }

        TowerBase GetData(DataSpawnType _TYPE)
        {
            // ENEMY_SPAWN has a mapping here, but Awake never requests it. Any type without a case
            // returns null, and SpawnItem passes that null on to SetInfo.
            switch (_TYPE)
            {
                case DataSpawnType.ENEMY_SPAWN:
                    return GameData.Instance.dataSources.towerData.towerEnemy;
                case DataSpawnType.SUPPORTER_SPAWN:
                    return GameData.Instance.dataSources.towerData.towerSupporter;
                case DataSpawnType.POWER_SPAWN_ENERGY:
                    return GameData.Instance.dataSources.towerData.powerSpawnEnergy;
            }
            return null;
        }

        TowerItem GetTowerItem()
        {
            // Each call creates a new entry that SetParent places last under _content. The order
            // of the SpawnItem calls in Awake therefore sets the order of the entries.
            GameObject _item = Instantiate(_prefab);
            _item.transform.SetParent(_content);
            _item.transform.localScale = Vector3.one;
            _item.SetActive(true);
            return _item.GetComponent<TowerItem>();
        }

        public void Show()
        {
            gameObject.SetActive(true);
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
