/*
 * Window of selected-supporter slots. It creates GameSystem.supporterCount empty slots, fills them
 * from GameSystem's saved selection on Start, and registers itself as the static
 * onSelectedSupporter handler that list tiles call. Each new selection is added to the shared
 * list, saved, placed in the first free slot and shown in the detail panel. After each placement
 * the full state is broadcast through onFullSupporter so the list can block or unblock its tiles.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
    public class WindowSupporterSelected : MonoBehaviour
    {
        public GameObject _prefab;
        public SupporterListSelect supporterListSelect;
        public List<ItemWindowSupporterSelected> Lst_ItemWindowSupporterSelecteds;
        /// <summary>
        /// These delegates are static and shared: SupporterListSelect assigns the remove and full
        /// handlers, and this window assigns the selected handler.
        /// </summary>
        public static Action<SupporterData> onRemoveSupporter;
        public static Action<SupporterData> onSelectedSupporter;
        public static Action<bool> onFullSupporter;

        private void Awake()
        {
            onSelectedSupporter = OnSelectedSupporter;
            // Slots are created in Awake so they exist before Start fills them from the saved
            // selection.
            EnableSlotSupporterSelect();
        }

        private void Start()
        {
            LoadSupporterOnStart();
            GameSystem.Instance.UpdateSupporterDataSelected();
        }

        void EnableSlotSupporterSelect()
        {
            for (int i = 0; i < GameSystem.Instance.supporterCount; i++)
            {
                GameObject go = Instantiate(_prefab);
                go.transform.SetParent(this.transform);
                go.transform.localScale = Vector3.one;
                var pos = go.GetComponent<RectTransform>().anchoredPosition3D;
                pos.z = 0;
                go.GetComponent<RectTransform>().anchoredPosition3D = pos;
                go.SetActive(true);
                Lst_ItemWindowSupporterSelecteds.Add(go.GetComponent<ItemWindowSupporterSelected>());
            }
        }

        void LoadSupporterOnStart()
        {
            foreach (SupporterData sd in GameSystem.Instance.lst_supporterdatas_selected)
            {
                ShowProfile(sd);
            }
        }

        void OnSelectedSupporter(SupporterData sd)
        {
            GameSystem.Instance.lst_supporterdatas_selected.Add(sd);
            GameSystem.Instance.SaveSupporterSelected();
            ShowProfile(sd);
            supporterListSelect.windowDetail.SetInfo(sd);
        }

        void ShowProfile(SupporterData sd)
        {
            // The supporter goes into the first free slot in creation order; if none is free,
            // nothing is placed, though the full state is still broadcast.
            foreach (ItemWindowSupporterSelected item in Lst_ItemWindowSupporterSelecteds)
            {
                if (item.isBusy == false)
                {
                    item.SetInfo(sd);
                    break;
                }
            }
            bool isfull = IsFullSupporter();
            if (onFullSupporter != null)
            {
                onFullSupporter(isfull);
            }
        }

        /// <summary>
        /// Returns true only when every slot is busy; with zero slots it also returns true.
        /// </summary>
        public bool IsFullSupporter()
        {
            bool isfull = true;
            foreach (ItemWindowSupporterSelected i in Lst_ItemWindowSupporterSelecteds)
            {
                if (i.isBusy == false)
                {
                    isfull = false;
                }
            }
            return isfull;
        }
    }
}
