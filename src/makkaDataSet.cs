using System;
using System.Data;
using System.Data.SqlClient;

namespace ObveVel
{
    /// <summary>
    /// The expenses data set of the msrofat screen: table msrofat (the daily expenses) and mozf.
    /// </summary>
    public class makkaDataSet : DataSet
    {
        public makkaDataSet()
        {
            DataSetName = "makkaDataSet";
            DataTable t = Tables.Add("msrofat");
            DataColumn id = t.Columns.Add("id", typeof(int));
            id.AutoIncrement = true;
            id.AutoIncrementSeed = -1;
            id.AutoIncrementStep = -1;
            t.PrimaryKey = new[] { id };
            t.Columns.Add("tsnef", typeof(string));
            t.Columns.Add("byan", typeof(string));
            t.Columns.Add("srf", typeof(double));
            t.Columns.Add("nooan", typeof(string)).DefaultValue = "ليرة سورية";
            t.Columns.Add("mplg", typeof(string));
            t.Columns.Add("tarikh", typeof(DateTime)).DefaultValue = DateTime.Today;
            t.Columns.Add("not", typeof(string));
            t.Columns.Add("idts", typeof(int));
            Tables.Add("mozf");
        }

        public DataTable msrofat
        {
            get { return Tables["msrofat"]; }
        }
    }
}

namespace ObveVel.makkaDataSetTableAdapters
{
    /// <summary>
    /// Reads and writes table msrofat (Program.ConSTR).
    /// </summary>
    public class msrofatTableAdapter
    {
        private const string Columns = "tsnef, byan, srf, nooan, mplg, tarikh, [not], idts";

        public bool ClearBeforeFill { get; set; }

        private SqlDataAdapter Adapter(SqlConnection con)
        {
            SqlDataAdapter da = new SqlDataAdapter("select id, " + Columns + " from msrofat order by tarikh, id", con);
            da.InsertCommand = new SqlCommand("insert into msrofat (" + Columns + ") values (@tsnef, @byan, @srf, @nooan, @mplg, @tarikh, @not, @idts)", con);
            da.UpdateCommand = new SqlCommand("update msrofat set tsnef = @tsnef, byan = @byan, srf = @srf, nooan = @nooan, mplg = @mplg, tarikh = @tarikh, [not] = @not, idts = @idts where id = @id", con);
            da.DeleteCommand = new SqlCommand("delete from msrofat where id = @id", con);
            foreach (SqlCommand cmd in new[] { da.InsertCommand, da.UpdateCommand })
            {
                cmd.Parameters.Add("@tsnef", SqlDbType.NVarChar, 100, "tsnef");
                cmd.Parameters.Add("@byan", SqlDbType.NVarChar, 200, "byan");
                cmd.Parameters.Add("@srf", SqlDbType.Float, 8, "srf");
                cmd.Parameters.Add("@nooan", SqlDbType.NVarChar, 50, "nooan");
                cmd.Parameters.Add("@mplg", SqlDbType.NVarChar, 100, "mplg");
                cmd.Parameters.Add("@tarikh", SqlDbType.DateTime, 8, "tarikh");
                cmd.Parameters.Add("@not", SqlDbType.NVarChar, 500, "not");
                cmd.Parameters.Add("@idts", SqlDbType.Int, 4, "idts");
            }
            da.UpdateCommand.Parameters.Add(new SqlParameter("@id", SqlDbType.Int) { SourceColumn = "id", SourceVersion = DataRowVersion.Original });
            da.DeleteCommand.Parameters.Add(new SqlParameter("@id", SqlDbType.Int) { SourceColumn = "id", SourceVersion = DataRowVersion.Original });
            return da;
        }

        public int Fill(DataTable table)
        {
            if (ClearBeforeFill)
            {
                table.Clear();
            }
            using (SqlConnection con = new SqlConnection(Program.ConSTR))
            {
                return Adapter(con).Fill(table);
            }
        }

        public int Update(DataTable table)
        {
            using (SqlConnection con = new SqlConnection(Program.ConSTR))
            {
                return Adapter(con).Update(table);
            }
        }
    }

    public class bilTableAdapter
    {
    }

    public class mstrdTableAdapter
    {
    }

    /// <summary>
    /// Writes the data set's changes through its table adapters (only msrofat's is set here).
    /// </summary>
    public class TableAdapterManager
    {
        public bool BackupDataSetBeforeUpdate { get; set; }

        public bilTableAdapter bilTableAdapter { get; set; }

        public msrofatTableAdapter msrofatTableAdapter { get; set; }

        public mstrdTableAdapter mstrdTableAdapter { get; set; }

        public int UpdateAll(makkaDataSet dataSet)
        {
            if (msrofatTableAdapter == null || !dataSet.HasChanges())
            {
                return 0;
            }
            return msrofatTableAdapter.Update(dataSet.msrofat);
        }
    }
}
