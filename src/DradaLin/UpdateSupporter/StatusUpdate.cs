/*
 * Four status update kinds; NONE comes first, so default(StatusUpdate) is NONE.
 */
namespace DradaLin.UpdateSupporter
{
    public enum StatusUpdate
    {
        NONE,
        SUPPORTER, 
        TOWER,
        ITEM_BOOST
    }
}
