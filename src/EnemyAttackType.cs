/// <summary>
/// The two ways an enemy attacks: normal or with bullets.
/// </summary>
public enum EnemyAttackType
{
    NORMAL_ATTACK,
    BULLET_ATTACK
}
