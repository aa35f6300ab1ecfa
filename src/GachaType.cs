/// <summary>
/// The two kinds of gacha draw: event and Twitter.
/// </summary>
public enum GachaType
{
    EVENT_GACHA,
    TWITER_GACHA
}
