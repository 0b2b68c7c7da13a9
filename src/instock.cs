using System;
using System.Data;

namespace ObveVel
{
    // Typed data set for the stock screens: rows added here are inserted by
    // DBProcess.SaveToDataBase into the database table of the same name, column by column.
    public class instock : DataSet
    {
        public instock()
        {
            DataSetName = "instock";
            medicine = new medicineDataTable();
            n_p = new n_pDataTable();
            Tables.Add(medicine);
            Tables.Add(n_p);
        }

        public medicineDataTable medicine { get; }

        public n_pDataTable n_p { get; }

        public class medicineDataTable : DataTable
        {
            public medicineDataTable() : base("medicine")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("Active_ingredients", typeof(string));
                Columns.Add("dose_adult", typeof(string));
                Columns.Add("effect", typeof(string));
            }

            public DataRow AddmedicineRow(int ID, string Name, string Active_ingredients, string dose_adult, string effect)
            {
                return Rows.Add(ID, Name, Active_ingredients, dose_adult, effect);
            }
        }

        // Prescription lines (n_p): fid is the prescription (mklst_p.ID), medid the medicine.
        public class n_pDataTable : DataTable
        {
            public n_pDataTable() : base("n_p")
            {
                Columns.Add("id", typeof(int));
                Columns.Add("n_d", typeof(string));
                Columns.Add("n_e", typeof(float));
                Columns.Add("Medname", typeof(string));
                Columns.Add("medid", typeof(int));
                Columns.Add("fid", typeof(int));
                Columns.Add("n_c", typeof(string));
            }

            public DataRow AddParameters(int id, string n_d, float n_e, string Medname, int medid, int fid, string n_c)
            {
                return Rows.Add(id, n_d, n_e, Medname, medid, fid, n_c);
            }
        }
    }
}
