using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DradaLin.Common;
using DradaLin.ScreenSupporterSelect;

/// <summary>
/// Plays GameSystem's current level wave by wave, and ends the battle: won when the last wave's
/// last enemy dies, lost when the tower falls or the hero dies.
/// </summary>
public class SpawnController : MonoBehaviour
{
	public static System.Action onGameWin;
	public int wave_index;
	public List<int> lst_AI_type;
	public EnemySpawn enemySpawn;
	public EnemySpawnPercentage enemySpawnPercentage;
	public SupporterSpawn supporterSpawn;
	public MenuPlayController menuPlayController;
	public PlayerBase hero;
	public WaveWarning waveWarning;
	public Text text_wave;
	public WindowGameOver windowGameOver;
	public float timeSpawnEnemy = 2f;
	public bool IsSpawnPlayer = true;

	private Level level;
	private Coroutine _coroutine_spawn;

	void Awake()
	{
		level = GameSystem.Instance.current_level;
		ItemSkillController itemSkillController = GameSystem.Instance.itemSkillController;
		// Opened without the item panel, the battle has no item.
		if (itemSkillController.itemSkillTypes == null) {
			itemSkillController.ClearSkillBonus();
		}
		// The picked items are used up as the battle starts; their boosts last through it.
		itemSkillController.RemoveItemUse();
		// Every save owns supporter 0, the hero.
		SupporterDataSources heroSources = GameData.Instance.supporterDataController.GetSupporterDataSources(0);
		hero.SetInfo(itemSkillController.ApplySupporterData(GameData.Instance.supporterDataController.GetSupporterRealData(heroSources)));
	}

	void OnEnable()
	{
		PlayerBase.OnDeath += GameOver;
		onGameWin += OnGameWin;
	}

	void OnDisable()
	{
		PlayerBase.OnDeath -= GameOver;
		onGameWin -= OnGameWin;
	}

	void Start()
	{
		wave_index = 0;
		StartWave();
	}

	void StartWave()
	{
		lst_AI_type = new List<int>(level.waves[wave_index].enemys);
		enemySpawnPercentage.CulculateEnemyPercentage();
		text_wave.text = "WAVE " + (wave_index + 1) + "/" + level.waves.Count;
		waveWarning.ShowWindow(StartSpawnEnemy);
	}

	public void StartSpawnEnemy()
	{
		_coroutine_spawn = StartCoroutine(IESpawnEnemy());
	}

	IEnumerator IESpawnEnemy()
	{
		while (lst_AI_type.Count > 0) {
			int enemy_id = lst_AI_type[0];
			lst_AI_type.RemoveAt(0);
			enemySpawn.Spawn(enemy_id);
			yield return new WaitForSeconds(timeSpawnEnemy);
		}
	}

	/// <summary>
	/// The next wave starts once this one is beaten.
	/// </summary>
	public void CheckNextWave()
	{
		if (lst_AI_type.Count > 0 || enemySpawn.lst_Enemys.Count > 0) {
			return;
		}
		wave_index++;
		StartWave();
	}

	/// <summary>
	/// The win: the player's side celebrates, and the level is recorded with its stars (one less
	/// for each star condition broken, at least one; a better record stays) and its gems paid.
	/// </summary>
	public void PlayerWinHappy()
	{
		IsSpawnPlayer = false;
		hero.playerState = PlayerState.HAPPY;
		hero.supporterWinEffect.Show();
		foreach (SupporterBase supporter in supporterSpawn.lst_Supporters) {
			supporter.playerState = PlayerState.HAPPY;
			supporter.supporterWinEffect.Show();
		}

		GameSystem.LevelStarProperty property = GameSystem.Instance.levelStarProperty;
		int star = 3 - (property.IsUserActionSkill ? 1 : 0) - (property.IsUseItemSkill ? 1 : 0) - (property.IsEnemyAttackTower ? 1 : 0);
		star = Mathf.Max(star, 1);
		Dictionary<int, LevelData> dicLevelData = GameData.Instance.dataSources.DicLevelData;
		if (!dicLevelData.ContainsKey(level.level) || dicLevelData[level.level].star < star) {
			dicLevelData[level.level] = new LevelData { level = level.level, star = star };
		}
		GameData.Instance.dataSources.Gem += level.gem + GameSystem.Instance.itemSkillController.ApplyGemDataLevel(level.gem);
		GameData.Instance.gameSaveLoadData.SaveData();
	}

	void OnGameWin()
	{
		SceneManager.LoadScene("LevelSelect");
	}

	/// <summary>
	/// The loss: the window shows, spawning and energy stop, and the enemies celebrate.
	/// </summary>
	public void GameOver()
	{
		windowGameOver.Show();
		IsSpawnPlayer = false;
		if (_coroutine_spawn != null) {
			StopCoroutine(_coroutine_spawn);
		}
		menuPlayController.powerBarController.StopPower();
		foreach (EnemyBase enemy in enemySpawn.lst_Enemys) {
			enemy.isGameOver = true;
			enemy.enemyState = EnemyState.HAPPY;
			enemy.enemyWinEffect.Show();
		}
	}

	public void ContinueGame()
	{
		supporterSpawn.SetTower();
		hero.gameObject.SetActive(true);
		hero.playerState = PlayerState.IDLE;
		hero.hp = hero.max_hp;
		hero.healthbar.SetSize(hero.hp);
		foreach (EnemyBase enemy in enemySpawn.lst_Enemys) {
			enemy.SetCenterPosition();
		}
		IsSpawnPlayer = true;
		StartSpawnEnemy();
		menuPlayController.powerBarController.StartPower();
	}
}
