/*
 * Keeps a short subset of a design tab's fields: structure number, header, drawn-by, system type
 * and age range. Every property starts as an empty string, so unlike DesignTabData none of them
 * reads as null on a new object.
 */
namespace PlayDesignerData
{
    public class DesignTabDataSummary
    {
        private string _StructureNumber = string.Empty;
        public string StructureNumber
        {
            get { return _StructureNumber; }
            set { _StructureNumber = value; }
        }

        private string _Header = string.Empty;
        public string Header
        {
            get { return _Header; }
            set { _Header = value; }
        }

        private string _DrawnBy = string.Empty;
        public string DrawnBy
        {
            get { return _DrawnBy; }
            set { _DrawnBy = value; }
        }

        private string _SystemType = string.Empty;
        public string SystemType
        {
            get { return _SystemType; }
            set { _SystemType = value; }
        }

        /// <summary>
        /// Stored exactly as given. This class has nothing like DesignTabData.ConvertedAgeRange to
        /// turn an age code into display text.
        /// </summary>
        private string _AgeRange = string.Empty;
        public string AgeRange
        {
            get { return _AgeRange; }
            set { _AgeRange = value; }
        }
    }
}
