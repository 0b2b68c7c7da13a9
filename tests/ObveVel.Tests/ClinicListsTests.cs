/*
 * Covers the clinic's list screens, each opened from its main-menu item: medicines, prescriptions
 * and their lines, items and their parameters, lab orders, prosthetic types, purchase and
 * withdrawal amounts, and the stock count. Helpers seed Patient, doctor, medicine and prescription
 * rows with parameterised Query calls, type into named controls and click named buttons. Row reads
 * back exactly one database row for comparison. Each test captures grid columns, texts or the
 * report inside the form's callback and asserts them together with the table state once the form
 * is closed. Two tests set Session fields beforehand, and the stock-count test restores the
 * current directory it changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ObveVel.Models;
using Xunit;

namespace ObveVel.Tests
{
    /// <summary>
    /// Medicines, prescriptions, items, lab orders, prosthetic types, purchase and withdrawal, and
    /// the stock count, each opened from its menu item.
    /// </summary>
    public class ClinicListsTests : DatabaseTest
    {
        /// <summary>
        /// Counts the rows of the named table. It is used after a screen closes to show that a
        /// refused or deleted record left no row.
        /// </summary>
        private static int Count(string table) => Convert.ToInt32(Scalar("select count(*) from " + table));

        /// <summary>Patient 1 Ahmad, patient 2 Said and doctor 1 Samer.</summary>
        private static void People()
        {
            // On an empty database these inserts become patient ids 1 and 2 and doctor num 1,
            // which the seeded prescriptions and orders and the SelectedValue choices refer to.
            // nsh is written as 0.
            Query("insert into Patient (name) values (@p0), (@p1); insert into doctor (nam, nsh) values (@p2, 0)", "أحمد", "سعيد", "د. سامر");
        }

        /// <summary>
        /// Single throws unless the query returns exactly one row, so each use also checks that
        /// nothing was duplicated or lost.
        /// </summary>
        private static object[] Row(string sql, params object[] values) => Query(sql, values).Rows.Cast<DataRow>().Single().ItemArray;

        private static void TypeMedicine(Form f, params string[] fields)
        {
            // Fields are typed in the order name, description, dose, effect. Passing fewer leaves
            // the later boxes untouched, and buttonX1 then saves.
            string[] names = { "txt_Name", "txt_Descr", "txt_Dose", "txt_Effect" };
            for (int i = 0; i < fields.Length; i++)
            {
                Screens.Type(f, names[i], fields[i]);
            }
            Ui.Click(f, "buttonX1");
        }

        [Fact]
        public void MedicineIsAddedEditedColumnByColumnAndDeleted()
        {
            // One value per grid column, Column2 to Column6, in the same order as the database
            // columns selected below. Editing cell by cell must therefore write each value to its
            // own field.
            string[] values = { "Amoxil", "amoxicillin trihydrate", "allergy", "250 mg", "antibacterial" };
            object[] edited = null;
            Screens.Open<frm_Medicnie>("بياناتالأدويةToolStripMenuItem", f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "dgv");
                TypeMedicine(f, "Amoxicillin", "amoxicillin", "500 mg", "antibiotic");
                Assert.Equal(new[] { "Amoxicillin" }, Screens.Column(grid, "Column2"));

                for (int c = 0; c < values.Length; c++)
                {
                    Screens.Edit(grid, 0, "Column" + (c + 2), values[c]);
                }
                // Read while the form is still open, after every cell edit and before the delete.
                edited = Row("select Name, Active_ingredients, Warnings, dose_adult, effect from medicine");

                Screens.Click(grid, 0);
                Screens.Menu(f, "حذفToolStripMenuItem");
                Assert.Empty(Screens.Column(grid, "Column2"));
            });

            Assert.Equal(values, edited);
            Assert.Equal(0, Count("medicine"));
        }

        [Fact]
        public void MedicineWithAnEmptyFieldIsRefused()
        {
            // The empty description triggers the input-error message and keeps the table empty.
            Screens.Open<frm_Medicnie>("بياناتالأدويةToolStripMenuItem", f =>
                Assert.Contains("خطاء في الادخال الرجاء التأكد من الحقول", Ui.Run(() => TypeMedicine(f, "Ibuprofen", "", "400 mg", "analgesic"))));

            Assert.Equal(0, Count("medicine"));
        }

        [Fact]
        public void MedicineSearchShowsTheNamesThatHoldTheTextAndEditsWhatIsShown()
        {
            Query("insert into medicine (ID, Name) values (1, 'Amoxicillin'), (2, 'Ibuprofen'), (3, 'Amoxiclav')");
            Screens.Open<frm_Medicnie>("بياناتالأدويةToolStripMenuItem", f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "dgv");
                // 'moxic' occurs inside both Amoxicillin and Amoxiclav but not inside Ibuprofen.
                Screens.Type(f, "txt_Search", "moxic");
                Assert.Equal(new[] { "Amoxicillin", "Amoxiclav" }, Screens.Column(grid, "Column2"));
                // Row 1 of the filtered grid is Amoxiclav. After the search is cleared, the full
                // list in id order carries the new name.
                Screens.Edit(grid, 1, "Column2", "Amoxiclav 625");
                Screens.Type(f, "txt_Search", "");
                Assert.Equal(new[] { "Amoxicillin", "Ibuprofen", "Amoxiclav 625" }, Screens.Column(grid, "Column2"));
            });
        }

        /// <summary>Two medicines; the latest prescription (2) is Ahmad's, with an Amoxicillin line.</summary>
        private static void Prescription()
        {
            People();
            // The second mklst_p row, patient 1 with the instruction comment, is the one the n_p
            // line with fid 2 belongs to. The first row is patient 2's and has no lines.
            Query("insert into medicine (ID, Name, dose_adult) values (1, 'Amoxicillin', '500 mg'), (2, 'Ibuprofen', '400 mg');"
                + " insert into mklst_p (mplg, dr, comm) values (2, 1, ''), (1, 1, @p0);"
                + " insert into n_p (id, n_e, Medname, medid, fid, n_c) values (1, 3, 'Amoxicillin', 1, 2, '500 mg')", "بعد الأكل");
        }

        private static void AddLine(Form f, int medicine)
        {
            // The medicine is chosen by id through SelectedValue, and the duration 5 and the
            // instruction are typed before btn_add.
            Ui.Get<ComboBox>(f, "cb_Med").SelectedValue = medicine;
            Screens.Type(f, "txt_Duration", "5");
            Screens.Type(f, "txt_Instruction", "ثلاث مرات");
            Ui.Click(f, "btn_add");
        }

        [Fact]
        public void PrescriptionShowsTheLatestAndItsLinesAreAddedAndDeleted()
        {
            Prescription();
            string[] header = null;
            object[] added = null;
            Screens.Open<frm_Prescription>("تقريرحسبالحالةToolStripMenuItem", f =>
            {
                // patName and drName are read as strings from the form, next to the instruction
                // that Session holds after loading.
                header = new[] { Ui.Get<string>(f, "patName"), Ui.Get<string>(f, "drName"), Session.PMedInstruct };
                DataGridView grid = Ui.Get<DataGridView>(f, "dgv");
                AddLine(f, 2);
                Assert.Equal(new[] { "Amoxicillin", "Ibuprofen" }, Screens.Column(grid, "Column1"));
                // The new line takes fid 2 of the shown prescription, Medname and n_c from the
                // medicine, n_e from the duration and n_d from the instruction.
                added = Row("select n_d, n_e, Medname, medid, fid, n_c from n_p where medid = 2");

                // Selects the Ibuprofen row, so the delete item removes only the line just added.
                Screens.Click(grid, Screens.Row(grid, "Column1", "Ibuprofen"));
                Screens.Menu(f, "حذفToolStripMenuItem");
                Assert.Equal(new[] { "Amoxicillin" }, Screens.Column(grid, "Column1"));
            });

            Assert.Equal(new[] { "أحمد", "د. سامر", "بعد الأكل" }, header);
            Assert.Equal(new object[] { "ثلاث مرات", 5.0, "Ibuprofen", 2, 2, "400 mg" }, added);
            Assert.Equal(1, Count("n_p"));
        }

        [Fact]
        public void PrescriptionPrintShowsItsLinesAndThePatient()
        {
            Prescription();
            // Patient 1's address and phone become the last two report parameters.
            Query("update Patient set address = @p0, Phone_number = '0999111222' where id = 1", "حمص");
            LocalReport report = null;
            Screens.Open<frm_Prescription>("تقريرحسبالحالةToolStripMenuItem", f =>
                Screens.Within(() => Ui.Click(f, "btn_Print"), p => report = ((frmPrintPreview)p).reportViewer1.LocalReport));

            DataTable lines = (DataTable)report.DataSources.Single(s => s.Name == "DataSet1").Value;
            // Only the first three fields are compared: the medicine name, the dose and the seeded
            // n_e of 3.
            Assert.Equal(new object[] { "Amoxicillin", "500 mg", 3.0 }, lines.Rows.Cast<DataRow>().Single().ItemArray.Take(3));
            Assert.Equal(new[] { "أحمد", "د. سامر", "بعد الأكل", "حمص", "0999111222" }, report.Parameters.Select(p => p.Values.Single()));
        }

        [Fact]
        public void PrescriptionTakesAMedicineOnce()
        {
            Prescription();
            Screens.Open<frm_Prescription>("تقريرحسبالحالةToolStripMenuItem", f =>
                Assert.Contains(Ui.Run(() => AddLine(f, 1)), m => m.Contains("مدخل مسبقا")));

            Assert.Equal(1, Count("n_p"));
        }

        private static void AddItem(Form f, string name)
        {
            // ser and had are stored as Last and had. Last comes back as a decimal and had as
            // text.
            Screens.Type(f, "code", "K1");
            Screens.Type(f, "nam", name);
            Screens.Type(f, "ser", "15");
            Screens.Type(f, "had", "3");
            Ui.Click(f, "buttonX3");
        }

        [Fact]
        public void ItemIsAddedEditedInTheGridAndDeleted()
        {
            object[] added = null, edited = null;
            object cleared = null;
            Screens.Open<frm_items>("بياناتالاصنافToolStripMenuItem", f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "dv");
                AddItem(f, "حشوة");
                Assert.Equal(new[] { "حشوة" }, Screens.Column(grid, "Column2"));
                added = Row("select KaoCode, name, Last, had from items");

                Screens.Edit(grid, 0, "Column2", "حشوة ضوئية");
                Screens.Edit(grid, 0, "Column4", "K2");
                // Column2, Column4 and Column3 edit name, KaoCode and Last, and each edit is
                // written as it is made.
                Screens.Edit(grid, 0, "Column3", 20m);
                edited = Row("select KaoCode, name, Last, had from items");
                // Clearing Last to DBNull stores 0, not null.
                Screens.Edit(grid, 0, "Column3", DBNull.Value);
                cleared = Scalar("select Last from items");

                // The right-button mouse-down is raised directly at a point 5 pixels inside the
                // cell at column 1, row 0, before the delete item is used.
                Rectangle cell = grid.GetCellDisplayRectangle(1, 0, false);
                Ui.Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0));
                Screens.Menu(f, "حذفToolStripMenuItem");
                Assert.Empty(Screens.Column(grid, "Column2"));
            });

            Assert.Equal(new object[] { "K1", "حشوة", 15m, "3" }, added);
            Assert.Equal(new object[] { "K2", "حشوة ضوئية", 20m, "3" }, edited);
            Assert.Equal(0m, cleared);
            Assert.Equal(0, Count("items"));
        }

        [Fact]
        public void ItemsDoubleClickOpensItsParametersWhichSave()
        {
            Query("insert into items (KaoCode, name, Last, had) values ('K1', @p0, 15, '3')", "حشوة");
            string[] shown = null;
            List<string> messages = null;
            Screens.Open<frm_items>("بياناتالاصنافToolStripMenuItem", f =>
                Screens.Within(() => Screens.DoubleClick(Ui.Get<DataGridView>(f, "dv"), 0), p =>
                {
                    // txt_percent shows Last. It is parsed later so that any decimal formatting of
                    // 15 matches.
                    shown = Screens.Texts(p, "txt_id", "txt_item", "txt_kao", "txt_percent");
                    Screens.Type(p, "txt_item", "حشوة ضوئية");
                    Screens.Type(p, "txt_percent", "25");
                    // Saving shows a success message and hides the parameter form. The name and
                    // percent are written back to name and Last.
                    messages = Ui.Run(() => Ui.Click(p, "buttonX1"));
                    Assert.False(p.Visible);
                }));

            Assert.Equal(new[] { "1", "حشوة", "K1" }, shown.Take(3));
            Assert.Equal(15m, decimal.Parse(shown[3]));
            Assert.Contains("تم الحفظ بنجاح", messages);
            Assert.Equal(new object[] { "حشوة ضوئية", 25m }, Row("select name, Last from items"));
        }

        [Fact]
        public void ItemWithAnExistingNameIsRefused()
        {
            Query("insert into items (KaoCode, name, Last, had) values ('K0', @p0, 10, '1')", "حشوة");
            Screens.Open<frm_items>("بياناتالاصنافToolStripMenuItem", f =>
                Assert.Contains("العنصر موجود", Ui.Run(() => AddItem(f, "حشوة"))));

            Assert.Equal(1, Count("items"));
        }

        [Fact]
        public void LabOrdersAreListedForTheLabAndPeriodWithNames()
        {
            People();
            // Lab 1 is 'معمل النور'. Of the four orders, only '1-A2' is expected: '2-B1' differs
            // in its leading number, '1-A3' is dated April and '1-A4' has findid 1.
            Query("insert into Lapilla (LapName) values (@p0), (@p1); insert into o_p (nsbh, dt, tm, dr, findid, mplg) values"
                + " ('1-A2', '2026-03-05', '10:00', 1, 0, 1), ('2-B1', '2026-03-06', '10:00', 1, 0, 1),"
                + " ('1-A3', '2026-04-10', '10:00', 1, 0, 1), ('1-A4', '2026-03-07', '10:00', 1, 1, 1)", "معمل النور", "معمل الشام");
            string[][] columns = null;

            Screens.Open<frm_reports>("استلاممنمعملToolStripMenuItem", f =>
            {
                Ui.Get<ComboBox>(f, "lap").SelectedValue = 1;
                Ui.Get<DateTimePicker>(f, "dat1").Value = new DateTime(2026, 3, 1);
                Ui.Get<DateTimePicker>(f, "dat2").Value = new DateTime(2026, 3, 31);
                columns = new[] { "Column2", "Column3", "Column6" }.Select(c => Screens.Column(Ui.Get<DataGridView>(f, "dv"), c).ToArray()).ToArray();
            });

            // Spaces are removed before comparing, so only the patient name and its number 1 are
            // checked.
            Assert.Equal(new[] { "أحمد-1" }, columns[0].Select(v => v.Replace(" ", "")));
            // The lab's name is shown followed by the order's nsbh.
            Assert.Equal(new[] { "معمل النور 1-A2" }, columns[1]);
            Assert.Equal(new[] { "د. سامر" }, columns[2]);
        }

        [Fact]
        public void ProstheticTypeIsAddedDeletedAndPicked()
        {
            string[] listed = null;
            bool closed = false;
            // Cleared first, so the final check shows that the double-click itself set the chosen
            // type.
            Session.LapName = null;
            Screens.Open<frm_shade>("انواعالتركيباتToolStripMenuItem", f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "dv");
                foreach (string type in new[] { "زيركون", "بورسلين" })
                {
                    Screens.Type(f, "noa", type);
                    Ui.Click(f, "buttonX1");
                }
                listed = Screens.Column(grid, "Column2").ToArray();
                Screens.Click(grid, Screens.Row(grid, "Column2", "بورسلين"));
                // buttonX2 deletes the selected type after a Yes to its confirmation.
                Screens.Answering(() => Ui.Click(f, "buttonX2"), DialogResult.Yes);
                // Double-clicking a type stores its name in Session.LapName and hides the form.
                Screens.DoubleClick(grid, Screens.Row(grid, "Column2", "زيركون"));
                closed = !f.Visible;
            });

            Assert.Equal(new[] { "زيركون", "بورسلين" }, listed);
            Assert.Equal("زيركون", Scalar("select LapName from Lapilla"));
            Assert.Equal("زيركون", Session.LapName);
            Assert.True(closed);
        }

        [Fact]
        public void ProstheticTypeThatExistsIsRefused()
        {
            Query("insert into Lapilla (LapName) values (@p0)", "زيركون");
            Screens.Open<frm_shade>("انواعالتركيباتToolStripMenuItem", f =>
            {
                Screens.Type(f, "noa", "زيركون");
                // A type that already exists shows a message containing 'موجودة مسبقا' and is not
                // added.
                Assert.Contains(Ui.Run(() => Ui.Click(f, "buttonX1")), m => m.Contains("موجودة مسبقا"));
            });

            Assert.Equal(1, Count("Lapilla"));
        }

        [Theory]
        [InlineData("فاتورةشراءToolStripMenuItem", "st_Shera")]
        [InlineData("سحبمنالخزنةToolStripMenuItem", "st_aluamlia")]
        public void AmountsWithThousandsSeparatorsAreSaved(string menuItem, string table)
        {
            People();
            Session.UserID = "1";
            string[] net = null;
            Screens.Open(menuItem, f =>
            {
                Ui.Get<DateTimePicker>(f, "dat").Value = new DateTime(2026, 3, 10);
                // a1 is typed with a thousands separator. With a2 at 250, both txt1 and txt2 show
                // 1250.
                Screens.Type(f, "a1", "1,500");
                Screens.Type(f, "a2", "250");
                net = Screens.Texts(f, "txt1", "txt2");
                Ui.Click(f, "buttonX3");
            });

            Assert.Equal(new[] { "1250", "1250" }, net);
            // The whole row is compared in column order: 1500 and 1250 are saved as numbers, and
            // the chosen date comes last.
            Assert.Equal(new object[] { 1, 1500.0, 1, 1, 1250.0, 1250.0, 1, new DateTime(2026, 3, 10) }, Row("select * from " + table));
        }

        [Fact]
        public void StockCountShowsTheStoreFile()
        {
            // StoreForm reads mkzn.xml from the current directory; the build copies it beside the tests.
            string before = Environment.CurrentDirectory;
            string[][] columns = null;
            // The tests' base directory, where the build places mkzn.xml.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                Screens.Open<StoreForm>("جردالمخزنToolStripMenuItem", f =>
                    columns = new[] { "itemName", "itemQuantity" }.Select(c => Screens.Column(Ui.Get<DataGridView>(f, "dv"), c).ToArray()).ToArray());
            }
            finally
            {
                // Restored even when the screen fails, so later tests keep the original current
                // directory.
                Environment.CurrentDirectory = before;
            }

            // Expected names and quantities, row by row.
            Assert.Equal(new[] { new[] { "قفازات طبية", "إبر تخدير", "مادة حشو ضوئي" }, new[] { "200", "50", "12" } }, columns);
        }
    }
}
