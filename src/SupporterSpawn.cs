using System.Collections.Generic;
using UnityEngine;
using DradaLin.Common;

/// <summary>
/// The player's tower: its hp is its life in the battle, and supporters walk out of it.
/// </summary>
public class SupporterSpawn : MonoBehaviour
{
	public SpawnController spawnController;
	public TowerSupporter towerSupporter;
	public HealthBarBase healthbar;
	public GameObject _prefab;
	public Transform spawn_point;
	public List<SupporterBase> lst_Supporters;

	void Awake()
	{
		SetTower();
	}

	/// <summary>
	/// The saved tower at full hp; the battle wears down this copy, not the save.
	/// </summary>
	public void SetTower()
	{
		towerSupporter = GameData.Instance.dataSources.towerData.towerSupporter.ToDerived<TowerSupporter>();
		healthbar.max_hp = towerSupporter.hp;
		healthbar.SetSize(towerSupporter.hp);
	}

	public void Damage(float hp)
	{
		GameSystem.Instance.levelStarProperty.IsEnemyAttackTower = true;
		towerSupporter.hp = Mathf.Clamp(towerSupporter.hp - hp, 0, healthbar.max_hp);
		healthbar.SetSize(towerSupporter.hp);
		if (towerSupporter.hp <= 0) {
			spawnController.GameOver();
		}
	}

	/// <summary>
	/// A supporter from the template at the spawn point, with the picked items' boosts.
	/// </summary>
	public void Spawn(SupporterType _supporterType, SupporterData _supporterData)
	{
		GameObject go = Instantiate(_prefab);
		go.name = _supporterType.ToString();
		go.transform.position = spawn_point.position;
		SupporterBase supporter = go.GetComponent<SupporterBase>();
		supporter.supporterSpawn = this;
		supporter.SetInfo(GameSystem.Instance.itemSkillController.ApplySupporterData(_supporterData));
		go.SetActive(true);
		lst_Supporters.Add(supporter);
	}
}
