/// <summary>
/// The single way enemies move: walking.
/// </summary>
public enum EnemyMoveType
{
    WALK_MODE
}
