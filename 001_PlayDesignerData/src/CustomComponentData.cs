/*
 * Describes a custom component as a set of strings that start empty (file, name, design number,
 * engineering approval number, notes), a list of CustomData entries, a side count that defaults to
 * two, and an Open flag that defaults to false. Tag is static, so one value is shared by every
 * instance instead of being stored per component.
 */
using System;
using System.Collections.Generic;

namespace PlayDesignerData
{
    public class CustomComponentData
    {
        private string _Filename = string.Empty;
        public string Filename
        {
            get { return _Filename; }
            set { _Filename = value; }
        }

        private string _Name = string.Empty;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _DesignNumber = string.Empty;
        public string DesignNumber
        {
            get { return _DesignNumber; }
            set { _DesignNumber = value; }
        }

        private string _EngineeringApprovalNumber = string.Empty;
        /// <summary>
        /// The public name EngApprovNum differs from its backing field, so any code that binds or
        /// serialises by property name must use EngApprovNum.
        /// </summary>
        public string EngApprovNum
        {
            get { return _EngineeringApprovalNumber; }
            set { _EngineeringApprovalNumber = value; }
        }

        private string _EngNotes = string.Empty;
        public string EngNotes
        {
            get { return _EngNotes; }
            set { _EngNotes = value; }
        }

        /// <summary>
        /// Each instance gets its own empty list, so entries can be added without a null check
        /// unless the setter has assigned null.
        /// </summary>
        private List<CustomData> _CustomDataList = new List<CustomData>();
        public List<CustomData> CustomDataList
        {
            get { return _CustomDataList; }
            set { _CustomDataList = value; }
        }

        /// <summary>
        /// Starts at two sides. It is a plain int with no range check, so zero or negative values
        /// are accepted.
        /// </summary>
        private int _Sides = 2;
        public int Sides
        {
            get { return _Sides; }
            set { _Sides = value; }
        }

        private bool _Open = false;
        public bool Open
        {
            get { return _Open; }
            set { _Open = value; }
        }

        /// <summary>
        /// Static, so setting it through any CustomComponentData changes the value seen by all of
        /// them. It is separate from CustomData.Tag.
        /// </summary>
        public static Object Tag { get; set; }
    }
}
