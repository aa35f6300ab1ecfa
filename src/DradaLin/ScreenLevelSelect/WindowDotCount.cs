using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DradaLin.ScreenLevelSelect
{
	/// <summary>
	/// The page dots of the level select screen: the current page's dot is white, the others grey.
	/// </summary>
	public class WindowDotCount : MonoBehaviour
	{
		[SerializeField] GameObject _prefab;
		public List<Image> lst_dots;

		public void GenerateDot(int count)
		{
			for (int i = 0; i < count; i++) {
				GameObject dot = Instantiate (_prefab);
				dot.transform.SetParent (transform);
				dot.transform.localScale = Vector3.one;
				dot.SetActive (true);
				lst_dots.Add (dot.GetComponent<Image> ());
			}
		}

		public void SetDot(int index)
		{
			for (int i = 0; i < lst_dots.Count; i++) {
				lst_dots [i].color = i == index ? Color.white : Color.gray;
			}
		}
	}
}
