/*
 * Fills one page with level buttons and styles each by the player's progress. Spawn numbers each
 * new button one past the count of buttons the level select window already holds, so numbering
 * runs on across pages. It adds the button to that shared list and passes it to
 * CheckButtonLevelNextLevel, which picks one of three looks (cleared, current or locked), using
 * UnlockNextLevel or LockLevel for the last two.
 */
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

namespace DradaLin.ScreenLevelSelect
{
public class WindowSpawnItemLevel : MonoBehaviour 
{
	[SerializeField]
	GameObject prefab;
	[SerializeField]
	WindowScreenLevel windowScreenLevel;

	public 	Sprite 	_sprite_button_level_unlock;
	public 	Sprite 	_sprite_button_current_level;
	public 	Sprite 	_sprite_button_lock_level;
	/// <summary>
	/// Spawn the specified windowScreenLevel and count.
	/// </summary>
	/// <param name="_windowScreenLevel">Window screen level.</param>
	/// <param name="count">Count.</param>
	public  void Spawn(WindowScreenLevel _windowScreenLevel, int count = 18)
	{
		for (int i = 0; i < count; i++) {
			GameObject childs = Instantiate (prefab);
			childs.transform.SetParent (this.transform);
			childs.transform.localScale = Vector3.one;
			childs.gameObject.SetActive(true);
			Vector3 pos = childs.GetComponent<RectTransform> ().anchoredPosition3D;
			pos.z = 0f;
			childs.GetComponent<RectTransform> ().anchoredPosition3D = pos;
			// Numbers are 1-based: the first button of page two gets 19 when page one holds 18.
			childs.GetComponent<LevelItem> ().SetInfo (_windowScreenLevel.lst_button_levels.Count + 1);
			_windowScreenLevel.lst_button_levels.Add (childs.GetComponent<LevelItem> ());
			CheckButtonLevelNextLevel(childs.GetComponent<LevelItem> ());
		}
	}

	/// <summary>
	/// Checks the button level  next level.
	/// </summary>
	/// <param name="_levelItem">Level item.</param>
	public void CheckButtonLevelNextLevel(LevelItem _levelItem)
	{
		// Progress is the count of entries in DicLevelData, which is indexed by level number.
		// Example with 5 entries: levels 1 to 5 show as cleared with their stored stars, level 6
		// shows as current with 0 stars, and level 7 and above show as locked.
		if (_levelItem.level <= GameData.Instance.dataSources.DicLevelData.Count) {
			_levelItem.isLocked = false;
			// Indexing by level needs the dictionary to hold a key for every level up to its
			// count.
			LevelData levelData = GameData.Instance.dataSources.DicLevelData[_levelItem.level];
			_levelItem.lock_button.gameObject.SetActive(false);
			_levelItem.text_level.gameObject.SetActive(true);
			_levelItem.GetComponent<Image> ().sprite = 	_sprite_button_level_unlock;
			_levelItem.levelButtonStar.ShowStarCount(levelData.star);
		} else if (_levelItem.level == GameData.Instance.dataSources.DicLevelData.Count + 1) {
			_levelItem.isLocked = false;
			UnlockNextLevel (_levelItem);
			_levelItem.levelButtonStar.ShowStarCount(0);
		} else if(_levelItem.level > GameData.Instance.dataSources.DicLevelData.Count + 1){
			_levelItem.isLocked = true;
			LockLevel (_levelItem);
			_levelItem.levelButtonStar.ShowStarButtonLock();
		}
	}
	/// <summary>
	/// Unlocks the next level.
	/// </summary>
	/// <param name="_levelItem">Level item.</param>
	public void UnlockNextLevel(LevelItem _levelItem)
	{
		// Unlike LockLevel, this hides the lock overlay. Both keep the level text and star display
		// visible.
		_levelItem.GetComponent<Image> ().sprite = 	_sprite_button_current_level;
		_levelItem.lock_button.gameObject.SetActive(false);
		_levelItem.text_level.gameObject.SetActive(true);
		_levelItem.levelButtonStar.gameObject.SetActive(true);
	}
	/// <summary>
	/// Locks the level.
	/// </summary>
	/// <param name="_levelItem">Level item.</param>
	public void LockLevel(LevelItem _levelItem)
	{
		_levelItem.GetComponent<Image> ().sprite = 	_sprite_button_lock_level;
		_levelItem.lock_button.gameObject.SetActive(true);
		_levelItem.text_level.gameObject.SetActive(true);
		_levelItem.levelButtonStar.gameObject.SetActive(true);
	}
}
}
