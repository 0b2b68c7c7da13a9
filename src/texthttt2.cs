using System.Data.SqlClient;

namespace ObveVel
{
    public static class texthttt2
    {
        /// <summary>
        /// Writes what remains due (dena) into the salary's settlement record.
        /// </summary>
        public static void dar2(hsabat_mortb h)
        {
            using (SqlConnection con = new SqlConnection(Program.ConSTR))
            using (SqlCommand cmd = new SqlCommand("update hsabat_mortb set dena = @dena where id = @id and mortb_id = @mortb_id", con))
            {
                cmd.Parameters.AddWithValue("@dena", h.dena);
                cmd.Parameters.AddWithValue("@id", h.id);
                cmd.Parameters.AddWithValue("@mortb_id", h.mortb_id);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
