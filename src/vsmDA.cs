using System.Data;
using Mono.Data.Sqlite;

namespace VSM_Manager
{
    /// <summary>
    /// Runs SQL on the database named by the VSMConfigConnectionString setting.
    /// </summary>
    class vsmDA
    {
        // Fills a DataSet with the query's rows under the given table name
        public DataSet Select(string sql, string table)
        {
            DataSet ds = new DataSet();

            using (SqliteConnection conn = new SqliteConnection(Properties.Settings.Default.VSMConfigConnectionString))
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, conn))
            {
                da.Fill(ds, table);
            }

            return ds;
        }

        // Runs a statement that returns no rows
        public void Update(string sql)
        {
            using (SqliteConnection conn = new SqliteConnection(Properties.Settings.Default.VSMConfigConnectionString))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
