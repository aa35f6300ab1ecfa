/// <summary>
/// Serializable record of an enemy: id, name, level and levelAttack, enum kinds for type, attack,
/// bullet, move, weapon and skill, ground and fly attack flags, a description, and float hp,
/// damage, speed, timeAttack and rankattack. Its members are properties, which Json.NET reads and
/// writes but Unity's Inspector does not show.
/// </summary>
[System.Serializable]
public struct EnemyData{
    public int id { get; set; }
    public string name { get; set; }
    public int level { get; set; }
    public int levelAttack { get; set; }
    public EnemyType type { get; set; }
    public EnemyAttackType attackType { get; set; }
    public EnemyBulletType bulletType { get; set; }
    public EnemyMoveType moveType { get; set; }
    public EnemyWeaponType weaponType { get; set; }
    public EnemySkillType skillType { get; set; }
    public bool isAttackGrown { get; set; }
    public bool isAttackFly { get;set; }
    public string discription{ get; set; }
    public float hp{ get; set; }
    public float damage { get; set; }
    public float speed { get; set; }
    public float timeAttack { get; set; }
    public float rankattack { get; set; }
}
