// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control and its local report), which
// cannot be had here. It renders no report layout: RefreshReport shows each data source's rows and
// the report parameters as plain tables.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }

        public string Name { get; set; }

        public List<string> Values { get; } = new List<string>();
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public List<ReportParameter> Parameters { get; } = new List<ReportParameter>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            // Calling this twice adds the same parameter twice in this stub, whereas the library
            // sets each named parameter's value, replacing an earlier one.
            Parameters.AddRange(parameters);
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TabControl pages = new TabControl { Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(pages);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            pages.TabPages.Clear();
            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                AddPage(source.Name, source.Value);
            }
            DataTable parameters = new DataTable("Parameters");
            parameters.Columns.Add("Name");
            parameters.Columns.Add("Value");
            foreach (ReportParameter parameter in LocalReport.Parameters)
            {
                parameters.Rows.Add(parameter.Name, string.Join(", ", parameter.Values));
            }
            AddPage(parameters.TableName, parameters);
        }

        private void AddPage(string title, object rows)
        {
            DataGridView grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                DataSource = rows
            };
            TabPage page = new TabPage(title);
            page.Controls.Add(grid);
            pages.TabPages.Add(page);
        }
    }
}
