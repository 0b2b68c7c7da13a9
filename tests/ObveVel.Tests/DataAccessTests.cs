/*
 * Exercises the data classes the screens depend on, each test on a fresh catalog. A typed dataset
 * row is saved through DBProcess and read back. A stored procedure is filled through the parameter
 * collection that CreateProcedure derives. Grid edits on DataViewForm are written back by its save
 * button, and a scalar SQL function is called inside a select. Each test seeds what it needs with
 * Query and checks only the database state it reads back.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObveVel.Tests
{
    /// <summary>The data-class paths the screens rest on, against the SQL Server stand-in.</summary>
    public class DataAccessTests : DatabaseTest
    {
        [Fact]
        public void TypedRowsAreInsertedAsParametersAndReadBack()
        {
            instock set = new instock();
            int id = System.Convert.ToInt32(DBProcess.NewId("medicine"));
            // The apostrophes in the name would break a query built by concatenation, so reading
            // the name back unchanged shows the row went in through parameters.
            set.medicine.AddmedicineRow(id, "Amoxicillin 'forte'", "amoxicillin", "500 mg", "antibiotic");

            // State.New is the save mode under test; the select below expects exactly the added
            // row under the same id.
            DBProcess.SaveToDataBase(set, State.New);

            DataRow row = DBProcess.GetData("select * from medicine where id = " + id).Tables[0].Rows[0];
            Assert.Equal("Amoxicillin 'forte'", row["Name"]);
            Assert.Equal("500 mg", row["dose_adult"]);
            // After the save, NewId must answer one past the stored id (5 stored gives 6), so the
            // saved row counts toward the next id.
            Assert.Equal(id + 1, System.Convert.ToInt32(DBProcess.NewId("medicine")));
        }

        [Fact]
        public void ProcedureTakesItsDerivedParameters()
        {
            // CreateProcedure fills SpCollection with the procedure's parameters, so the names set
            // below are the ones Insert_doctors declares.
            Program.lc.CreateProcedure("Insert_doctors");
            Program.lc.SpCollection["@nam"].Value = "د. سامر";
            Program.lc.SpCollection["@add"].Value = "دمشق";
            Program.lc.SpCollection["@nsbh"].Value = "40";
            Program.lc.SpCollection["@phone"].Value = "0944";
            Program.lc.SpCollection["@pass"].Value = "p";
            Program.lc.SpCollection["@nsht"].Value = true;

            Program.lc.ExecuteNonQuery();

            DataRow row = Program.lc.ExecuteReader("select * from doctor").Rows.Cast<DataRow>().Single();
            Assert.Equal("د. سامر", row["nam"]);
            Assert.Equal("40", row["nsbh"]);
            // The bit parameter @nsht was given true, and the nsh column must come back as a bool
            // holding it.
            Assert.True((bool)row["nsh"]);
        }

        [Fact]
        public void SafeMovementsGridEditsAreSavedThroughTheAdapter()
        {
            // The Query helper binds @p0 to the first extra argument, here the row's name.
            Query("insert into sanad1 (nm, date1, inv, tot, noa, ty, du) values (@p0, '2026-12-01', '7', 150, 'D', 4, 0)", "صرف");
            DataViewForm form = new DataViewForm();
            form.Show();
            DataGridView grid = Ui.Get<DataGridView>(form, "dv");
            Assert.Equal("صرف", grid.Rows[0].Cells["nm"].Value);

            grid.Rows[0].Cells["nm"].Value = "صرف معدل";
            // EndCurrentEdit commits the cell edit to the bound row, so the adapter's save sees a
            // changed row.
            form.BindingContext[grid.DataSource].EndCurrentEdit();
            Ui.Get<ToolStripButton>(form, "frBindingNavigatorSaveItem").PerformClick();

            Assert.Equal("صرف معدل", Scalar("select nm from sanad1"));
            form.Close();
        }

        [Fact]
        public void ScalarFunctionAnswersInsideAQuery()
        {
            Query("insert into doctor (nam, nsh) values (@p0, 0)", "د. ليلى");

            // drName runs once per doctor row; with exactly one row seeded, GetValue returns that
            // single result.
            object name = DBProcess.GetValue("select drName(num) from doctor");

            Assert.Equal("د. ليلى", name);
        }
    }
}
