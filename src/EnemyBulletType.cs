/// <summary>
/// 0 means no bullet; bullet type n uses GameResources.lst_bulletSprites[n - 1].
/// </summary>
public enum EnemyBulletType
{
    NONE,
    ARROW_BULLET,
    HEEL_BULLET
}
