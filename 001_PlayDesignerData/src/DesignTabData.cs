/*
 * Holds one design tab's values as read from a KCD file. Most properties are auto-implemented
 * strings with no initializer, so they are null until set, including the counts that are also kept
 * here as ints. ConvertedAgeRange maps an age code in AgeRange to display text. The integer
 * hardware counts and the ADA_Counts object sit beside the string versions, and nothing here keeps
 * the two forms in step. The thumbnail is stored as a raw byte array.
 */
using System;
using System.Linq;

namespace PlayDesignerData
{
    /// <summary>
    /// This class is for holding data found in the KCD file as an object. 
    /// This is part of the conversion of data from old global variables and dictionaries
    /// to proper objects.
    /// </summary>
    public class DesignTabData
    {
        /// <summary>
        /// Age Range value
        /// </summary>
        public string AgeRange { get; set; }

        /// <summary>
        /// Design Tab Header.
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Structure Number (UID)
        /// </summary>
        public string StructureNumber { get; set; }

        /// <summary>
        /// Drawn by name
        /// </summary>
        public string DrawnBy { get; set; }

        /// <summary>
        /// System Type
        /// </summary>
        public string SystemType { get; set; }

        /// <summary>
        /// Product Type
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// Mounting Type (MountingTypeEnum.ToString from
        /// </summary>
        public string MountingType { get; set; }

        /// <summary>
        /// Contains the length in ft and in
        /// </summary>
        public string UseZoneLength { get; set; }

        /// <summary>
        /// Contains the width in ft and in
        /// </summary>
        public string UseZoneWidth { get; set; }

        /// <summary>
        /// Count of elevated components in the design
        /// </summary>
        public string ElevatedCount { get; set; }

        /// <summary>
        /// Count of accessible components in the design
        /// </summary>
        public string AccessibleCount { get; set; }

        /// <summary>
        /// Count of ramp accessible components in the design
        /// </summary>
        public string RampAccessibleCount { get; set; }

        /// <summary>
        /// Count of ground components in the design
        /// </summary>
        public string GroundCount { get; set; }

        /// <summary>
        /// Count of total components in the design
        /// </summary>
        public string TypeCount { get; set; }

        /// <summary>
        /// Lock State
        /// </summary>
        public string LockState { get; set; }

        /// <summary>
        /// Price if locked
        /// </summary>
        public string LockPrice { get; set; }

        /// <summary>
        /// Date if locked
        /// </summary>
        public string LockDate { get; set; }

        /// <summary>
        /// Current Price of set as a dollar amount with format
        /// </summary>
        public string CurrentPrice { get; set; }

        /// <summary>
        /// Count of HW2 required properly filled in.
        /// </summary>
        public string DTD_HW2_Count { get; set; }

        /// <summary>
        /// Count of HW3 required properly filled in.
        /// </summary>
        public string DTD_HW3_Count { get; set; }

        /// <summary>
        /// Count of ETE Hardware Count properly filled in.
        /// </summary>
        public string ETE_HW_Count { get; set; }

        /// <summary>
        /// Count of EHW properly filled in.
        /// </summary>
        public string EHW { get; set; }

        /// <summary>
        /// EHW_Count_Override properly filled in.
        /// </summary>
        public string EHW_Override { get; set; }
        
        /// <summary>
        /// Age string converted to proper text for display
        /// </summary>
        /// <returns>
        /// A string containing an properly formatted age range
        /// </returns>
        public string ConvertedAgeRange()
        {
            // ToUpper makes the match ignore case, so "age2_5" and "AGE2_5" both return "2-5".
            // AgeRange has no default value, so calling this before it is set throws
            // NullReferenceException.
            switch (AgeRange.ToUpper())
            {
                case "AGE6_23":
                    return "6-23";
                case "AGE2_5":
                    return "2-5";
                case "AGE5_12":
                    return "5-12";
                case "AGE2_12":
                    return "2-12";
                case "AGE9_14":
                    return "9-14";
                // The PLUS suffix becomes "+": "AGE13PLUS" returns "13+".
                case "AGE13PLUS":
                    return "13+";
                case "AGE14PLUS":
                    return "14+";
                // Any code not listed above, including an empty string, returns string.Empty
                // rather than echoing the input back.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Calculation on number of collars
        /// </summary>
        public int CollarCount { get; set; }
        
        /// <summary>
        /// These are integer counterparts of the string DTD_HW2_Count and DTD_HW3_Count. Setting
        /// one form never updates the other.
        /// </summary>
        public int DTD_HW2 { get; set; }

        public int DTD_HW3 { get; set; }

        /// <summary>
        /// EHW_Count and EHW_Count_Override are ints kept apart from the string EHW and
        /// EHW_Override, so each pair must be assigned separately.
        /// </summary>
        public int EHW_Count { get; set; }

        public int EHW_Count_Override { get; set; }

        /// <summary>
        /// Each tab gets its own counts object, so ADA_Counts is non-null unless the setter assigns
        /// null. Assigning shares the given reference instead of copying its counts, so a later
        /// change through either reference is seen by both.
        /// </summary>
        private ADACountsType _ADA_Counts = new ADACountsType();
        public ADACountsType ADA_Counts
        {
            get { return _ADA_Counts; }
            set { _ADA_Counts = value; }
        }

        /// <summary>
        /// Post material type
        /// </summary>
        public string PostMaterial { get; set; }

        /// <summary>
        /// Thumbnail Byte Array (saved in the KCD file)
        /// </summary>
        public byte[] ThumbnailByteArray { get; set; }

    }
}
