/*
 * Schedules the attached game object for destruction five seconds after each enable.
 */
using UnityEngine;

public class DestroyEffect : MonoBehaviour {
	void OnEnable()
	{
		Destroy(gameObject, 5f);
	}
}
