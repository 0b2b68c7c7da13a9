using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// The messages screen's connection (Program.ConSTR) and its list query.
    /// </summary>
    public static class newconnection
    {
        public static SqlConnection sqlconn = new SqlConnection(Program.ConSTR);

        /// <summary>
        /// Runs a list query and shows the result through the binding source. The marker "&amp;+" in
        /// the query stands for the column prefix of its table (the name after "from"); the query
        /// is handed back with the marker replaced. The rows go into the binding source's table
        /// (DataMember) of the data set.
        /// </summary>
        public static void newqueryforward(ref string selectcommand, ref DataSet ds, ref BindingSource bs)
        {
            string[] words = selectcommand.Split(' ');
            int from = System.Array.IndexOf(words, "from");
            selectcommand = selectcommand.Replace("&+", words[from + 1] + ".");
            string table = string.IsNullOrEmpty(bs.DataMember) ? "Table" : bs.DataMember;
            using (SqlDataAdapter da = new SqlDataAdapter(selectcommand, Program.ConSTR))
            {
                da.Fill(ds, table);
            }
            if (bs.DataSource == null)
            {
                bs.DataSource = ds;
                bs.DataMember = table;
            }
        }
    }
}
