/// <summary>
/// Serializable record of a supporter: id, name, level, levelAttack and star, enum kinds for type,
/// move, attack, weapon, bullet and skill, ground and fly attack flags, a description, gemUpdate
/// and powerUnlock counts, and float hp, damage, speed, timeAttack and rankattack. Its members are
/// properties, which Json.NET reads and writes but Unity's Inspector does not show.
/// </summary>
[System.Serializable]
public struct SupporterData{
    public int id { get; set; }
    public string name{ get; set; }
    public int level { get; set; }
    public int levelAttack { get; set; }
    public int star { get; set; }
    public SUPPORTERTYPE type { get; set; }
    public SupporterMoveType moveType { get; set; }
    public SUPPORTERATTACKTYPE attackType { get; set; }
    public SupporterWeaponType weaponType { get; set; }
    public SupporterBulletType bulletType{ get; set; }
    public SupporterSkillType skillType { get; set; }
    public bool isAttackGrown { get; set; }
    public bool isAttackFly { get; set; }
    public string discription { get; set; }
    public int gemUpdate { get; set; }
    public float hp { get; set; }
    public float damage { get; set; }
    public int powerUnlock { get; set; }
    public float speed { get; set; }
    public float timeAttack { get; set; }
    public float rankattack { get; set; }
}
