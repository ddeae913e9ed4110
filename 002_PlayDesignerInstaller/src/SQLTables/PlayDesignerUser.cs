/*
 * Holds one user row as nine string properties, each starting as an empty string. GTPDBSRV1 copies
 * each property from the table column of the same name, and GALMELIN pairs Company_Name with
 * Cypher to list one serial per distributor. The class keeps no rules of its own.
 */
namespace SQLTables
{
    /// <summary>
    /// One row of the user tables PlayDesignerUsers and PlayDesignerUsers.Temp.
    /// </summary>
    public class PlayDesignerUser
    {
        private string _Company_Name = string.Empty;
        public string Company_Name
        {
            get { return _Company_Name; }
            set { _Company_Name = value; }
        }

        private string _Company_Abbrev = string.Empty;
        public string Company_Abbrev
        {
            get { return _Company_Abbrev; }
            set { _Company_Abbrev = value; }
        }

        private string _User_Name = string.Empty;
        public string User_Name
        {
            get { return _User_Name; }
            set { _User_Name = value; }
        }

        /// <summary>
        /// GALMELIN reads this as the distributor's serial number, and only the first user row seen
        /// for a company supplies it.
        /// </summary>
        private string _Cypher = string.Empty;
        public string Cypher
        {
            get { return _Cypher; }
            set { _Cypher = value; }
        }

        /// <summary>
        /// These hardware values are stored exactly as read; nothing here compares them.
        /// </summary>
        private string _HardwareID = string.Empty;
        public string HardwareID
        {
            get { return _HardwareID; }
            set { _HardwareID = value; }
        }

        private string _CPU_ID = string.Empty;
        public string CPU_ID
        {
            get { return _CPU_ID; }
            set { _CPU_ID = value; }
        }

        private string _HDD_Serial = string.Empty;
        public string HDD_Serial
        {
            get { return _HDD_Serial; }
            set { _HDD_Serial = value; }
        }

        private string _HDD_Name = string.Empty;
        public string HDD_Name
        {
            get { return _HDD_Name; }
            set { _HDD_Name = value; }
        }

        private string _UserType = string.Empty;
        public string UserType
        {
            get { return _UserType; }
            set { _UserType = value; }
        }
    }
}
