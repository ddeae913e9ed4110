using System.Collections.Generic;
using SQLAccess;
using SQLTables;

namespace PlayDesignerInstaller.Utilities
{
    public static class GALMELIN
    {
        /// <summary>
        /// Distributor (company) name to serial number, from the user table; the first row of a distributor wins.
        /// </summary>
        public static Dictionary<string, string> GetDistributorSerials(string tableName)
        {
            Dictionary<string, string> serials = new Dictionary<string, string>();

            foreach (PlayDesignerUser user in GTPDBSRV1.GetPlayDesignerUserDictionaryData(tableName, "User_Name").Values)
            {
                if (!serials.ContainsKey(user.Company_Name))
                    serials.Add(user.Company_Name, user.Cypher);
            }

            return serials;
        }
    }
}
