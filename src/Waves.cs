/*
 * One wave's number and its list of int enemy entries, created empty so entries can be added right
 * away.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Waves  {
	public int wave;
	public List<int> enemys;

    public Waves()
    {
        enemys = new List<int>();
    }
}
