using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ObveVel
{
    public enum State
    {
        New
    }

    /// <summary>
    /// Plain queries of the list screens, and the save of their typed data sets.
    /// </summary>
    public static class DBProcess
    {
        public static DataSet GetData(string sql, params SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, Program.ConSTR))
            {
                adapter.SelectCommand.Parameters.AddRange(parameters);
                adapter.Fill(ds);
            }
            return ds;
        }

        public static void RunData(string sql)
        {
            using (SqlConnection connection = new SqlConnection(Program.ConSTR))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public static object GetValue(string sql)
        {
            using (SqlConnection connection = new SqlConnection(Program.ConSTR))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>The id the next row of the table takes.</summary>
        public static object NewId(string table)
        {
            return GetValue("select isnull(max(id), 0) + 1 from [" + table + "]");
        }

        /// <summary>
        /// Inserts the new rows of each table of the data set into the database table of the same
        /// name, column by column name.
        /// </summary>
        public static void SaveToDataBase(DataSet ds, State st)
        {
            using (SqlConnection connection = new SqlConnection(Program.ConSTR))
            {
                connection.Open();
                foreach (DataTable table in ds.Tables)
                {
                    string[] columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                    string sql = "insert into [" + table.TableName + "] ([" + string.Join("], [", columns) + "]) values ("
                        + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
                    foreach (DataRow row in table.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added))
                    {
                        using (SqlCommand command = new SqlCommand(sql, connection))
                        {
                            for (int i = 0; i < columns.Length; i++)
                            {
                                command.Parameters.AddWithValue("@p" + i, row[i]);
                            }
                            command.ExecuteNonQuery();
                        }
                    }
                    table.AcceptChanges();
                }
            }
        }
    }
}
