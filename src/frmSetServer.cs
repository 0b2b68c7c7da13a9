/*
 * Builds, saves and reloads connection settings as one string. The string joins the working
 * directory, textBox1, txtServer, txtdata, txtpass and the form's Tag with '@' and is passed
 * through EncryptDecrypt.Encrypt. buttonX3 writes it to c.text in the executable's folder, and
 * buttonX2 writes it to a file the user picks. buttonX1 reads it back from a chosen file or from
 * the ConnectionStringLives setting and fills the three server fields. Before either write,
 * GrantAccess gives the current Windows user full control of the working directory.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.Win32;


namespace ObveVel
{
    public partial class frmSetServer : Form
    {
        public frmSetServer()
        {
            InitializeComponent();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            try
            {



                string installedPath = Environment.CurrentDirectory;

                // The result of GrantAccess is not checked, so the write still goes ahead after it
                // reports a missing directory.
                GrantAccess(installedPath);
                // The field order fixes the indices buttonX1_Click reads: 0 path, 1 textBox1, 2
                // server, 3 txtdata, 4 txtpass, 5 Tag. An '@' inside any field shifts every later
                // index on reading. A null Tag throws here, and the catch shows the message.
                var rel = (installedPath) + "@" + (textBox1.Text) + "@" + (txtServer.Text) + "@" + (txtdata.Text) + "@" + (txtpass.Text) + "@" + (this.Tag.ToString());
               var dd= EncryptDecrypt.Encrypt(rel, "password");
                // Application.StartupPath is the executable's folder, which can differ from the
                // working directory stored at index 0.
                File.WriteAllText(Application.StartupPath + @"\c.text", dd);
                this.Close();
                this.Dispose();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog fldlg = new SaveFileDialog();
                fldlg.Filter = "(*.txt)|*.txt";
                if (fldlg.ShowDialog() == DialogResult.OK)
                {
                    string installedPath = Environment.CurrentDirectory;

                    GrantAccess(installedPath);
                    var rel = (installedPath) + "@" + (textBox1.Text) + "@" + (txtServer.Text) + "@" + (txtdata.Text) + "@" + (txtpass.Text) + "@" + (this.Tag.ToString());
                    File.WriteAllText(fldlg.FileName, EncryptDecrypt.Encrypt(rel, "password"));
                }
                // The dialog is disposed and the form closed whether or not the user confirmed, so
                // cancelling also ends the form.
                fldlg.Dispose();
                this.Close();
                this.Dispose(); ;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling the dialog does not end this handler. The else branch loads the same
                // fields from the ConnectionStringLives setting instead.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    String[] _info;





                    string _decString = EncryptDecrypt.Decrypt(File.ReadAllText(openFileDialog1.FileName), "password");
                    _info = (_decString).Split('@');
                    // Fewer than five parts would leave indices 2 to 4 missing. Index 5 is never
                    // read, so a string with four '@' signs still passes.
                    if (_info.Length < 5) { MessageBox.Show("Record invalid"); return; }
                    string installedPath = Environment.CurrentDirectory;
                    GrantAccess(installedPath);
                    txtServer.Text = _info[2];
                    txtdata.Text = _info[3];
                    txtpass.Text = _info[4];
                }
                else
                {
                    String[] _info;
                    string _encString = Properties.Settings.Default["ConnectionStringLives"].ToString();

                    string _decString = EncryptDecrypt.Decrypt(_encString, "password");
                    _info = (_decString).Split('@');
                    if (_info.Length < 5) { MessageBox.Show("Record invalid"); return; }
                    txtServer.Text = _info[2];
                    txtdata.Text = _info[3];
                    txtpass.Text = _info[4];
                }
            }
            catch(Exception EX) { MessageBox.Show(EX.Message); }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Directory.Exists returns false instead of throwing for a bad or empty path, so
                // buttonX2 stays disabled while textBox1 is not an existing folder.
                if (System.IO.Directory.Exists(textBox1.Text))
                    buttonX2.Enabled = true;
                else
                {
                    buttonX2.Enabled = false;

                }
            }
            catch { MessageBox.Show("تعذر الوصول الي المسار الرئسي");
                buttonX2.Enabled = false; }
        }
        #region" Grant Access To RootFolder  "
        /// <summary>
        /// sample GrantAccess(@"C:\TestFolder\");
        /// </summary>
        private bool GrantAccess(string fullPath)
        {
            try
            {
                if (System.IO.Directory.Exists(fullPath))
                {
                    DirectoryInfo dInfo = new DirectoryInfo(fullPath);
                    DirectorySecurity dSecurity = dInfo.GetAccessControl();
                    // Full control goes to the SID of the user running the process. The inherit
                    // flags extend the rule to files and subfolders, and NoPropagateInherit limits
                    // that to direct children.
                    dSecurity.AddAccessRule(new FileSystemAccessRule(WindowsIdentity.GetCurrent().User, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                    // Writing the ACL back requires the right to change permissions. If it fails,
                    // the catch shows the message and returns false.
                    dInfo.SetAccessControl(dSecurity);

                    return true;
                }
                else
                {
                    MessageBox.Show("تعذر الوصول الي المسار الرئسي");

                    return false;
                }
            }
            catch(Exception ex) { MessageBox.Show(ex.Message); return false; }
        }
        #endregion
    }
}
