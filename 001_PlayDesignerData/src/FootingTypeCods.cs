/*
 * Footing codes: a post footing plus the EF-prefixed footing types.
 */
namespace PlayDesignerData
{
    public enum FootingTypeCods
    {
        PostFooting,
        EF12,
        EF18,
        EF20,
        EF24,
        EF30,
        EF36,
        EF44,
        EFO,
        EFR
    }
}
