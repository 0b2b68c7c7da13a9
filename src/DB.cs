using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// The shared open connection of the chart screens, and the combo filler of the list screens.
    /// </summary>
    public static class DB
    {
        private static SqlConnection connection;

        /// <summary>Kept open: callers run commands on it without opening it.</summary>
        public static SqlConnection con
        {
            get
            {
                if (connection == null || connection.ConnectionString != Program.ConSTR)
                {
                    connection = new SqlConnection(Program.ConSTR);
                }
                if (connection.State != ConnectionState.Open)
                {
                    connection.Close();
                    connection.Open();
                }
                return connection;
            }
        }

        /// <summary>
        /// Fills the combo from the query: the first column is the value, the second (or the only one)
        /// the text shown.
        /// </summary>
        public static void bindPatient_ComboTB1(string sql, ref ComboBox cb)
        {
            DataTable table = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, Program.ConSTR))
            {
                adapter.Fill(table);
            }
            cb.ValueMember = table.Columns[0].ColumnName;
            cb.DisplayMember = table.Columns[table.Columns.Count > 1 ? 1 : 0].ColumnName;
            cb.DataSource = table;
        }
    }
}
