/*
 * Shows the share of the level's enemies already beaten, as a fill amount and a rounded percent.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

/// <summary>
/// The share of the level's enemies beaten so far.
/// </summary>
public class EnemySpawnPercentage : MonoBehaviour
{
	public SpawnController spawnController;
	public Image fill_image;
	public Text text_percentage;

	public void CulculateEnemyPercentage()
	{
		Level level = GameSystem.Instance.current_level;
		int total = level.waves.Sum(e => e.enemys.Count);
		// Left counts this wave's unspawned enemies, the living ones, and all later waves. With
		// waves of 4 and 6, in wave 0 with 1 unspawned and 2 alive, left is 9 and the bar shows
		// 10%.
		int left = spawnController.lst_AI_type.Count + spawnController.enemySpawn.lst_Enemys.Count
			+ level.waves.Skip(spawnController.wave_index + 1).Sum(e => e.enemys.Count);
		// A level with no enemies shows as full.
		float share = total > 0 ? (float)(total - left) / total : 1f;
		fill_image.fillAmount = share;
		text_percentage.text = Mathf.RoundToInt(share * 100) + "%";
	}
}
