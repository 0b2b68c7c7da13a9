/*
 * These tests check that the server settings screen writes the c.text record beside the program
 * and that Program.LoadConnection rebuilds the connection from it, or uses defaults when there is
 * none. Dispose deletes the record and reloads the saved settings so that each test starts from a
 * clean state. Parallel test runs are turned off for the assembly because tests share these files
 * and static fields.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObveVel.Tests
{
    public class StartupTests : IDisposable
    {
        private readonly string record = Path.Combine(Application.StartupPath, "c.text");

        public void Dispose()
        {
            File.Delete(record);
            // Reload drops any setting changed in memory during the test.
            Properties.Settings.Default.Reload();
        }

        [Fact]
        public void ServerSettingsSaveIsTheConnectionAtTheNextStart()
        {
            frmSetServer form = new frmSetServer { Tag = "1" };
            form.Show();
            Ui.Get<TextBox>(form, "textBox1").Text = Environment.CurrentDirectory;
            Ui.Get<TextBox>(form, "txtServer").Text = "127.0.0.1,14999";
            Ui.Get<TextBox>(form, "txtdata").Text = "ClinicTwo";
            Ui.Get<TextBox>(form, "txtpass").Text = "secret-pass";
            Ui.Run(() => Ui.Click(form, "buttonX3"));

            string saved = File.ReadAllText(record);
            // The catalog name must not appear as plain text in the record.
            Assert.DoesNotContain("ClinicTwo", saved);
            Properties.Settings.Default.Reload();
            // Save changes neither the stored settings nor General.Catalog; only the next
            // LoadConnection takes the new values.
            Assert.Equal("SalesDB", General.Catalog);

            Program.LoadConnection();

            Assert.Equal("127.0.0.1,14999", General.sqlDataSource);
            Assert.Equal("ClinicTwo", General.Catalog);
            Assert.Contains("password=secret-pass;", Program.ConSTR);
            // Parsing ConSTR as a SqlConnection proves the catalog is its Initial Catalog.
            Assert.Equal("ClinicTwo", new System.Data.SqlClient.SqlConnection(Program.ConSTR).Database);
        }

        /// <summary>The main path is checked as it is typed: export follows it, with no message on the way.</summary>
        [Fact]
        public void ExportFollowsTheMainPathAsItIsTyped()
        {
            frmSetServer form = new frmSetServer { Tag = "1" };
            form.Show();
            TextBox path = Ui.Get<TextBox>(form, "textBox1");
            Button export = Ui.Get<Button>(form, "buttonX2");
            string folder = Environment.CurrentDirectory;
            bool enabled = false;

            var messages = Ui.Run(() =>
            {
                // Types the path one character at a time, so each partial path is checked along
                // the way without showing a message.
                for (int i = 1; i <= folder.Length; i++)
                    path.Text = folder.Substring(0, i);
                enabled = export.Enabled;
                // Adding a suffix to the path turns export off again.
                path.Text = folder + "-x";
            });

            Assert.Empty(messages);
            Assert.True(enabled);
            Assert.False(export.Enabled);
            form.Close();
        }

        [Fact]
        public void WithoutARecordTheDefaultsAreUsed()
        {
            File.Delete(record);

            Program.LoadConnection();

            Assert.Equal("127.0.0.1", General.sqlDataSource);
            Assert.Equal("SalesDB", General.Catalog);
            // With no record, the default server and catalog form the start of the connection
            // string.
            Assert.Contains("Data Source=127.0.0.1;Initial Catalog=SalesDB;", Program.ConSTR);
        }
    }
}
