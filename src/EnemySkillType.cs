/// <summary>
/// The two skills an enemy can use: attack or heal.
/// </summary>
public enum EnemySkillType
{
    SKILL_ATTACK,
    SKILL_HEEL
}
