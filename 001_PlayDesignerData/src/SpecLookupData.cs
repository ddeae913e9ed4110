/*
 * Links an int ID and an int SpecID to a spec assembly number and a part number; all four are
 * plain properties.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace PlayDesignerData
{
    public class SpecLookupData
    {
        /// <summary>
        /// Both int IDs default to 0, so this class alone cannot tell 0 apart from a value that was
        /// never set.
        /// </summary>
        private int _ID = 0;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _SpecAssemblyNum = string.Empty;

        public string SpecAssemblyNum
        {
            get { return _SpecAssemblyNum; }
            set { _SpecAssemblyNum = value; }
        }
        private string _PartNumber = string.Empty;

        public string PartNumber
        {
            get { return _PartNumber; }
            set { _PartNumber = value; }
        }
        private int _SpecID = 0;

        public int SpecID
        {
            get { return _SpecID; }
            set { _SpecID = value; }
        }

    }
}
