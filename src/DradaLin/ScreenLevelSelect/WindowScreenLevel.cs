/*
 * Builds the level select screen once on Awake: it clears three per-level star flags on the shared
 * game system, splits the level list into pages of up to 18 buttons, makes one page object per
 * page under the content transform and lets each page spawn its own buttons, then creates one dot
 * per page with the first dot selected. Pages and buttons are kept in two lists. The button list
 * grows as each page spawns, and the last page's size is derived from it, so pages must be spawned
 * in order.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DradaLin.Common;

namespace DradaLin.ScreenLevelSelect
{
	/// <summary>
	/// Builds the pages of level buttons and the page dots of the level select screen.
	/// </summary>
	public class WindowScreenLevel : MonoBehaviour 
	{
		public Text 	title;
		#region win prefab spawn level   
		[SerializeField]GameObject _prefab;
		[SerializeField]Transform content;
		#endregion 

		#region list button level
		public WindowDotCount  		windowDotCount;
		public List<WindowSpawnItemLevel> lst_windowspawn_itemLevel;
		public List<LevelItem>	lst_button_levels;
		/// <summary>
		/// Set by SpawnButtonLevel, and it stays at least 1 even when there are no levels.
		/// </summary>
		public int page_count = 1;
		#endregion

		void Awake()
		{
			GameSystem.Instance.levelStarProperty.IsUserActionSkill = false;
			GameSystem.Instance.levelStarProperty.IsEnemyAttackTower = false;
			GameSystem.Instance.levelStarProperty.IsUseItemSkill = false;
			// Both lists are created before spawning because each page appends its buttons to
			// lst_button_levels through this component.
			lst_button_levels = new List<LevelItem> ();
			lst_windowspawn_itemLevel = new List<WindowSpawnItemLevel> ();
			SpawnButtonLevel ();
		}
		public void SetPageWorldTitle(int page)
		{
			title.text = "WORLD " + page;
		}
		/// <summary>
		/// Spawns the button level.
		/// </summary>
		public void SpawnButtonLevel()
		{
			int count = GameData.Instance.levels.Count;
			int childCount = 0;
			// Example: 40 levels gives 40 / 18 = 2.22, rounded up to 3 pages. Fewer than 18
			// levels, including none, gives one page.
			page_count = Mathf.CeilToInt(count < 18 ? 1 : count / 18f);
			for (int i = 1; i <= page_count; i++) {
				// Full pages take 18 buttons, and the last page takes what is left after the
				// buttons already added, e.g. 40 - 36 = 4 on page 3.
				childCount = count > (18 * i) ? 18 : (count - lst_button_levels.Count);
				WindowSpawnItemLevel windowSpawnItemLevel = GetWindowSpawnItemLevel ();
				windowSpawnItemLevel.Spawn (this, childCount);
				lst_windowspawn_itemLevel.Add (windowSpawnItemLevel);
			}

			SpawnDot (page_count);
		}

		public void EnableScreenLevel(int count)
		{
			// count must not exceed the number of spawned pages, or the list index throws.
			for (int i = 0; i < count; i++) {
				lst_windowspawn_itemLevel [i].gameObject.SetActive (true);
			}
		}

		public void SpawnDot(int count)
		{
			windowDotCount.GenerateDot (count);
			windowDotCount.SetDot (0);
		}
		/// <summary>
		/// Gets the window spawn item level.
		/// </summary>
		/// <returns>The window spawn item level.</returns>
		WindowSpawnItemLevel GetWindowSpawnItemLevel()
		{
			GameObject childs = Instantiate (_prefab);
			childs.transform.SetParent(content);
			childs.transform.localScale = Vector3.one;
			// The z of the anchored position is zeroed after parenting, since parenting can leave
			// a non-zero depth.
			Vector3 pos = childs.GetComponent<RectTransform> ().anchoredPosition3D;
			pos.z = 0f;
			childs.GetComponent<RectTransform> ().anchoredPosition3D = pos;
			return childs.GetComponent<WindowSpawnItemLevel> ();
		}

        public void Back()
        {
            SceneManager.LoadScene("Menu");
        }

    }

}//end name space
