using System.Collections.Generic;
using UnityEngine;
using DradaLin.Common;

/// <summary>
/// The battle menu: the energy bar and one spawn button for each selected supporter.
/// </summary>
public class MenuPlayController : MonoBehaviour
{
	public PowerBarController powerBarController;
	public GameObject _prefab;
	public Transform content;
	public List<HeroSpawn> lst_heroSpawns;

	void Awake()
	{
		foreach (SupporterData supporterData in GameSystem.Instance.lst_supporterdatas_selected) {
			GameObject go = Instantiate(_prefab);
			go.transform.SetParent(content);
			go.transform.localScale = Vector3.one;
			go.SetActive(true);
			HeroSpawn heroSpawn = go.GetComponent<HeroSpawn>();
			heroSpawn.SetInfo(supporterData);
			lst_heroSpawns.Add(heroSpawn);
		}
	}
}
