/*
 * Loads a whole MySQL table into PlayDesignerUser objects. It opens a MySqlConnector connection
 * from the GTPDBSRV1 connection string and runs SELECT * on the given table. It copies nine named
 * columns of each row into a new user and keys that user by the row's value in the caller's chosen
 * column. The using blocks dispose the connection, the command and the reader whether the read
 * finishes or throws.
 */
using System.Collections.Generic;
using System.Configuration;
using MySqlConnector;
using SQLTables;

namespace SQLAccess
{
    /// <summary>
    /// Reads from the database server GTPDBSRV1, whose connection string is the App.config entry of that name.
    /// </summary>
    public static class GTPDBSRV1
    {
        /// <summary>
        /// Reads every row of the table, keyed by the row's value in the keyDefinition column.
        /// </summary>
        public static Dictionary<string, PlayDesignerUser> GetPlayDesignerUserDictionaryData(string tableName, string keyDefinition)
        {
            Dictionary<string, PlayDesignerUser> users = new Dictionary<string, PlayDesignerUser>();

            // If the App.config entry is missing, the indexer returns null, so .ConnectionString
            // throws before any connection is attempted.
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["GTPDBSRV1"].ConnectionString))
            using (MySqlCommand command = new MySqlCommand("SELECT * FROM `" + tableName + "`", connection))
            {
                connection.Open();
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each column goes through ToString, so a NULL (DBNull) value becomes an
                        // empty string; a column absent from the table makes the reader throw.
                        PlayDesignerUser user = new PlayDesignerUser()
                        {
                            Company_Name = reader["Company_Name"].ToString(),
                            Company_Abbrev = reader["Company_Abbrev"].ToString(),
                            User_Name = reader["User_Name"].ToString(),
                            Cypher = reader["Cypher"].ToString(),
                            HardwareID = reader["HardwareID"].ToString(),
                            CPU_ID = reader["CPU_ID"].ToString(),
                            HDD_Serial = reader["HDD_Serial"].ToString(),
                            HDD_Name = reader["HDD_Name"].ToString(),
                            UserType = reader["UserType"].ToString()
                        };

                        // Dictionary.Add throws ArgumentException on a repeated key, so two rows
                        // with the same keyDefinition value end the whole read and return nothing.
                        users.Add(reader[keyDefinition].ToString(), user);
                    }
                }
            }

            return users;
        }
    }
}
