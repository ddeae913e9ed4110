/*
 * Mating rules: plus, minus or plus-minus offset, or fixed height.
 */
namespace PlayDesignerData
{
    public enum MatingRuleType
    {
        OffsetPlus,
        OffsetMinus,
        OffsetPlusMinus,
        FixedHeight
    }

}
