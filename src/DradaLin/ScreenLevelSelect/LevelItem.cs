using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DradaLin.Common;

namespace DradaLin.ScreenLevelSelect
{
	/// <summary>
	/// One level button of the level select screen, beside its Image.
	/// </summary>
	public class LevelItem : MonoBehaviour
	{
		public int level;
		public bool isLocked;
		public GameObject lock_button;
		public Text text_level;
		public LevelButtonStar levelButtonStar;

		public void SetInfo(int _level)
		{
			level = _level;
			text_level.text = level.ToString();
		}

		/// <summary>
		/// An unlocked button makes its level the one to play and opens the upgrade screen; a
		/// locked one does nothing.
		/// </summary>
		public void SelectLevel()
		{
			if (isLocked) {
				return;
			}
			GameSystem.Instance.current_level = GameData.Instance.levels [level - 1];
			SceneManager.LoadScene ("UpdateSupporter");
		}
	}
}
