/*
 * Serializable container grouping supporter, enemy and energy-spawn tower settings into one
 * object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class PowerSpawnEnergy:TowerBase{
	
}
[Serializable]
public class TowerData{

	public TowerSupporter towerSupporter;
	public TowerEnemy towerEnemy;
	public PowerSpawnEnergy powerSpawnEnergy; 
}
