/// <summary>
/// Two skill kinds, with SKILL_ATTACK as value 0 and SKILL_HEEL as 1.
/// </summary>
public enum SupporterSkillType
{
    SKILL_ATTACK,
    SKILL_HEEL
}
