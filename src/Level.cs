using System.Collections.Generic;

/// <summary>
/// A level of the battle: its number, the gems it pays when won, and its waves of enemy ids.
/// </summary>
[System.Serializable]
public class Level
{
	public int level;
	public int gem;
	public List<Waves> waves;

	public Level()
	{
		waves = new List<Waves>();
	}
}
