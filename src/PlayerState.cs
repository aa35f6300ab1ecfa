/// <summary>
/// HAPPY is the win pose, in which a unit no longer walks or fights.
/// </summary>
public enum PlayerState
{
    IDLE,
    WALK,
    ATTACK,
    HAPPY
}
