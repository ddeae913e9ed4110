/*
 * Gathers per-tab counts for one design, identified by KCD file name, tab name and structure
 * number. The collar, hardware, override and colour counts are integers that start at zero, and
 * the system and product types are strings that start empty. DesignTabData has several properties
 * with the same names but string types, so moving values between the two classes requires parsing
 * or formatting.
 */
namespace PlayDesignerData
{
    public class DesignTabCounts
    {
        /// <summary>
        /// Starts empty rather than null, so string operations on a fresh object do not throw.
        /// </summary>
        private string _KCDFilename = string.Empty;
        public string KCDFilename
        {
            get { return _KCDFilename; }
            set { _KCDFilename = value; }
        }

        private string _DesignTabName = string.Empty;
        public string DesignTabName
        {
            get { return _DesignTabName; }
            set { _DesignTabName = value; }
        }

        private string _StructureNumber = string.Empty;
        public string StructureNumber
        {
            get { return _StructureNumber; }
            set { _StructureNumber = value; }
        }

        private int _CollarCount = 0;
        public int CollarCount
        {
            get { return _CollarCount; }
            set { _CollarCount = value; }
        }

        /// <summary>
        /// DTD_HW2_Count, DTD_HW3_Count and ETE_HW_Count are ints here, but the same-named
        /// properties on DesignTabData are strings. Copying between them needs int parsing, which
        /// fails on empty or non-numeric text.
        /// </summary>
        private int _DTD_HW2_Count = 0;
        public int DTD_HW2_Count
        {
            get { return _DTD_HW2_Count; }
            set { _DTD_HW2_Count = value; }
        }

        private int _DTD_HW3_Count = 0;
        public int DTD_HW3_Count
        {
            get { return _DTD_HW3_Count; }
            set { _DTD_HW3_Count = value; }
        }

        private int _ETE_HW_Count = 0;
        public int ETE_HW_Count
        {
            get { return _ETE_HW_Count; }
            set { _ETE_HW_Count = value; }
        }

        private int _EHW = 0;
        public int EHW
        {
            get { return _EHW; }
            set { _EHW = value; }
        }

        /// <summary>
        /// This is stored separately from EHW. Nothing in this class combines the two values or
        /// picks one over the other.
        /// </summary>
        private int _EHW_Override = 0;
        public int EHW_Override
        {
            get { return _EHW_Override; }
            set { _EHW_Override = value; }
        }

        /// <summary>
        /// Powdercoat_Colors and PlayTuff_Colors are plain counts that start at zero, with no check
        /// against negative values.
        /// </summary>
        private int _Powdercoat_Colors = 0;
        public int Powdercoat_Colors
        {
            get { return _Powdercoat_Colors; }
            set { _Powdercoat_Colors = value; }
        }

        private int _PlayTuff_Colors = 0;
        public int PlayTuff_Colors
        {
            get { return _PlayTuff_Colors; }
            set { _PlayTuff_Colors = value; }
        }

        private string _SystemType = string.Empty;
        public string SystemType
        {
            get { return _SystemType; }
            set { _SystemType = value; }
        }

        private string _ProductType = string.Empty;
        public string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
    }
}
