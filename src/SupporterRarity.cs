/// <summary>
/// The rarity (its own file name, since SupporterType.cs differs only in case); Helper.GetPercentage's index over the gacha weights is cast to it.
/// </summary>
public enum SUPPORTERTYPE
{
    NORMAL,
    RARE,
    SUPER_RARE,
    ULTRA_RARE
}
