/*
 * Integration tests that insert user rows into two user tables, read them back through the
 * data-access helpers, and delete them afterwards. Each test instance gets a random tag appended
 * to company and user names, so its rows cannot clash with rows from other runs and lookups find
 * only its own rows. Seed records every inserted table and tagged user name, and Dispose walks
 * that list to delete them. xUnit builds a new instance for each test, so cleanup runs once per
 * test. Execute opens a fresh connection for every statement.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using MySqlConnector;
using PlayDesignerInstaller.Utilities;
using SQLAccess;
using SQLTables;
using Xunit;

namespace PlayDesigner.Tests
{
    /// <summary>
    /// Reads the user tables from the MariaDB that .ci/run starts, through the installer's "GTPDBSRV1" setting.
    /// Each test seeds its own rows and removes them afterwards.
    /// </summary>
    public class UserDatabaseTests : IDisposable
    {
        /// <summary>
        /// First eight hex digits of a GUID in "N" format, which has no hyphens.
        /// </summary>
        private readonly string _Tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Pairs of table name and tagged user name that Dispose uses to delete each seeded row.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _Seeded = new List<KeyValuePair<string, string>>();

        private void Seed(string table, string company, string userName, string cypher)
        {
            // The table name is concatenated because identifiers cannot be parameters, and the
            // backticks make "PlayDesignerUsers.Temp" one table name rather than a schema and a
            // table. The abbreviation is the first three characters of the untagged company, so
            // "Acme" gives "Acm" and the company must have at least three characters.
            Execute("INSERT INTO `" + table + "` (Company_Name, Company_Abbrev, User_Name, Cypher, UserType) VALUES (@company, @abbrev, @user, @cypher, @type)",
                new MySqlParameter("@company", company + _Tag), new MySqlParameter("@abbrev", company.Substring(0, 3)),
                new MySqlParameter("@user", userName + _Tag), new MySqlParameter("@cypher", cypher), new MySqlParameter("@type", "Sold"));
            // Recorded only after the insert succeeds, so a failed insert leaves nothing for
            // Dispose to delete.
            _Seeded.Add(new KeyValuePair<string, string>(table, userName + _Tag));
        }

        private static void Execute(string sql, params MySqlParameter[] parameters)
        {
            // The connection string comes from the "GTPDBSRV1" entry in the application
            // configuration.
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["GTPDBSRV1"].ConnectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes by user name alone; the tag keeps other rows from matching.
        /// </summary>
        public void Dispose()
        {
            foreach (KeyValuePair<string, string> row in _Seeded)
                Execute("DELETE FROM `" + row.Key + "` WHERE User_Name = @user", new MySqlParameter("@user", row.Value));
        }

        [Fact]
        public void RegisteredAndPendingUsersAreReadKeyedByUserName()
        {
            Seed("PlayDesignerUsers", "Acme", "sam", "ACM-1234-ABCD-5678-EFGH");
            Seed("PlayDesignerUsers.Temp", "Bolt", "kim", "BLT-4321-DCBA-8765-HGFE");

            // Both tables are read keyed by the User_Name column.
            Dictionary<string, PlayDesignerUser> registered = GTPDBSRV1.GetPlayDesignerUserDictionaryData("PlayDesignerUsers", "User_Name");
            Dictionary<string, PlayDesignerUser> pending = GTPDBSRV1.GetPlayDesignerUserDictionaryData("PlayDesignerUsers.Temp", "User_Name");

            PlayDesignerUser sam = registered["sam" + _Tag];
            Assert.Equal("Acme" + _Tag, sam.Company_Name);
            Assert.Equal("Acm", sam.Company_Abbrev);
            Assert.Equal("ACM-1234-ABCD-5678-EFGH", sam.Cypher);
            Assert.Equal("Sold", sam.UserType);
            // HardwareID is never inserted, so the test expects an empty string rather than null.
            Assert.Equal(string.Empty, sam.HardwareID);
            // "kim" was seeded only into the Temp table.
            Assert.False(registered.ContainsKey("kim" + _Tag));
            Assert.Equal("Bolt" + _Tag, pending["kim" + _Tag].Company_Name);
        }

        [Fact]
        public void DistributorSerialsGiveOneSerialPerDistributor()
        {
            Seed("PlayDesignerUsers", "Acme", "a1", "ACM-1111-AAAA-1111-AAAA");
            Seed("PlayDesignerUsers", "Acme", "a2", "ACM-2222-BBBB-2222-BBBB");
            Seed("PlayDesignerUsers", "Bolt", "b1", "BLT-3333-CCCC-3333-CCCC");
            Seed("PlayDesignerUsers.Temp", "Cove", "c1", "COV-4444-DDDD-4444-DDDD");

            // Acme has two users; the test expects the serial of the first one seeded. Cove is
            // only in the Temp table, so it must not appear.
            Dictionary<string, string> serials = GALMELIN.GetDistributorSerials("PlayDesignerUsers");

            Assert.Equal("ACM-1111-AAAA-1111-AAAA", serials["Acme" + _Tag]);
            Assert.Equal("BLT-3333-CCCC-3333-CCCC", serials["Bolt" + _Tag]);
            Assert.False(serials.ContainsKey("Cove" + _Tag));
        }
    }
}
