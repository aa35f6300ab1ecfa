/*
 * Fills the battle's energy from the energy tower's data. Start sets the cap from the
 * item-adjusted tower data and resets Power to 0. Update then gathers fractional fill and adds it
 * to Power in whole units up to the cap, redrawing the bar and rechecking every hero button.
 * StopPower and StartPower pause and resume the fill through isStop, and SpawnController uses them
 * on game over and on continue.
 */
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

/// <summary>
/// Fills the battle's energy up to the energy tower's power, at power per timeSeconds.
/// </summary>
public class PowerBarController : MonoBehaviour
{
	public MenuPlayController menuPlayController;
	public WindowAction windowAction;
	public Image energy_bar;
	public Text text_power;
	public PowerSpawnEnergy powerSpawnEnergy;
	public bool isStop;
	private float _power_fill;

	/// <summary>
	/// Start runs after every Awake, so MenuPlayController.Awake has already filled lst_heroSpawns
	/// when CheckButtonUnActive walks it.
	/// </summary>
	void Start()
	{
		// The speed item shortens timeSeconds.
		powerSpawnEnergy = GameSystem.Instance.itemSkillController.ApplyDataEnergy();
		GameData.Instance.MaxPower = powerSpawnEnergy.power;
		// Each battle starts with empty energy.
		GameData.Instance.Power = 0;
		ShowEnergyBar(GameData.Instance.Power);
		ShowCurrentPower();
		CheckButtonUnActive();
	}

	void Update()
	{
		// Nothing accrues while stopped or full; the leftover fraction in _power_fill is kept.
		if (isStop || GameData.Instance.Power >= GameData.Instance.MaxPower) {
			return;
		}
		// With power 10 and timeSeconds 5, this gains 2 per second; at 60 frames a second that is
		// about 0.033 a frame, so a whole unit arrives about every half second.
		_power_fill += powerSpawnEnergy.power / powerSpawnEnergy.timeSeconds * Time.deltaTime;
		if (_power_fill < 1f) {
			return;
		}
		int power = (int)_power_fill;
		// Only whole units are added; the fraction carries over to later frames.
		_power_fill -= power;
		// Min keeps Power from passing MaxPower even when several units arrive at once.
		GameData.Instance.Power = Mathf.Min(GameData.Instance.Power + power, GameData.Instance.MaxPower);
		ShowEnergyBar(GameData.Instance.Power);
		ShowCurrentPower();
		foreach (HeroSpawn heroSpawn in menuPlayController.lst_heroSpawns) {
			heroSpawn.CheckActive();
		}
	}

	public void ShowEnergyBar(float power)
	{
		energy_bar.fillAmount = power / GameData.Instance.MaxPower;
	}

	public void ShowCurrentPower()
	{
		text_power.text = GameData.Instance.Power + "/" + GameData.Instance.MaxPower;
	}

	public void CheckButtonUnActive()
	{
		foreach (HeroSpawn heroSpawn in menuPlayController.lst_heroSpawns) {
			heroSpawn.CheckUnActive();
		}
	}

	public void StopPower()
	{
		isStop = true;
	}

	public void StartPower()
	{
		isStop = false;
	}
}
