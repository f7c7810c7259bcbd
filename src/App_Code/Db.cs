/*
 * Runs SQL against the SQLite database named Grievance in the config file and returns any result
 * rows as a DataTable.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

public static class Db
{
    // Values bind to @p0, @p1, ...
    public static DataTable Run(string sql, params object[] values)
    {
        DataTable t = new DataTable();
        SqliteCommand cmd = new SqliteCommand(sql, new SqliteConnection(ConfigurationManager.ConnectionStrings["Grievance"].ConnectionString));
        for (int i = 0; i < values.Length; i++)
        {
            cmd.Parameters.AddWithValue("@p" + i, values[i]);
        }
        // Fill opens the connection and closes it again itself, and UPDATE or DELETE statements
        // leave the table empty.
        new SqliteDataAdapter(cmd).Fill(t);
        return t;
    }
}
