using System;
using System.Data;
using System.Data.SqlClient;

namespace ObveVel.Tests
{
    /// <summary>
    /// Each test class works on a catalog of its own, which the SQL Server stand-in (started by
    /// .ci/run on 127.0.0.1) creates from db/schema.sql at the first connection.
    /// </summary>
    public abstract class DatabaseTest : IDisposable
    {
        protected DatabaseTest()
        {
            Properties.Settings.Default.data = "T" + Guid.NewGuid().ToString("N");
        }

        public virtual void Dispose()
        {
            Properties.Settings.Default.Reload();
        }

        protected static DataTable Query(string sql, params object[] values)
        {
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, Program.ConSTR))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                }
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        protected static object Scalar(string sql, params object[] values)
        {
            DataTable table = Query(sql, values);
            return table.Rows.Count == 0 ? null : table.Rows[0][0];
        }
    }
}
