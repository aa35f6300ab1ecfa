/// <summary>
/// The value indexes the enemy sprite and animator lists of GameResources.
/// </summary>
public enum EnemyType
{
    SOLDIER,
    ARCHER,
    PRIEST
}
