/// <summary>
/// The value indexes GameResources.lst_enemyweaponSprites.
/// </summary>
public enum EnemyWeaponType
{
    NONE,
    AN_AX_WEAPON,
    ARROW_WEAPON,
    KNIFE_WEAPON,
    MORAL_STICKS_WEAPON,
    SPEAR_WEAPON,
    STICK_WEAPON
}
