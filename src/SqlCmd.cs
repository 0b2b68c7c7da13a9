using System.Data;
using System.Data.SqlClient;

namespace ObveVel
{
    /// <summary>
    /// Writes on AppHelpers.Connection (the callers open it; it is closed again afterwards).
    /// </summary>
    public class SqlCmd
    {
        /// <summary>
        /// Deletes one daily consumption row.
        /// </summary>
        public void De_Estlak(long id)
        {
            SqlCommand cmd = new SqlCommand("delete from estlak where id = @id", AppHelpers.Connection);
            cmd.Parameters.AddWithValue("@id", id);
            Run(cmd);
        }

        /// <summary>
        /// Adds a settlement record of a salary (its number and the day it starts from).
        /// </summary>
        public void add_hsbat_mortb(hsabat_mortb h)
        {
            SqlCommand cmd = new SqlCommand("insert into hsabat_mortb (mortb_id, from_date, dena) values (@mortb_id, @from_date, @dena)", AppHelpers.Connection);
            cmd.Parameters.AddWithValue("@mortb_id", h.mortb_id);
            cmd.Parameters.AddWithValue("@from_date", h.from_date);
            cmd.Parameters.AddWithValue("@dena", h.dena);
            Run(cmd);
        }

        private static void Run(SqlCommand cmd)
        {
            if (cmd.Connection.State == ConnectionState.Closed)
                cmd.Connection.Open();
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Connection.Close();
            }
        }
    }
}
