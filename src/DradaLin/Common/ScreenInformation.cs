/*
 * A popup with three fixed messages. Show writes the message and then activates the window, and
 * Hide deactivates it. Other code reaches it through the static Instance.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DradaLin.Common
{
    /// <summary>
    /// The scene's information popup: why a purchase or a draw could not be made.
    /// </summary>
    public class ScreenInformation : MonoBehaviour
    {
        public static ScreenInformation Instance;
        public GameObject window;
        public Text text_information;
        /// <summary>
        /// Being public fields, these messages are serialized, so values set in the inspector
        /// replace these defaults.
        /// </summary>
        public string text_gem = "ジェムが足りません。";
        public string text_coin = "コインが足りません。";
        public string text_twitter = "Twitterガチャは24時間に1回だけ引けます。";

        void Awake()
        {
            // Set on each Awake, so the most recently awakened popup is the one used.
            Instance = this;
        }

        public void ShowGemInformation()
        {
            Show(text_gem);
        }

        public void ShowCoinInformation()
        {
            Show(text_coin);
        }

        public void ShowTwitterInformation()
        {
            Show(text_twitter);
        }

        public void Hide()
        {
            window.SetActive(false);
        }

        void Show(string message)
        {
            text_information.text = message;
            window.SetActive(true);
        }
    }
}
