using System;

using FirebirdSql.Data.FirebirdClient;

namespace SchemaGen
{
    class FirebirdDbSupport
    {
        public static void createDb(string connectionstring)
        {
            // Passing overwrite: true lets Firebird replace a database file already at
            // that path, so a fresh create wipes any existing data.
            FirebirdSql.Data.FirebirdClient.FbConnection.CreateDatabase(connectionstring, overwrite: true);
        }

        public static bool dbExists(string connectionstring)
        {
            try
            {
                // Opening a connection is the only existence test, and any failure, not just a
                // missing file, counts as no database.
                using (var connection = new FbConnection(connectionstring))
                    connection.Open();
                Console.WriteLine("Database found, will attempt to perform upgrade.");
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("Not performing an upgrade because I can't connect to database. Exception is: " + e);
                return false;
            }
        }

    }
}
