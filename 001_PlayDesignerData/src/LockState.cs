/*
 * Locked or unlocked; LOCKED is the default zero value.
 */
namespace PlayDesignerData
{
    public enum LockState
    {
        LOCKED,
        UNLOCKED
    }
}
