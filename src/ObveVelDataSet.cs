using System;
using System.Data;
using System.Data.SqlClient;

namespace ObveVel
{
    /// <summary>
    /// The message queue data set: table MobileMesages (MsgID, Phone, Message, Status, timestamp,
    /// Otherip), keyed on MsgID.
    /// </summary>
    public class ObveVelDataSet : DataSet
    {
        public ObveVelDataSet()
        {
            DataSetName = "ObveVelDataSet";
            DataTable t = Tables.Add("MobileMesages");
            t.PrimaryKey = new[] { t.Columns.Add("MsgID", typeof(int)) };
            t.Columns.Add("Phone", typeof(string));
            t.Columns.Add("Message", typeof(string));
            t.Columns.Add("Status", typeof(string));
            t.Columns.Add("timestamp", typeof(string));
            t.Columns.Add("Otherip", typeof(string));
        }

        public DataTable MobileMesages
        {
            get { return Tables["MobileMesages"]; }
        }
    }
}

namespace ObveVel.ObveVelDataSetTableAdapters
{
    /// <summary>
    /// Reads MobileMesages into the data set. Rows are updated in place, so a grid bound to the
    /// table keeps its current row across refreshes; rows gone from the database are dropped.
    /// </summary>
    public class MobileMesagesTableAdapter
    {
        public int Fill(DataTable table)
        {
            DataTable fresh = table.Clone();
            using (SqlDataAdapter da = new SqlDataAdapter("select MsgID, Phone, Message, Status, timestamp, Otherip from MobileMesages order by MsgID", Program.ConSTR))
            {
                da.Fill(fresh);
            }
            foreach (DataRow row in table.Select())
            {
                if (fresh.Rows.Find(row["MsgID"]) == null)
                {
                    table.Rows.Remove(row);
                }
            }
            table.Merge(fresh);
            table.AcceptChanges();
            return fresh.Rows.Count;
        }
    }
}
