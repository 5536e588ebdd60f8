// Stand-in for Microsoft's ReportViewer control (Microsoft.Reporting.WinForms), which no package
// registry here serves. It holds only the members that FrmGlobalReports calls: it reads the embedded
// RDL report definition, refuses a parameter that the definition does not declare, and on
// RefreshReport shows one text box per parameter and one grid line per bound row, each cell read by
// field name from the row object. It renders no report layout, paging, export or printing.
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
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly FlowLayoutPanel parameters = new FlowLayoutPanel();
        private readonly Label error = new Label();
        private readonly DataGridView grid = new DataGridView();

        public ReportViewer()
        {
            parameters.Name = "Parameters";
            parameters.Dock = DockStyle.Top;
            parameters.AutoSize = true;
            error.Name = "Error";
            error.Dock = DockStyle.Top;
            error.AutoSize = true;
            grid.Name = "Rows";
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            Controls.Add(grid);
            Controls.Add(error);
            Controls.Add(parameters);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public void RefreshReport()
        {
            XDocument definition = localReport.Definition();
            XNamespace rdl = definition.Root.Name.Namespace;

            parameters.Controls.Clear();
            foreach (XElement textbox in definition.Descendants(rdl + "Textbox"))
            {
                string name = FieldOf((string)textbox.Element(rdl + "Value"), "=Parameters!");
                if (name == null)
                    continue;
                TextBox box = new TextBox();
                box.Name = name;
                box.ReadOnly = true;
                box.Width = 300;
                box.Text = localReport.ParameterValue(name);
                parameters.Controls.Add(box);
            }

            grid.Rows.Clear();
            grid.Columns.Clear();
            error.Text = String.Empty;
            foreach (XElement table in definition.Descendants(rdl + "Table"))
            {
                string dataSetName = (string)table.Element(rdl + "DataSetName");
                ReportDataSource source = localReport.DataSources.FirstOrDefault(s => s.Name == dataSetName);
                if (source == null)
                {
                    error.Text = "No data source is given for the data set '" + dataSetName + "'.";
                    return;
                }

                XElement dataSet = definition.Descendants(rdl + "DataSet").First(d => (string)d.Attribute("Name") == dataSetName);
                List<string> dataFields = new List<string>();
                foreach (XElement cell in table.Element(rdl + "Details").Descendants(rdl + "TableCell"))
                {
                    string field = FieldOf((string)cell.Descendants(rdl + "Value").First(), "=Fields!");
                    dataFields.Add((string)dataSet.Descendants(rdl + "Field").First(f => (string)f.Attribute("Name") == field).Element(rdl + "DataField"));
                    grid.Columns.Add(field, field);
                }

                // The cast only works for an IEnumerable of objects that have a public property
                // for each data field, so a DataTable value fails here. The library's ReportViewer
                // accepts DataTable sources.
                foreach (object row in (IEnumerable)source.Value)
                    grid.Rows.Add(dataFields.Select(f => row.GetType().GetProperty(f).GetValue(row, null)).ToArray());
            }
        }

        /// <summary>
        /// The name X of an expression prefixX.Value, or null for any other expression.
        /// </summary>
        private static string FieldOf(string expression, string prefix)
        {
            if (expression == null || !expression.StartsWith(prefix) || !expression.EndsWith(".Value"))
                return null;
            return expression.Substring(prefix.Length, expression.Length - prefix.Length - ".Value".Length);
        }
    }

    public class LocalReport
    {
        private readonly List<ReportDataSource> dataSources = new List<ReportDataSource>();
        private readonly Dictionary<string, string> parameterValues = new Dictionary<string, string>();
        private Assembly resourceAssembly;
        private string reportEmbeddedResource;

        public IList<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }

        /// <summary>
        /// The manifest resource name of the report definition, read from the assembly that sets it.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                resourceAssembly = Assembly.GetCallingAssembly();
                reportEmbeddedResource = value;
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            XDocument definition = Definition();
            XNamespace rdl = definition.Root.Name.Namespace;
            List<string> declared = definition.Descendants(rdl + "ReportParameter").Select(p => (string)p.Attribute("Name")).ToList();

            foreach (ReportParameter parameter in parameters)
            {
                if (!declared.Contains(parameter.Name))
                    throw new ArgumentException("The report parameter '" + parameter.Name + "' is not declared in " + reportEmbeddedResource + ".");
                parameterValues[parameter.Name] = parameter.Value;
            }
        }

        internal string ParameterValue(string name)
        {
            string value;
            return parameterValues.TryGetValue(name, out value) ? value : String.Empty;
        }

        internal XDocument Definition()
        {
            using (System.IO.Stream stream = resourceAssembly.GetManifestResourceStream(reportEmbeddedResource))
            {
                if (stream == null)
                    throw new InvalidOperationException("The report definition " + reportEmbeddedResource + " is not embedded.");
                return XDocument.Load(stream);
            }
        }
    }

    /// <summary>
    /// Here Name and Value can only be set through properties. The library's ReportDataSource also
    /// has constructors that take them.
    /// </summary>
    public class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// Holds a single string value, unlike the library's ReportParameter, which keeps its values in
    /// a Values collection.
    /// </summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }
    }
}
