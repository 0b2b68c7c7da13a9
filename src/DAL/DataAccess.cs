using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ObveVel.DAL
{
    /// <summary>
    /// The data-access object behind Program.lc: queries into tables and controls, adapter updates,
    /// stored procedures with derived parameters, and the report preview.
    /// </summary>
    public class DataAccess
    {
        private SqlCommand procedure = new SqlCommand();

        private DataSet dataset1;

        public DataTable DataTable1 { get; } = new DataTable();

        public SqlDataAdapter DataAdapter1 { get; } = new SqlDataAdapter();

        public SqlDataAdapter DataAdapter2 { get; } = new SqlDataAdapter();

        /// <summary>The account-entry tables, with their columns read from the database.</summary>
        public DataSet Dataset1
        {
            get
            {
                if (dataset1 == null)
                {
                    dataset1 = new DataSet();
                    foreach (string table in new[] { "hesaapday", "hesaapday2" })
                    {
                        using (SqlDataAdapter adapter = new SqlDataAdapter("select * from " + table, Program.ConSTR))
                        {
                            adapter.FillSchema(dataset1.Tables.Add(table), SchemaType.Source);
                        }
                    }
                }
                return dataset1;
            }
        }

        /// <summary>The parameters of the procedure that CreateProcedure prepared.</summary>
        public SqlParameterCollection SpCollection
        {
            get { return procedure.Parameters; }
        }

        public void CreateProcedure(string spName)
        {
            procedure = new SqlCommand(spName, new SqlConnection(Program.ConSTR));
            procedure.CommandType = CommandType.StoredProcedure;
            procedure.Connection.Open();
            try
            {
                SqlCommandBuilder.DeriveParameters(procedure);
            }
            finally
            {
                procedure.Connection.Close();
            }
        }

        public int ExecuteNonQuery()
        {
            using (SqlConnection connection = new SqlConnection(Program.ConSTR))
            {
                procedure.Connection = connection;
                connection.Open();
                return procedure.ExecuteNonQuery();
            }
        }

        public DataTable ExecuteReader(string sql)
        {
            return ExecuteQueryByTable(sql);
        }

        public DataTable ExecuteReaderText(string sql)
        {
            return ExecuteQueryByTable(sql);
        }

        /// <summary>
        /// Runs the query into a table named <paramref name="name"/> and shows it in the target: a
        /// grid lists it, a combo offers it, any other control shows the column of that name.
        /// </summary>
        public DataTable ExecuteQueryByTable(string sql, Control target = null, string name = null,
            string valueMember = null, string displayMember = null)
        {
            DataTable table = new DataTable(name ?? "Table");
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, Program.ConSTR))
            {
                adapter.Fill(table);
            }
            if (target is DataGridView)
            {
                ((DataGridView)target).DataSource = table;
            }
            else if (target is ComboBox)
            {
                ComboBox combo = (ComboBox)target;
                combo.ValueMember = valueMember;
                combo.DisplayMember = displayMember;
                combo.DataSource = table;
            }
            else if (target != null)
            {
                target.Text = table.Rows.Count > 0 && table.Columns.Contains(name) ? table.Rows[0][name].ToString() : "";
            }
            return table;
        }

        /// <summary>Shows the query's first value in the control.</summary>
        public object ExecuteQuery(string sql, Control target)
        {
            DataTable table = ExecuteQueryByTable(sql);
            object value = table.Rows.Count > 0 ? table.Rows[0][0] : null;
            target.Text = value == null ? "" : value.ToString();
            return value;
        }

        /// <summary>Prepares the adapter to read the query; the caller fills.</summary>
        public void ExecuteQueryByDataAdapter(string sql, SqlDataAdapter adapter)
        {
            adapter.SelectCommand = new SqlCommand(sql, new SqlConnection(Program.ConSTR));
        }

        /// <summary>Writes the table's changes back through commands built from the query.</summary>
        public int AdapterUpdateBySQLScope(string sql, string conStr, SqlDataAdapter adapter, DataSet ds, DataTable table)
        {
            adapter.SelectCommand = new SqlCommand(sql, new SqlConnection(conStr));
            using (SqlCommandBuilder builder = new SqlCommandBuilder(adapter))
            {
                return adapter.Update(table);
            }
        }

        public DataSet ExecuteQueryByDataSet(string sql, DataSet ds, string tableName, params DataGridView[] grids)
        {
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, Program.ConSTR))
            {
                adapter.Fill(ds, tableName);
            }
            foreach (DataGridView grid in grids)
            {
                grid.DataSource = ds.Tables[tableName];
            }
            return ds;
        }

        public int AdapterUpdateBySql(string sql, DataSet ds, string tableName, string conStr)
        {
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, conStr))
            using (SqlCommandBuilder builder = new SqlCommandBuilder(adapter))
            {
                return adapter.Update(ds, tableName);
            }
        }

        /// <summary>
        /// Shows the report file with its data sources and parameters in the preview window.
        /// </summary>
        public void ShowReport(Form frm, string filter, string printer, string title, string dataSetName,
            ReportDataSource r1, ReportDataSource r2 = null, ReportDataSource r3 = null, ReportDataSource r4 = null,
            bool kepSetting2 = false, bool Visible = true, string reportPaths1 = null, ReportParameter[] Parameters = null)
        {
            frmPrintPreview preview = frm as frmPrintPreview ?? new frmPrintPreview();
            LocalReport report = preview.reportViewer1.LocalReport;
            report.ReportPath = reportPaths1;
            report.DataSources.Clear();
            foreach (ReportDataSource source in new[] { r1, r2, r3, r4 })
            {
                if (source != null)
                {
                    report.DataSources.Add(source);
                }
            }
            if (Parameters != null)
            {
                report.SetParameters(Parameters);
            }
            preview.Text = title;
            preview.reportViewer1.RefreshReport();
            preview.ShowDialog();
        }
    }
}
