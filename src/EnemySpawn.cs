using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DradaLin.Common;

/// <summary>
/// Makes the enemies from their template at the right of the field.
/// </summary>
public class EnemySpawn : MonoBehaviour
{
	public GameObject _prefab;
	public Vector3 position_spawn;
	public List<EnemyBase> lst_Enemys;

	public void Spawn(int enemy_id)
	{
		GameObject go = Instantiate(_prefab);
		go.transform.SetParent(transform);
		go.transform.localPosition = position_spawn;
		EnemyBase enemy = go.GetComponent<EnemyBase>();
		enemy.SetInfo(GameData.Instance.dataConfiguration.Lst_EnemyDatas.Where(e => e.id == enemy_id).FirstOrDefault());
		enemy.healthbar.max_hp = enemy.max_hp;
		enemy.healthbar.SetSize(enemy.max_hp);
		// Woken only now, since Awake reads the enemy's data.
		go.SetActive(true);
		lst_Enemys.Add(enemy);
	}
}
