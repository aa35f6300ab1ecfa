/*
 * Drives the supporter-select scene. It shows the gem and coin totals and keeps them current
 * through GameData events, opens the gacha window, and steps through an ordered array of panels.
 * LoadPlay and BackHome first hide the detail panel; then they move one panel forward or back, or
 * at either end load the play or back scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
    public class SupporterSelectManager : MonoBehaviour
    {
        public string sceneName_play = string.Empty;
        public string sceneName_back = string.Empty;

        public RectTransform window_information;
        public RectTransform window_gecha;
        public RectTransform[] panel;
        public int index_panel = 0;
        public WindowDetail windowDetail;
        [SerializeField]
        private Text _text_gem_count;
        [SerializeField]
        private Text _text_coin_count;

        private void Awake()
        {
            // When the flag is set, the gacha window opens as soon as the scene starts.
            if (GameSystem.Instance.IsSelectItemGacha)
            {
                Gecha();
            }
        }

        private void Start()
        {
            index_panel = 0;
            _text_gem_count.text = Helper.GetLevelString(GameData.Instance.dataSources.Gem, 3);
            _text_coin_count.text = Helper.GetLevelString(GameData.Instance.dataSources.Coin, 3);
            panel[index_panel].gameObject.SetActive(true);
        }

        private void OnEnable()
        {
            // Subscribing in OnEnable and unsubscribing in OnDisable stops the static events from
            // calling a disabled or destroyed manager.
            GameData.onGemData += OnGemData;
            GameData.onCoinData += OnCoinData;
        }

        private void OnDisable()
        {
            GameData.onGemData -= OnGemData;
            GameData.onCoinData -= OnCoinData;
        }

        void OnGemData(int gem)
        {
            _text_gem_count.text = Helper.GetLevelString(gem, 3);
        }

        void OnCoinData(int coin)
        {
            _text_coin_count.text = Helper.GetLevelString(coin, 3);
        }

        public void Gecha()
        {
            Debug.Log("gacha");
            GameSystem.Instance.gachaType = GachaType.EVENT_GACHA;
            window_gecha.gameObject.SetActive(true);
        }

        public void TwiterGacha()
        {
            // The gacha window does not open while timerSystem.isActived is false.
            if (GameSystem.Instance.timerSystem.isActived == false) return;
            GameSystem.Instance.gachaType = GachaType.TWITER_GACHA;
            window_gecha.gameObject.SetActive(true);
        }

        public void LoadPlay()
        {
            // At least one supporter must be selected; otherwise the information window is shown
            // instead.
            if (GameSystem.Instance.lst_supporterdatas_selected.Count >= 1)
            {
                windowDetail.Hide(() =>
                {
                    // With three panels, presses move the index 0 to 1 to 2; at index 2, which is
                    // Length-1, the next press loads the play scene.
                    if (index_panel >= panel.Length - 1)
                    {
                        SceneManager.LoadSceneAsync(sceneName_play);
                    }
                    else
                    {

                        panel[index_panel].gameObject.SetActive(false);
                        this.index_panel++;
                        panel[index_panel].gameObject.SetActive(true);
                    }
                });
            }
            else
            {
                window_information.gameObject.SetActive(true);
            }
        }

        public void BackHome()
        {
            windowDetail.Hide(() =>
            {
                // At the first panel, going back leaves the scene; otherwise the previous panel is
                // shown.
                if (index_panel <= 0)
                {
                    SceneManager.LoadSceneAsync(sceneName_back);
                }
                else
                {
                    panel[index_panel].gameObject.SetActive(false);
                    this.index_panel--;
                    panel[index_panel].gameObject.SetActive(true);
                }
            });
        }
    }
}
