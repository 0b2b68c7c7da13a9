using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// The daily consumption list (table estlak) of the esthlak screen: loaded into a binding
    /// source shown in its grid, and filtered by text, place, code, kind and day.
    /// </summary>
    public static class after_order
    {
        public static BindingSource bs = new BindingSource();
        public static DataGridView maridt;

        /// <summary>
        /// Loads every consumption row into the grid (keeping the grid's own columns); a code in
        /// cod keeps only that code's rows.
        /// </summary>
        public static void men(DataGridView dv, TextBox cod)
        {
            DataTable t = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter("select id, cod, snf, byan, dd, nesba, mplg, dst, tarikh from estlak order by tarikh, id", Program.ConSTR))
            {
                da.Fill(t);
            }
            bs.DataSource = t;
            bs.Filter = cod.Text == "" ? null : "cod = " + Convert.ToInt32(cod.Text);
            dv.AutoGenerateColumns = false;
            dv.DataSource = bs;
            maridt = dv;
        }

        /// <summary>
        /// Keeps the rows matching every filled field: ser (kind or statement), add2 (place), cod
        /// (code), snf (kind; the list is filled from the rows the first time) and the day when
        /// its box is ticked.
        /// </summary>
        public static void filter(DataGridView dv, TextBox ser, TextBox add2, TextBox cod, ComboBox snf, DateTimePicker date)
        {
            DataTable t = bs.DataSource as DataTable;
            if (t == null)
            {
                return;
            }
            if (snf.Items.Count == 0)
            {
                snf.Items.Add("");
                snf.Items.AddRange(t.Rows.Cast<DataRow>().Select(r => r["snf"].ToString()).Where(s => s != "").Distinct().ToArray());
            }
            string f = "1 = 1";
            if (ser.Text != "")
                f += " and (snf like '%" + Quote(ser.Text) + "%' or byan like '%" + Quote(ser.Text) + "%')";
            if (add2.Text != "")
                f += " and dst like '%" + Quote(add2.Text) + "%'";
            if (cod.Text != "")
                f += " and cod = " + Convert.ToInt32(cod.Text);
            if (snf.Text != "")
                f += " and snf = '" + Quote(snf.Text) + "'";
            if (date.Checked)
                f += string.Format(CultureInfo.InvariantCulture, " and tarikh >= #{0:MM/dd/yyyy}# and tarikh < #{1:MM/dd/yyyy}#", date.Value.Date, date.Value.Date.AddDays(1));
            bs.Filter = f;
        }

        private static string Quote(string s)
        {
            return s.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
        }
    }
}
