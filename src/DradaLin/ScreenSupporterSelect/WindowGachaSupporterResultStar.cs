using System.Collections.Generic;
using UnityEngine.UI;
using DradaLin.Common;
using UnityEngine;
namespace DradaLin.ScreenSupporterSelect
{
	/// <summary>
	/// Window gacha supporter result star.
	/// </summary>
	public class WindowGachaSupporterResultStar : MonoBehaviour 
	{

		public List<Image> star_image;

		void OnEnable()
		{
			// If the stars were not assigned in the inspector, the Image of each child is gathered
			// in hierarchy order on first enable.
			if (star_image == null || star_image.Count <= 0) {
				LoadStar ();
			}
		}
		/// <summary>
		/// Sets the star.
		/// </summary>
		/// <param name="star_count">Star count.</param>
		public void SetStar(int star_count)
		{
			SetStarCount(star_count);
		}
		/// <summary>
		/// Sets the star.
		/// </summary>
		/// <param name="_supporterData">Supporter data.</param>
		public void SetStar(SupporterData _supporterData)
		{
			int count = GetStarCount (_supporterData.type);
			SetStarCount(count);
		}
		/// <summary>
		/// Gets the star count.
		/// </summary>
		/// <returns>The star count.</returns>
		/// <param name="type">Type.</param>
		private int GetStarCount(SUPPORTERTYPE type)
		{
			// Types without a case get 0 stars.
			int star_count = 0;
			switch (type) {
			case SUPPORTERTYPE.NORMAL:
				star_count = 2;
				break;
			case SUPPORTERTYPE.RARE:
				star_count = 3;
				break;
			case SUPPORTERTYPE.SUPER_RARE:
				star_count = 4;
				break;
			case SUPPORTERTYPE.ULTRA_RARE:
				star_count = 5;
				break;			
			}
			return star_count;
		}
		/// <summary>
		/// Sets the star count.
		/// </summary>
		/// <param name="count">Count.</param>
		private void SetStarCount(int count = 1)
		{
			// The first count stars are shown and the rest are hidden. A count above the list size
			// shows all of them, and 0 hides all.
			int start = 0;
			foreach (var item in star_image) {
				if (start < count) {
					item.gameObject.SetActive (true);
					// Both the object and the component are toggled.
					item.enabled = true;
				} else {
					item.gameObject.SetActive (false);
					item.enabled = false;
				}
				start++;
			}
		}
		/// <summary>
		/// Loads the star.
		/// </summary>
		private void LoadStar()
		{
			star_image = new List<Image> ();
			foreach (Transform t in this.transform) {
				// A child without an Image adds a null entry.
				star_image.Add (t.GetComponent<Image> ());
			}
		}
	}

}
