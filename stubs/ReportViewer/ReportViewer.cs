// Stand-in for Microsoft.Reporting.WinForms, the Microsoft ReportViewer control for Windows Forms (a renderer,
// not rebuilt). It loads an embedded .rdlc report definition, refuses data source and parameter names that the
// report does not declare, and shows the parameter values and the rows of each data set in a plain grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        /// <summary>
        /// Holds one value and only this stub can read it; the library's ReportParameter exposes a
        /// public Values collection and can carry several values.
        /// </summary>
        internal string Value { get; }
    }

    public class ReportViewer : Control
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>
        /// Renders synchronously on the calling thread, and a missing or undeclared data source
        /// throws out of this call; the ReportViewer control processes in the background and shows
        /// such errors inside the viewer.
        /// </summary>
        public void RefreshReport()
        {
            Control page = LocalReport.Render();
            page.Dock = DockStyle.Fill;
            while (Controls.Count > 0)
            {
                Controls[0].Dispose();
            }
            Controls.Add(page);
        }
    }

    public class LocalReport
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();
        private string _resource;
        private Assembly _caller;
        private XElement _definition;

        public string ReportEmbeddedResource
        {
            get { return _resource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _resource = value;
                _caller = Assembly.GetCallingAssembly();
                _definition = null;
                _values.Clear();
            }
        }

        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            List<string> declared = Children(Definition, "ReportParameters", "ReportParameter").Select(p => (string)p.Attribute("Name")).ToList();
            foreach (ReportParameter parameter in parameters)
            {
                if (!declared.Contains(parameter.Name))
                {
                    throw new ArgumentException(string.Format("The report '{1}' declares no parameter named '{0}'.", parameter.Name, _resource));
                }
                _values[parameter.Name] = parameter.Value;
            }
        }

        // Processes the report: the parameter values as text at the top, then one grid per data set.
        internal Control Render()
        {
            List<XElement> dataSets = Children(Definition, "DataSets", "DataSet").ToList();
            List<string> names = dataSets.Select(d => (string)d.Attribute("Name")).ToList();
            foreach (ReportDataSource source in DataSources)
            {
                if (!names.Contains(source.Name))
                {
                    throw new InvalidOperationException(string.Format("The data source '{0}' is not a data set of the report '{1}' (it declares: {2}).", source.Name, _resource, string.Join(", ", names)));
                }
            }
            var page = new TableLayoutPanel { ColumnCount = 1, RowCount = dataSets.Count + 1 };
            page.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            string text = string.Join(Environment.NewLine, Children(Definition, "ReportParameters", "ReportParameter")
                .Select(p => (string)p.Attribute("Name")).Where(_values.ContainsKey).Select(n => _values[n]));
            page.Controls.Add(new Label { AutoSize = true, Text = text });
            foreach (XElement dataSet in dataSets)
            {
                string name = (string)dataSet.Attribute("Name");
                ReportDataSource source = DataSources.FirstOrDefault(d => d.Name == name);
                if (source == null)
                {
                    throw new InvalidOperationException(string.Format("No data source named '{0}' was added for the report '{1}', which declares that data set.", name, _resource));
                }
                page.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / dataSets.Count));
                page.Controls.Add(Grid(Children(dataSet, "Fields", "Field").ToList(), source.Value as IEnumerable));
            }
            return page;
        }

        private XElement Definition
        {
            get
            {
                if (_definition != null)
                {
                    return _definition;
                }
                if (string.IsNullOrEmpty(_resource))
                {
                    throw new InvalidOperationException("The report definition has not been specified: ReportEmbeddedResource is empty.");
                }
                Assembly assembly = new[] { _caller }.Concat(AppDomain.CurrentDomain.GetAssemblies())
                    .FirstOrDefault(a => !a.IsDynamic && a.GetManifestResourceNames().Contains(_resource));
                if (assembly == null)
                {
                    throw new InvalidOperationException(string.Format("The report definition '{0}' is not an embedded resource of any loaded assembly.", _resource));
                }
                XElement root;
                using (var stream = assembly.GetManifestResourceStream(_resource))
                {
                    root = XDocument.Load(stream).Root;
                }
                if (root.Name.LocalName != "Report")
                {
                    throw new InvalidOperationException(string.Format("The report definition '{0}' is not a report: its root element is '{1}'.", _resource, root.Name.LocalName));
                }
                return _definition = root;
            }
        }

        private static DataGridView Grid(List<XElement> fields, IEnumerable rows)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false
            };
            foreach (XElement field in fields)
            {
                grid.Columns.Add((string)field.Attribute("Name"), (string)field.Attribute("Name"));
            }
            List<string> dataFields = fields.Select(f => (string)f.Elements().FirstOrDefault(e => e.Name.LocalName == "DataField")).ToList();
            foreach (object row in rows ?? new object[0])
            {
                grid.Rows.Add(dataFields.Select(d => Cell(row, d)).ToArray());
            }
            return grid;
        }

        // A field that the row has no public property for shows #Error, as a failed report expression does.
        private static object Cell(object row, string dataField)
        {
            PropertyInfo property = row == null || dataField == null ? null : row.GetType().GetProperty(dataField);
            return property == null ? "#Error" : property.GetValue(row);
        }

        private static IEnumerable<XElement> Children(XElement parent, string list, string item)
        {
            return parent.Elements().Where(e => e.Name.LocalName == list).Elements().Where(e => e.Name.LocalName == item);
        }
    }
}
