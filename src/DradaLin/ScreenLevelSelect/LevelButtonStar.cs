using System.Collections.Generic;
using UnityEngine;

namespace DradaLin.ScreenLevelSelect
{
	/// <summary>
	/// The three stars of a level button; each entry is the lit look of one star.
	/// </summary>
	public class LevelButtonStar : MonoBehaviour
	{
		public List<GameObject> lst_star_on;

		public void ShowStarCount(int count)
		{
			for (int i = 0; i < lst_star_on.Count; i++) {
				lst_star_on [i].SetActive (i < count);
			}
		}

		public void ShowStarButtonLock()
		{
			ShowStarCount (0);
		}
	}
}
