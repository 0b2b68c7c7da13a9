using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ObveVel
{
    /// <summary>
    /// The daily expenses: entered from the entry fields (amount, currency, recipient, notes,
    /// date) or in the list, searched by date range and saved through the table adapters.
    /// </summary>
    public partial class msrofat : Office2007Form
    {
        public msrofat()
        {
            InitializeComponent();
        }

        private void ChildForm2_Load(object sender, EventArgs e)
        {
            dt1.Value = DateTime.Today;
            dt2.Value = DateTime.Today;
            comboBox1.SelectedIndex = 0;
            buttonX4_Click(sender, e);
        }

        /// <summary>
        /// Shows every expense as the database holds it.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            try
            {
                msrofatTableAdapter.Fill(makkaDataSet.msrofat);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            msrofatBindingSource.RemoveFilter();
            dgv2.DataSource = null;
            totals();
        }

        /// <summary>
        /// The expenses list keeps only the dates from dt1 to dt2.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            msrofatBindingSource.Filter = range();
            totals();
        }

        /// <summary>
        /// The dates from dt1 to dt2 in the short list (date, statement, amount, classification).
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            dgv2.DataSource = new DataView(makkaDataSet.msrofat, range(), "tarikh", DataViewRowState.CurrentRows);
        }

        private string range()
        {
            return string.Format(CultureInfo.InvariantCulture, "tarikh >= #{0:MM/dd/yyyy}# and tarikh < #{1:MM/dd/yyyy}#", dt1.Value.Date, dt2.Value.Date.AddDays(1));
        }

        /// <summary>
        /// The listed amounts in Syrian pounds (denar) and in dollars (dolar).
        /// </summary>
        private void totals()
        {
            denar.Text = total("ليرة سورية").ToString();
            dolar.Text = total("دولار").ToString();
        }

        private double total(string currency)
        {
            return msrofatBindingSource.List.Cast<DataRowView>()
                .Where(r => r["nooan"].ToString() == currency && r["srf"] != DBNull.Value)
                .Sum(r => Convert.ToDouble(r["srf"]));
        }

        /// <summary>
        /// Enters the expense typed in the entry fields (amount, currency, recipient, notes, date)
        /// into the list; the navigator's save writes it.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            double amount;
            if (!double.TryParse(srf.Text, out amount))
            {
                MessageBox.Show("يرجي إدخال قيمة صحيحة");
                return;
            }
            DataRow row = makkaDataSet.msrofat.NewRow();
            row["srf"] = amount;
            row["nooan"] = comboBox1.Text;
            row["mplg"] = mplg.Text;
            row["not"] = notTextBox.Text;
            row["tarikh"] = dat.Value.Date;
            makkaDataSet.msrofat.Rows.Add(row);
            totals();
        }

        private void msrofatBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            Validate();
            msrofatBindingSource.EndEdit();
            try
            {
                tableAdapterManager.UpdateAll(makkaDataSet);
                msrofatTableAdapter.Fill(makkaDataSet.msrofat);
                totals();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A double-click in the short list moves the expenses list to that expense.
        /// </summary>
        private void msrofatDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgv2.CurrentRow == null)
                return;
            object id = ((DataRowView)dgv2.CurrentRow.DataBoundItem)["id"];
            if (msrofatBindingSource.Find("id", id) < 0)
                msrofatBindingSource.RemoveFilter();
            msrofatBindingSource.Position = msrofatBindingSource.Find("id", id);
        }

        private void txt1_TextChanged(object sender, EventArgs e)
        {
            thousands(denar);
        }

        private void txt2_TextChanged(object sender, EventArgs e)
        {
            thousands(dolar);
        }

        private void thousands(TextBox box)
        {
            double value;
            if (!double.TryParse(box.Text.Replace(",", ""), out value))
                return;
            string text = value.ToString("#,##0.##");
            if (box.Text != text)
                box.Text = text;
        }

        /// <summary>
        /// The classification (hidden list) of the current expense.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (msrofatBindingSource.Current != null)
                ((DataRowView)msrofatBindingSource.Current)["tsnef"] = comboBox2.Text;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void mplg_TextChanged(object sender, EventArgs e)
        {
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dat_ValueChanged_1(object sender, EventArgs e)
        {
        }
    }
}
