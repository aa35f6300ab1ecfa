/*
 * Runs the upgrade screen: it shows the gem and coin totals, switches between three tabs
 * (supporter upgrades, tower upgrades and boost items) and leaves for other scenes. The totals are
 * set once in Awake and then kept current through GameData's static gem and coin events while the
 * object is enabled. Each tab method highlights its own tab button and shows its window while
 * hiding the other two.
 */
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;
using UnityEngine.SceneManagement;

namespace DradaLin.UpdateSupporter
{
    public class WindowUpdateSupporterController : MonoBehaviour
    {
        public RectTransform buttonPlay;
        [SerializeField]
        private Text gem_count_text;
        [SerializeField]
        private Text coin_coutText;

        [SerializeField]
        private RectTransform button_window_update_supporter;

        [SerializeField]
        private RectTransform button_window_update_tower_supporter;

        [SerializeField]
        private RectTransform button_window_buy_item_boost;

        public Property property;
        /// <summary>
        /// Opens on the supporter tab every time the screen is created.
        /// </summary>
        private void Awake()
        {
            SMPAnimationButtonExtension.Bound(buttonPlay);
            gem_count_text.text = Helper.GetLevelString(GameData.Instance.dataSources.Gem, 3);
            coin_coutText.text = Helper.GetLevelString(GameData.Instance.dataSources.Coin, 3);

            ShowWindowUpdateSupporter();
        }

        /// <summary>
        /// Subscribing here and removing in OnDisable keeps the static events from calling into a
        /// disabled or destroyed screen.
        /// </summary>
        private void OnEnable()
        {
            GameData.onGemData += OnGemData;
            GameData.onCoinData += OnCoinData;
        }

        private void OnDisable()
        {
            GameData.onGemData -= OnGemData;
            GameData.onCoinData -= OnCoinData;
        }

        private void OnGemData(int gem)
        {
            gem_count_text.text = Helper.GetLevelString(gem, 3);
        }

        private void OnCoinData(int coin)
        {
            coin_coutText.text = Helper.GetLevelString(coin, 3);
        }


        /// <summary>
        /// Tab pattern shared by the three Show methods: the chosen tab button turns white and
        /// grows to 130x80, the others turn gray at 120x70.
        /// </summary>
        public void ShowWindowUpdateSupporter()
        {
            button_window_update_supporter.GetComponent<Image>().color = Color.white;
            button_window_update_tower_supporter.GetComponent<Image>().color = Color.gray;
            button_window_buy_item_boost.GetComponent<Image>().color = Color.gray;

            button_window_update_supporter.sizeDelta = new Vector2(130, 80);
            button_window_update_tower_supporter.sizeDelta = new Vector2(120, 70);
            button_window_buy_item_boost.sizeDelta = new Vector2(120, 70);

            property.windowUpdateSupporter.Show();
            property.windowUpdateTowerSupporter.Hide();
            property.windowBuyItemBoost.Hide();
        }

        public void ShowWindowUpdateTowerSupporter()
        {
            button_window_update_supporter.GetComponent<Image>().color = Color.gray;
            button_window_update_tower_supporter.GetComponent<Image>().color = Color.white;
            button_window_buy_item_boost.GetComponent<Image>().color = Color.gray;

            button_window_update_supporter.sizeDelta = new Vector2(120, 70);
            button_window_update_tower_supporter.sizeDelta = new Vector2(130, 80);
            button_window_buy_item_boost.sizeDelta = new Vector2(120, 70);

            property.windowUpdateTowerSupporter.Show();
            property.windowUpdateSupporter.Hide();
            property.windowBuyItemBoost.Hide();
        }

        public void ShowWindowUpdateItemBoost()
        {
            button_window_update_supporter.GetComponent<Image>().color = Color.gray;
            button_window_update_tower_supporter.GetComponent<Image>().color = Color.gray;
            button_window_buy_item_boost.GetComponent<Image>().color = Color.white;

            button_window_update_supporter.sizeDelta = new Vector2(120, 70);
            button_window_update_tower_supporter.sizeDelta = new Vector2(120, 70);
            button_window_buy_item_boost.sizeDelta = new Vector2(130, 80);

            property.windowUpdateTowerSupporter.Hide();
            property.windowUpdateSupporter.Hide();
            property.windowBuyItemBoost.Show();
        }

        public void LoadPlay()
        {
            // Clears the flag that CallGacha sets, so the selection scene opens in its normal
            // mode; this load is synchronous.
            GameSystem.Instance.IsSelectItemGacha = false;
            SceneManager.LoadScene("SupporterSelect");
        }

        public void Back()
        {
            SceneManager.LoadScene("LevelSelect");
        }


        [System.Serializable]
        public class Property
        {
            public WindowUpdateSupporter windowUpdateSupporter;
            public WindowUpdateTowerSupporter windowUpdateTowerSupporter;
            public WindowBuyItemBoost windowBuyItemBoost;
        }
    }
}
