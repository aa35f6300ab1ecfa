/// <summary>
/// One member a supporter, in id order: HeroSpawn casts a supporter id to it.
/// </summary>
public enum SupporterType
{
    SWORDSMAN,
    AXEMAN,
    ARCHER,
    PRIEST,
    LANCER,
    ANGEL
}
