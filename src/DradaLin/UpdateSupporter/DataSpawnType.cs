/*
 * Declares four spawn data kinds; NONE comes first, so default(DataSpawnType) is NONE.
 */
namespace DradaLin.UpdateSupporter
{
    public enum DataSpawnType
    {
        NONE,
        SUPPORTER_SPAWN,
        ENEMY_SPAWN,
        POWER_SPAWN_ENERGY
    }
}
