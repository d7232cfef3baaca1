// Stand-in for the report viewer, Microsoft.Reporting.WinForms, which is not available here.
// It has only what the project's report window (frmRelatorio) uses. It does not lay the report
// out: RefreshReport shows it as plain text in a read-only TextBox (the display name, the
// parameters, and every data set's rows). Like the real one it refuses parameters the definition
// does not declare and data sets that have no data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum PageCountMode
    {
        Estimate,
        Actual
    }

    public enum ZoomMode
    {
        FullPage,
        PageWidth,
        Percent
    }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            ParameterName = name;
            ParameterValue = value;
        }

        internal string ParameterName { get; }
        internal string ParameterValue { get; }
    }

    public sealed class ReportParameterCollection : Collection<ReportParameter>
    {
    }

    public sealed class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public sealed class LocalReport
    {
        // Values set through SetParameters, by parameter name.
        private readonly Dictionary<string, string> _valores = new Dictionary<string, string>();

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public ReportDataSourceCollection DataSources { get; }

        public string DisplayName { get; set; }

        public bool EnableExternalImages { get; set; }

        public string ReportEmbeddedResource { get; set; }

        /// <summary>
        /// Stores the values. Every name must be declared in the definition's ReportParameters;
        /// an undeclared one throws ArgumentException and stores nothing from this call.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (parameters == null)
                throw new ArgumentNullException(nameof(parameters));
            ReportParameter[] lista = parameters.ToArray();
            List<string> declarados = LoadDefinition().Parametros;
            foreach (ReportParameter p in lista)
            {
                if (p == null)
                    throw new ArgumentNullException(nameof(parameters), "A report parameter is null.");
                if (!declarados.Contains(p.ParameterName))
                    throw new ArgumentException("The report parameter '" + p.ParameterName + "' is not declared in the report definition '" + ReportEmbeddedResource + "'.", p.ParameterName);
            }
            foreach (ReportParameter p in lista)
                _valores[p.ParameterName] = p.ParameterValue;
        }

        internal string GetParameterValue(string name)
        {
            string valor;
            return _valores.TryGetValue(name, out valor) ? valor : null;
        }

        /// <summary>
        /// Reads the RDL named by ReportEmbeddedResource from the first loaded assembly that embeds
        /// it. Throws InvalidOperationException when the name is unset or no assembly has it.
        /// </summary>
        internal ReportDefinition LoadDefinition()
        {
            string nome = ReportEmbeddedResource;
            if (string.IsNullOrEmpty(nome))
                throw new InvalidOperationException("The report definition has not been specified: LocalReport.ReportEmbeddedResource is empty.");
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                    continue;
                using (Stream stream = assembly.GetManifestResourceStream(nome))
                {
                    if (stream != null)
                        return ReportDefinition.Parse(XDocument.Load(stream), nome);
                }
            }
            throw new InvalidOperationException("The report definition '" + nome + "' was not found as an embedded resource in any loaded assembly.");
        }
    }

    /// <summary>The parts of an RDL definition that the text rendering needs.</summary>
    internal sealed class ReportDefinition
    {
        internal List<string> Parametros = new List<string>();
        // Data set name and the DataField of each of its fields, in the definition's order.
        internal List<KeyValuePair<string, List<string>>> DataSets = new List<KeyValuePair<string, List<string>>>();

        internal static ReportDefinition Parse(XDocument xml, string nome)
        {
            // Elements are matched by local name so any RDL namespace version is read.
            XElement raiz = xml.Root;
            if (raiz == null || raiz.Name.LocalName != "Report")
                throw new InvalidOperationException("The report definition '" + nome + "' is not an RDL document (no Report element).");
            ReportDefinition def = new ReportDefinition();
            foreach (XElement p in Filhos(raiz, "ReportParameters", "ReportParameter"))
                def.Parametros.Add((string)p.Attribute("Name"));
            foreach (XElement ds in Filhos(raiz, "DataSets", "DataSet"))
            {
                List<string> campos = new List<string>();
                foreach (XElement f in Filhos(ds, "Fields", "Field"))
                {
                    XElement dataField = f.Elements().FirstOrDefault(e => e.Name.LocalName == "DataField");
                    campos.Add(dataField != null ? dataField.Value : (string)f.Attribute("Name"));
                }
                def.DataSets.Add(new KeyValuePair<string, List<string>>((string)ds.Attribute("Name"), campos));
            }
            return def;
        }

        private static IEnumerable<XElement> Filhos(XElement pai, string lista, string item)
        {
            return pai.Elements().Where(e => e.Name.LocalName == lista)
                      .SelectMany(e => e.Elements()).Where(e => e.Name.LocalName == item);
        }
    }

    // A UserControl, like the real viewer: in a plain Control, Mono docks the text box at one
    // line's height.
    public class ReportViewer : UserControl
    {
        private readonly TextBox _texto;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            ShowBackButton = ShowCredentialPrompts = ShowDocumentMapButton = ShowParameterPrompts = true;
            ShowRefreshButton = ShowStopButton = ShowZoomControl = true;
            PageCountMode = PageCountMode.Estimate;
            ZoomMode = ZoomMode.Percent;
            _texto = new TextBox();
            _texto.Multiline = true;
            _texto.ReadOnly = true;
            _texto.WordWrap = false;
            _texto.ScrollBars = ScrollBars.Both;
            _texto.Font = new Font(FontFamily.GenericMonospace, 9f);
            _texto.BackColor = SystemColors.Window;
            _texto.Dock = DockStyle.Fill;
            Controls.Add(_texto);
        }

        public LocalReport LocalReport { get; }

        public bool ShowBackButton { get; set; }

        public bool ShowCredentialPrompts { get; set; }

        public bool ShowDocumentMapButton { get; set; }

        public bool ShowParameterPrompts { get; set; }

        public bool ShowRefreshButton { get; set; }

        public bool ShowStopButton { get; set; }

        public bool ShowZoomControl { get; set; }

        public PageCountMode PageCountMode { get; set; }

        public ZoomMode ZoomMode { get; set; }

        /// <summary>
        /// Renders the report into the text box. A data set without a data source of its name is
        /// shown as an error in the viewer's body, not thrown. A missing definition throws.
        /// </summary>
        public void RefreshReport()
        {
            ReportDefinition def = LocalReport.LoadDefinition();
            StringBuilder sb = new StringBuilder();
            sb.Append(LocalReport.DisplayName).Append("\r\n\r\n");
            foreach (string p in def.Parametros)
                sb.Append(p).Append(" = ").Append(LocalReport.GetParameterValue(p)).Append("\r\n");
            foreach (KeyValuePair<string, List<string>> ds in def.DataSets)
            {
                // The form adds the designer's sources and then its own with the same names: the
                // last one added wins.
                ReportDataSource fonte = LocalReport.DataSources.LastOrDefault(d => d != null && d.Name == ds.Key);
                if (fonte == null)
                {
                    Mostrar("A data source instance has not been supplied for the data source '" + ds.Key + "'.");
                    return;
                }
                IEnumerable linhas = Linhas(fonte.Value);
                if (linhas == null)
                {
                    Mostrar("The data source '" + ds.Key + "' has an unsupported value type: " + fonte.Value.GetType().FullName + ".");
                    return;
                }
                sb.Append("\r\n").Append(ds.Key).Append("\r\n");
                foreach (object linha in linhas)
                {
                    PropertyDescriptorCollection props = linha == null ? null : TypeDescriptor.GetProperties(linha);
                    sb.Append(string.Join("; ", ds.Value.Select(campo => campo + "=" + Valor(props, linha, campo)))).Append("\r\n");
                }
            }
            Mostrar(sb.ToString());
        }

        // A selection set here keeps the text box from selecting everything when it gets focus.
        private void Mostrar(string texto)
        {
            _texto.Text = texto;
            _texto.Select(0, 0);
        }

        // Items of a data source value: BindingSource (its List), DataTable or other IListSource,
        // IList or IEnumerable. Null has no rows. Anything else returns null (unsupported).
        private static IEnumerable Linhas(object valor)
        {
            if (valor == null)
                return new object[0];
            BindingSource bs = valor as BindingSource;
            if (bs != null)
                return bs.List;
            IListSource ls = valor as IListSource;
            if (ls != null)
                return ls.GetList();
            if (valor is string)
                return null;
            return valor as IEnumerable;
        }

        // A field read by property name (DataRowView columns are properties too); missing or null
        // is empty. Numbers are written with the invariant culture.
        private static string Valor(PropertyDescriptorCollection props, object linha, string campo)
        {
            PropertyDescriptor pd = props == null ? null : props.Find(campo, false);
            object v = pd == null ? null : pd.GetValue(linha);
            return v == null || v is DBNull ? string.Empty : Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }
}
