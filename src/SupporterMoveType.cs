/// <summary>
/// Two movement modes, with WALK_MODE as value 0 and FLY_MODE as 1.
/// </summary>
public enum SupporterMoveType
{
    WALK_MODE,
    FLY_MODE
}
