/*
 * Pairs a MatingRuleType with a double Value; Type defaults to Gap, the enum's first member.
 */
using System;

namespace PlayDesignerData.XML
{
    public enum MatingRuleType
    {
        Gap, Offset, Distance
    }

    public class MatingRule
    {
        public MatingRuleType Type { get; set; }
        public double Value { get; set; }    // Criteria for the mating rule
    }
}
