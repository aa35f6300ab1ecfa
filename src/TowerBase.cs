using System;

/// <summary>
/// One tower's values at its level: hp for the supporter tower, power (the energy cap) filled
/// over timeSeconds for the energy tower, and gemUpdate, the gems its next level costs.
/// </summary>
[Serializable]
public class TowerBase
{
	public string name;
	public int level;
	public float hp;
	public int gemUpdate;
	public int power;
	public float timeSeconds;
}
