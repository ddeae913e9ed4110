/*
 * Records one engineering approval: ID, project, distributor, date, panel sides, file name, design
 * and approval numbers, two note fields, and a list of CustomData entries. Every scalar property
 * is a string that starts empty, including Date and PanelSides, so nothing here is parsed or
 * validated.
 */
using System.Collections.Generic;

namespace PlayDesignerData
{
    public class EngApprovalData
    {
        private string _ID = string.Empty;
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _ProjectName = string.Empty;
        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }

        private string _Distributor = string.Empty;
        public string Distributor
        {
            get { return _Distributor; }
            set { _Distributor = value; }
        }

        /// <summary>
        /// Kept as text, so sorting or comparing dates compares strings, not calendar order.
        /// </summary>
        private string _Date = string.Empty;
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        /// <summary>
        /// A string here, while CustomComponentData.Sides is an int that defaults to two, so moving
        /// the value between them needs parsing.
        /// </summary>
        private string _PanelSides = string.Empty;
        public string PanelSides
        {
            get { return _PanelSides; }
            set { _PanelSides = value; }
        }

        private string _Filename = string.Empty;
        public string Filename
        {
            get { return _Filename; }
            set { _Filename = value; }
        }

        private string _DesignNum = string.Empty;
        public string DesignNum
        {
            get { return _DesignNum; }
            set { _DesignNum = value; }
        }

        private string _ApprovalNum = string.Empty;
        public string ApprovalNum
        {
            get { return _ApprovalNum; }
            set { _ApprovalNum = value; }
        }

        /// <summary>
        /// Notes and EngNotes are independent fields, and nothing copies or merges one into the
        /// other.
        /// </summary>
        private string _Notes = string.Empty;
        public string Notes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }

        /// <summary>
        /// Each record gets its own empty list. The setter replaces the reference rather than
        /// copying entries, so the caller's list and this record then share one object.
        /// </summary>
        private List<CustomData> _CustomDataList = new List<CustomData>();
        public List<CustomData> CustomDataList
        {
            get { return _CustomDataList; }
            set { _CustomDataList = value; }
        }

        private string _EngNotes = string.Empty;
        public string EngNotes
        {
            get { return _EngNotes; }
            set { _EngNotes = value; }
        }
    }
}
