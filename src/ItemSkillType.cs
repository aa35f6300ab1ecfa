/// <summary>
/// The boost an item gives: none, hp, attack, speed or earned gold.
/// </summary>
public enum ItemSkillType
{
    NONE,
    ITEM_HP,
    ITEM_ATK,
    ITEM_SPEED,
    ITEMP_EARN_GOLD
}
