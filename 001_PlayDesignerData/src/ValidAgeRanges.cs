/*
 * Selection enums: age ranges in two spellings, mounting type, type codes, a CSA or ASTM zone and
 * product categories. ValidAgeRanges and eAgeRange list the same seven ranges in the same order,
 * so their integer values line up and a cast between them keeps the range.
 */
namespace PlayDesignerData
{
    public enum ValidAgeRanges
    {
        AGE2_5,
        AGE5_12,
        AGE2_12,
        AGE6_23,
        AGE9_14,
        AGE13PLUS,
        AGE14PLUS
    }

    public enum eAgeRange
    {
        Age2_5,
        Age5_12,
        Age2_12,
        Age6_23,
        Age9_14,
        Age13plus,
        Age14plus
    }

    public enum eMountingType
    {
        Surface_Mount,
        In_Ground
    }

    public enum eType
    {
        R35,
        R5,
        RH3,
        RH5,
        RV5,
        None
    }

    public enum eZone
    {
        CSA,
        ASTM
    }

    public enum pType
    {
        Structure,
        Freestanding,
        Swings,
        Fitness_Equipment,
        Site_Furnishings
    }

}
