/*
 * A TowerBase subtype adding no members; SupporterSpawn.SetTower fills one from the saved tower
 * through ToDerived.
 */
using System;

[Serializable]
public class TowerSupporter : TowerBase
{

}
