using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Scrolls the story text upward over 15 seconds, then loads the Menu scene. A skip button appears
/// after 1.5 seconds and, once its button animation finishes, also loads Menu.
/// </summary>
public class StoryBoardController : MonoBehaviour 
{
	public RectTransform canvas;
	public RectTransform buttonSkip;
	public RectTransform story_text;
	public 	bool		isEndStage;
	// Use this for initialization
	void Awake () 
	{
		Wait ();
		MoveText ();	
	}

	void Wait()
	{
		StartCoroutine (IEWait());
	}

	IEnumerator IEWait()
	{
		yield return new WaitForSeconds (1.5f);
		buttonSkip.gameObject.SetActive (true);
		buttonSkip.Bound ();
	}

	void MoveText()
	{
		// The target height adds the text height to the canvas height, e.g. 2000 + 1080 = 3080, so
		// the scroll distance covers both.
		float yMax = story_text.sizeDelta.y + canvas.sizeDelta.y;
		LeanTween.move (story_text, new Vector3 (0, yMax, 0), 15f).setEase(LeanTweenType.linear).setOnComplete (()=> 
		{
			SceneManager.LoadSceneAsync("Menu");
		});
	}

	public void Skipe(RectTransform button)
	{
		button.AnimationBobblePlay (() => {
			SceneManager.LoadSceneAsync("Menu");
		});
	}
}
