/*
 * Builds and maintains the list of supporter tiles. On Awake it hooks the remove and full
 * callbacks, turns the saved source records into SupporterData, spawns one tile per entry, and
 * then marks the tiles already in GameSystem's selected list. A removal from the selected window
 * frees the matching tile, and a full selection blocks every unselected tile. After a gacha
 * result, CallBackFromGecha either levels up an owned supporter or adds a new source record, then
 * rebuilds every tile and saves.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
    public class SupporterListSelect : MonoBehaviour
    {
        public GameObject _prefab;
        public Transform _parent;
        public WindowDetail windowDetail;
        public WindowSupporterSelected windowSupporterSelected;
        public List<ItemSupporterSelect> lst_SupporterSelects;
        private List<SupporterData> lst_supporter_data;

        private void Awake()
        {
            // The static callbacks are assigned, not added to, so only the most recently awakened
            // list receives them.
            WindowSupporterSelected.onRemoveSupporter = OnRemoveSupporter;
            WindowSupporterSelected.onFullSupporter = OnFullSupporter;
            lst_supporter_data = GameData.Instance.supporterDataController.GetSupporterRealDatas(GameData.Instance.dataSources.LstSupporterDataSources);
            LoadSupportItem();
            CheckItemSelected();
        }

        private void OnEnable()
        {
            // This relies on Awake having filled lst_supporter_data; Unity runs Awake before
            // OnEnable on the same object.
            if (lst_supporter_data.Count > 0)
            {
                windowDetail.SetInfo(lst_supporter_data[0]);
            }
        }

        void CheckItemSelected()
        {
            foreach (ItemSupporterSelect item in lst_SupporterSelects)
            {
                item.CheckItemBlock();
            }
        }

        void OnRemoveSupporter(SupporterData sd)
        {
            // The tile is found by supporter id.
            ItemSupporterSelect item = lst_SupporterSelects.Where(e => e.supportData.id == sd.id).FirstOrDefault();
            if (item != null)
            {
                GameSystem.Instance.lst_supporterdatas_selected.Remove(item.supportData);
                GameSystem.Instance.SaveSupporterSelected();
                item.IsSelected = false;
                // Clearing the block also hides the overlay, so the freed tile becomes clickable
                // again.
                item.BlockedButton(false);
            }
        }

        void OnFullSupporter(bool isfull)
        {
            BlockButton(isfull);
        }

        /// <summary>
        /// Selected tiles are skipped so that their overlay stays on when the block is lifted.
        /// </summary>
        void BlockButton(bool isBlocked)
        {
            foreach (ItemSupporterSelect i in lst_SupporterSelects)
            {
                if (i.IsSelected == false)
                {
                    i.BlockedButton(isBlocked);
                }
            }
        }

        void LoadSupportItem()
        {
            GameResources gr = GameData.Instance.gameResources;
            foreach (SupporterData sd in lst_supporter_data)
            {
                SpawnSupporterItem(gr, sd);
            }
        }

        public void ClearSupporterItem()
        {
            foreach (ItemSupporterSelect item in lst_SupporterSelects)
            {
                // Destroy takes effect at the end of the frame, while the list is emptied at once
                // so that LoadSupportItem starts from zero.
                Destroy(item.gameObject);
            }
            lst_SupporterSelects.Clear();
        }

        public void CallBackFromGecha(SupporterData _supporterData)
        {
            GameResources gr = GameData.Instance.gameResources;
            bool isContain = GameData.Instance.supporterDataController.IsContian(_supporterData);
            if (isContain)
            {
                SupporterDataSources source = GameData.Instance.dataSources.LstSupporterDataSources.Where(e => e.id == _supporterData.id).FirstOrDefault();
                // A duplicate draw raises levelAttack by one, capped at 10; for example, 10 goes
                // to 11 and is clamped back to 10, so duplicates at the cap change nothing.
                source.levelAttack++;
                source.levelAttack = Mathf.Clamp(source.levelAttack, 0, 10);
                ItemSupporterSelect itemSameId = lst_SupporterSelects.Where(e => e.supportData.id == source.id).FirstOrDefault();
                // The owned supporter's real data is recomputed from the updated source record.
                itemSameId.supportData = GameData.Instance.supporterDataController.GetSupporterRealData(source);
                itemSameId.RefreshInfo();
            }
            else
            {
                SupporterDataSources sds = new SupporterDataSources();
                sds.id = _supporterData.id;
                sds.level = _supporterData.level;
                sds.levelAttack = _supporterData.levelAttack;
                GameData.Instance.dataSources.LstSupporterDataSources.Add(sds);
                // Sorting by id puts the new supporter's tile in id order when the list is
                // rebuilt.
                GameData.Instance.dataSources.LstSupporterDataSources = GameData.Instance.dataSources.LstSupporterDataSources.OrderBy(e => e.id).ToList();
            }

            ClearSupporterItem();
            lst_supporter_data = GameData.Instance.supporterDataController.GetSupporterRealDatas(GameData.Instance.dataSources.LstSupporterDataSources);
            LoadSupportItem();
            // This is called before CheckItemSelected, which reads GameSystem's selected list to
            // restore each new tile's state.
            GameSystem.Instance.UpdateSupporterDataSelected();
            CheckItemSelected();
            bool isfull = windowSupporterSelected.IsFullSupporter();
            // The event is raised only when the slots are full; otherwise the fresh tiles already
            // reflect the selection alone.
            if (isfull && WindowSupporterSelected.onFullSupporter != null)
            {
                WindowSupporterSelected.onFullSupporter(isfull);
            }
            GameData.Instance.gameSaveLoadData.SaveData();
        }

        void SpawnSupporterItem(GameResources _gameResources, SupporterData _supporterData)
        {
            // Each tile is parented, its scale is reset to one and its z is zeroed so it lies flat
            // in the UI.
            GameObject go = Instantiate(_prefab);
            go.transform.SetParent(_parent);
            go.transform.localScale = Vector3.one;
            var pos = go.GetComponent<RectTransform>().anchoredPosition3D;
            pos.z = 0;
            go.GetComponent<RectTransform>().anchoredPosition3D = pos;
            go.GetComponent<ItemSupporterSelect>().SetInfo(_gameResources, _supporterData);
            go.SetActive(true);
            lst_SupporterSelects.Add(go.GetComponent<ItemSupporterSelect>());
        }
    }
}
