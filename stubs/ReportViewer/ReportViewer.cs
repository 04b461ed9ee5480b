// Stand-in for Microsoft's ReportViewer for Windows Forms (Microsoft.Reporting.WinForms), a report
// renderer that no package registry here serves. It does not render the RDLC layout: RefreshReport()
// shows, as plain read-only text, the report's name and the rows of its data sources, each column's
// name and value, leaving out binary columns.
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        private Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();

        public Collection<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }

        public string ReportEmbeddedResource { get; set; }
    }

    public class ReportViewer : UserControl
    {
        private LocalReport localReport = new LocalReport();
        private TextBox text = new TextBox();

        public ReportViewer()
        {
            text.Multiline = true;
            text.ReadOnly = true;
            text.ScrollBars = ScrollBars.Both;
            text.Dock = DockStyle.Fill;
            Controls.Add(text);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public void RefreshReport()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(localReport.ReportEmbeddedResource);
            foreach (ReportDataSource source in localReport.DataSources)
            {
                IList rows = ListBindingHelper.GetList(source.Value) as IList;
                if (rows == null)
                {
                    continue;
                }
                PropertyDescriptorCollection columns = ListBindingHelper.GetListItemProperties(rows);
                foreach (object row in rows)
                {
                    sb.AppendLine();
                    foreach (PropertyDescriptor column in columns)
                    {
                        object value = column.GetValue(row);
                        if (!(value is byte[]))
                        {
                            sb.AppendLine(column.Name + ": " + value);
                        }
                    }
                }
            }
            text.Text = sb.ToString();
        }
    }
}
