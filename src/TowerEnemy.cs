/*
 * A TowerBase subtype with no members of its own, so TowerBaseExtension.ToDerived can build one.
 */
using System;

[Serializable]
public class TowerEnemy : TowerBase
{

}
