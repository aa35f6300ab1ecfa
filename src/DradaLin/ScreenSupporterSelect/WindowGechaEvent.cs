/*
 * Runs the gacha draw window in two modes chosen by the shared game system's gachaType: a paid
 * draw that costs coins, and a share draw that opens a tweet page and is gated by a timer. While
 * enabled it mirrors the gem and coin totals through static GameData events. Gecha checks the cost
 * or the timer and opens the gift window with its loading view. CallBackGechaCompleted then picks
 * a random supporter and hands it to the result window, and Back either loads another scene or
 * just hides the window.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;
using UnityEngine.SceneManagement;
namespace DradaLin.ScreenSupporterSelect
{
	/// <summary>
	/// Window gecha event.
	/// </summary>
	public class WindowGechaEvent : MonoBehaviour 
	{
		public Text titleText;
		public Text _gem_count;
		public Text _coin_count;
		public Sprite _coinSprite;
		public Sprite _twiterSprite;
		public Image ButtonPlayImage;
		public Text ButtonPlayText;
		public RectTransform windowTwitterWaiting;
		public RectTransform _window_gecha_gift;
		public RectTransform _window_gecha_supporter_resualt;
		public WindowGitfLoading gechaLoading;
		public RectTransform gift;
		/// <summary>
		/// Price of a paid draw. Gecha compares it with the Coin total and deducts it from that
		/// total.
		/// </summary>
		public int gem_count_play_gecha = 300;
		public string tweet_url = "http://game.example/get";

		void OnEnable()
		{
			// These subscriptions are paired with the removals in OnDisable, so a hidden window
			// stops updating and handlers do not pile up across re-enables.
			GameData.onGemData += OnGemData;
			GameData.onCoinData += OnCoinData;
			titleText.text = GameSystem.Instance.gachaType == GachaType.EVENT_GACHA ? "GACHA" : "TWITTER GACHA";
			ButtonPlayImage.sprite = GameSystem.Instance.gachaType == GachaType.EVENT_GACHA ? _coinSprite : _twiterSprite;
			ButtonPlayText.text = GameSystem.Instance.gachaType == GachaType.EVENT_GACHA ? gem_count_play_gecha.ToString () : "つぶやく";

			_gem_count.text = Helper.GetLevelString (GameData.Instance.dataSources.Gem, 3);
			_coin_count.text = Helper.GetLevelString (GameData.Instance.dataSources.Coin, 3);
			// Each time the window opens, the loading view is moved back to a fixed position and
			// shown, while the gift stays hidden.
			gechaLoading.GetComponent<RectTransform> ().anchoredPosition3D = new Vector3 (-140f, 0, 0);
			gechaLoading.gameObject.SetActive (true);
			gift.gameObject.SetActive (false);
		}

		void OnDisable()
		{
			GameData.onGemData -= OnGemData;
			GameData.onCoinData -= OnCoinData;
		}

		void OnGemData(int gem)
		{
			_gem_count.text = Helper.GetLevelString (gem, 3);
		}

		void OnCoinData(int coin)
		{
			_coin_count.text = Helper.GetLevelString (coin, 3);
		}
		/// <summary>
		/// Gecha this instance.
		/// </summary>
		public void Gecha()
		{
			if (GameSystem.Instance.gachaType == GachaType.EVENT_GACHA) {
				if (GameData.Instance.dataSources.Coin >= gem_count_play_gecha) {
					_window_gecha_gift.gameObject.SetActive (true);
					gechaLoading.gameObject.SetActive (true);
					gift.gameObject.SetActive (false);
					// The coins are deducted and saved right away, before the draw result exists.
					GameData.Instance.dataSources.Coin -= gem_count_play_gecha;
					GameData.Instance.gameSaveLoadData.SaveData ();
				}
				else {
					ScreenInformation.Instance.ShowCoinInformation ();
				}
			} else if (GameSystem.Instance.gachaType == GachaType.TWITER_GACHA) {
				// A share draw is allowed only while the timer system is active. Using it turns
				// the timer off, saves it and starts it again.
				if (GameSystem.Instance.timerSystem.isActived) {
					windowTwitterWaiting.gameObject.SetActive (true);
					// The message and link are URL-escaped before being appended as the tweet
					// text.
					Application.OpenURL ("http://twitter.com/intent/tweet?text="
					+ WWW.EscapeURL ("一緒に戦う新キャラをGET!! #ゆっくりラインディフェンス " +  tweet_url));
					GameSystem.Instance.timerSystem.isActived = false;
					GameSystem.Instance.timerSystem.SaveTime ();//save time
					GameSystem.Instance.timerSystem.StartTime ();//restart time for twitter
					windowTwitterWaiting.gameObject.SetActive (false);
					_window_gecha_gift.gameObject.SetActive (true);
					gechaLoading.gameObject.SetActive (true);
					gift.gameObject.SetActive (false);
				} else {
					ScreenInformation.Instance.ShowTwitterInformation ();
				}
			}

		}
		/// <summary>
		/// Calls the back gecha completed.
		/// </summary>
		public void CallBackGechaCompleted()
		{
			_window_gecha_gift.gameObject.SetActive (false);
			_window_gecha_supporter_resualt.gameObject.SetActive (true);
			SupporterData data = RandomSupporterData ();
			// If the player already owns this supporter, the drawn template is replaced by the
			// player's own data, looked up by id.
			bool isSupport = GameData.Instance.supporterDataController.IsContian (data);
			if (isSupport) {
				SupporterDataSources sds = GameData.Instance.supporterDataController.GetSupporterDataSources (data.id);
				data =  GameData.Instance.supporterDataController.GetSupporterRealData (sds);
			}
			// SendMessage calls a method with this exact name on the result window's components,
			// so renaming that method breaks the hand-off.
			_window_gecha_supporter_resualt.SendMessage ("RecieveSupporterGecha",data);
		}
		/// <summary>
		/// Randoms the supporter data.
		/// </summary>
		/// <returns>The supporter data.</returns>
		private SupporterData RandomSupporterData()
		{
            // The very first draw is forced to NORMAL, and later draws cast the result of
            // Helper.GetPercentage to a supporter type. The flag is set right after, so only one
            // draw is forced.
            SUPPORTERTYPE suptype = GameSystem.Instance.IsGechaFirst ? (SUPPORTERTYPE)(Helper.GetPercentage(GameSystem.Instance.percentage_Gecha)) : SUPPORTERTYPE.NORMAL;
			GameSystem.Instance.IsGechaFirst = true;
			List<SupporterData> lstSuppenders = GameData.Instance.dataConfiguration.Lst_supporterDatas
				.Where (e => e.type == suptype).ToList ();
			// Random.Range with int bounds excludes the upper bound, so every index can be picked.
			// When no supporter has the type, the first configured one is returned.
			return lstSuppenders.Count > 0 ? lstSuppenders [Random.Range (0, lstSuppenders.Count)] : 
				GameData.Instance.dataConfiguration.Lst_supporterDatas[0];
		}
		/// <summary>
		/// Back this instance.
		/// </summary>
		public void Back()
		{
			// When IsSelectItemGacha is set, it is cleared and the UpdateSupporter scene loads.
			// Otherwise the window only hides itself.
			if (GameSystem.Instance.IsSelectItemGacha) {
				GameSystem.Instance.IsSelectItemGacha = false;
				SceneManager.LoadSceneAsync ("UpdateSupporter");
			} else {
				this.gameObject.SetActive (false);
			}
		}
	}
}
