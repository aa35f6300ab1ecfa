/// <summary>
/// The states an enemy goes through, from walking to its win pose.
/// </summary>
public enum EnemyState
{
    WALK,
    IDLE,
    ATTACK,
    DAMAGE,
    DEATH,
    HAPPY
}
