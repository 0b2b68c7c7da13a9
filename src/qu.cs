using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ObveVel.Models;

namespace ObveVel
{
    /// <summary>
    /// Copies currency rates into the rate guide (دليل_النسبة): copi takes one currency and its
    /// rate, add writes it with today's date and the user.
    /// </summary>
    public static class qu
    {
        private static string name;
        private static double rate;
        private static string operation;

        public static void copi(string currency, double currencyRate, string op)
        {
            name = currency;
            rate = currencyRate;
            operation = op;
        }

        /// <summary>
        /// Writes the copied rate: a new guide row when id is 0, else over guide row id; says so
        /// when show is true.
        /// </summary>
        public static void add(bool show, int id)
        {
            if (operation != "add")
                return;
            string sql = id == 0
                ? "insert into دليل_النسبة (النوع, النسبة, user_id, tarkh) values (@type, @rate, @user, @date)"
                : "update دليل_النسبة set النوع = @type, النسبة = @rate, user_id = @user, tarkh = @date where id = @id";
            using (SqlConnection con = new SqlConnection(Program.ConSTR))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@type", name);
                cmd.Parameters.AddWithValue("@rate", rate);
                cmd.Parameters.AddWithValue("@user", Session.UserID ?? "");
                cmd.Parameters.AddWithValue("@date", DateTime.Today);
                cmd.Parameters.AddWithValue("@id", id);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            if (show)
                MessageBox.Show("تم نسخ نسبة " + name);
        }
    }
}
