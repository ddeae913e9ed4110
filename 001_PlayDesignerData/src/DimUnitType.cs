/*
 * Choice of English or metric units for dimensions.
 */
namespace PlayDesignerData
{
    public enum DimUnitType
    {
        English,

        Metric
    }
}
