/*
 * Records one replacement entry: a component's name, part number and family, with a FileName and a
 * NewFileName, all strings starting empty.
 */
namespace PlayDesignerData.XML
{
    public class ReplacementLogData
    {
        private string _Name = string.Empty;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _PartNumber = string.Empty;

        public string PartNumber
        {
            get { return _PartNumber; }
            set { _PartNumber = value; }
        }
        private string _Family = string.Empty;

        public string Family
        {
            get { return _Family; }
            set { _Family = value; }
        }
        private string _FileName = string.Empty;

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        /// <summary>
        /// Stored independently; nothing checks that it differs from FileName.
        /// </summary>
        private string _NewFileName = string.Empty;

        public string NewFileName
        {
            get { return _NewFileName; }
            set { _NewFileName = value; }
        }

    }
}
