using System;
using System.Data;

namespace ObveVel
{
    // Typed data set for the operation (st_aluamlia) and purchase (st_Shera) lines; rows added
    // here are inserted by DBProcess.SaveToDataBase into the table of the same name.
    public class Drawing : DataSet
    {
        public Drawing()
        {
            DataSetName = "Drawing";
            st_aluamlia = new st_aluamliaDataTable();
            st_Shera = new st_SheraDataTable();
            Tables.Add(st_aluamlia);
            Tables.Add(st_Shera);
        }

        public st_aluamliaDataTable st_aluamlia { get; }

        public st_SheraDataTable st_Shera { get; }

        // id, amount, patient, doctor, net, remaining, user, date (the date comes as the picker's text).
        public class LineDataTable : DataTable
        {
            public LineDataTable(string name) : base(name)
            {
                Columns.Add("id", typeof(int));
                Columns.Add("a1", typeof(float));
                Columns.Add("mplg", typeof(int));
                Columns.Add("dr", typeof(int));
                Columns.Add("txt1", typeof(float));
                Columns.Add("txt2", typeof(float));
                Columns.Add("userid", typeof(int));
                Columns.Add("dt", typeof(DateTime));
            }

            protected DataRow AddLine(int id, float a1, int mplg, int dr, float txt1, float txt2, int userid, string dt)
            {
                return Rows.Add(id, a1, mplg, dr, txt1, txt2, userid, Convert.ToDateTime(dt).Date);
            }
        }

        public class st_aluamliaDataTable : LineDataTable
        {
            public st_aluamliaDataTable() : base("st_aluamlia")
            {
            }

            public DataRow Addst_aluamliaRow(int id, float a1, int mplg, int dr, float txt1, float txt2, int userid, string dt)
            {
                return AddLine(id, a1, mplg, dr, txt1, txt2, userid, dt);
            }
        }

        public class st_SheraDataTable : LineDataTable
        {
            public st_SheraDataTable() : base("st_Shera")
            {
            }

            public DataRow Addst_SheraRow(int id, float a1, int mplg, int dr, float txt1, float txt2, int userid, string dt)
            {
                return AddLine(id, a1, mplg, dr, txt1, txt2, userid, dt);
            }
        }
    }
}
