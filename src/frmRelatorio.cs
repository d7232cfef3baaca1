/*
 * Shows a local report for one place or region inside a fixed-size window. The constructors store
 * the selection, build the business objects from one shared persistence object and set the
 * report's display name. On Load, six data sets are fetched into typed binding sources and
 * registered with the viewer under names the report expects. Whether each set came back empty, and
 * whether the ZEE and TerraClass files exist, is passed as "mostrar..." parameters. The parameters
 * are set together, and then the report is rendered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.IO;
using NetTopologySuite.Geometries;

namespace ExpAgrSus_Amazonia
{
    public class frmRelatorio : Form
    {
        #region Atributos
        /// <summary>
        /// Business objects that all receive the same persistence object by reference. _graficosBO
        /// supplies every report data set, and _localBO gives the display name for non-Pontual
        /// scales.
        /// </summary>
        private BO.GraficosBO _graficosBO;
        private BO.CulturaAgricolaBO _culturaAgricolaBO;
        private BO.EstacaoBO _estacaoMeteorologicaBO;
        private BO.LocalBO _localBO;
        /// <summary>
        /// For Pontual scale, this name is shown as is. For other scales, the name is looked up
        /// from _geocodigoLocal.
        /// </summary>
        private string _nomeLocal = string.Empty;
        private int? _geocodigoLocal = null;
        private Button _btnSair;
        private Utilitarios.Util.EscalaLocal _escalaAgrupamento;

        /// <summary>
        /// Passed together with _arrTipoCultura to the agriculture query, so the two arrays travel
        /// as a pair.
        /// </summary>
        private Guid?[] _arridCultura;
        private Utilitarios.Util.TipoCultura[] _arrTipoCultura;

        /// <summary>
        /// Only the climate query uses these station ids. It ignores the place and scale.
        /// </summary>
        private Guid?[] _arrIdEstacaoMeteorologica;
        /// <summary>
        /// File paths checked with File.Exists on Load; a missing or null path turns the matching
        /// report section off.
        /// </summary>
        private string _pathZEE;
        private string _pathTCC;
        private IContainer components;
        private ReportViewer rvAgroEconomico;
        private BindingSource IVSTOBindingSource;
        private BindingSource EvolucaoDesmatamentoTOBindingSource;
        private BindingSource EvolucaoDesmatamentoPecuariaTOBindingSource;
        private BindingSource ClimaTOBindingSource;
        private BindingSource PecuariaTOBindingSource;
        private BindingSource AgriculturaTOBindingSource;
        #endregion

        #region Propriedades
        /// <summary>
        /// Botão Sair
        /// </summary>
        public Button BtnSair
        {
            // Creates the button once, on first read, and wires its Click to close the form. It is
            // never added to Controls; it serves only as the form's CancelButton.
            get
            {
                if (_btnSair == null)
                {
                    _btnSair = new Button();
                    _btnSair.Click += new EventHandler(_btnSair_Click);
                }
                return _btnSair;
            }
        }
        #endregion

        #region Construtor
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="persistencia"></param>
        public frmRelatorio(ref PERSISTENCIA.Persistencia persistencia, string nomeLocal, int? geocodigoLocal, Guid?[] arrIdCultura, Utilitarios.Util.TipoCultura[] arrTipoCultura, Guid?[] arrIdEstacaoMeteorologica, Utilitarios.Util.EscalaLocal escalaAgrupamento, string pathZEE, string pathTCC)
        {
            // Must run first, because rvAgroEconomico is created there and is used below to set
            // the display name.
            InitializeComponent();
            this.CancelButton = this.BtnSair;
            _graficosBO = new BO.GraficosBO(ref persistencia);
            _culturaAgricolaBO = new BO.CulturaAgricolaBO(ref persistencia);
            _estacaoMeteorologicaBO = new BO.EstacaoBO(ref persistencia);
            _localBO = new BO.LocalBO(ref persistencia);
            _nomeLocal = nomeLocal;
            _geocodigoLocal = geocodigoLocal;
            _escalaAgrupamento = escalaAgrupamento;
            _arrTipoCultura = arrTipoCultura;
            _arridCultura = arrIdCultura;
            _arrIdEstacaoMeteorologica = arrIdEstacaoMeteorologica;
            _pathTCC = pathTCC;
            _pathZEE = pathZEE;

            // Pontual scale uses the caller's name directly. Any other scale asks LocalBO for the
            // name of geocodigoLocal at that scale.
            if (_escalaAgrupamento == Utilitarios.Util.EscalaLocal.Pontual)
            {
                this.rvAgroEconomico.LocalReport.DisplayName = "Relatório - " + nomeLocal;
            }
            else
            {
                this.rvAgroEconomico.LocalReport.DisplayName = "Relatório - " + _localBO.selectNomeLocal(geocodigoLocal, escalaAgrupamento);
            }
        }

        /// <summary>
        /// Same as the other constructor, but without paths. _pathZEE and _pathTCC stay null, and
        /// File.Exists(null) returns false, so the ZEE and TerraClass sections are hidden.
        /// </summary>
        public frmRelatorio(ref PERSISTENCIA.Persistencia persistencia, string nomeLocal, int? geocodigoLocal, Guid?[] arrIdCultura, Utilitarios.Util.TipoCultura[] arrTipoCultura, Guid?[] arrIdEstacaoMeteorologica, Utilitarios.Util.EscalaLocal escalaAgrupamento)
        {
            InitializeComponent();
            this.CancelButton = this.BtnSair;
            _graficosBO = new BO.GraficosBO(ref persistencia);
            _culturaAgricolaBO = new BO.CulturaAgricolaBO(ref persistencia);
            _estacaoMeteorologicaBO = new BO.EstacaoBO(ref persistencia);
            _localBO = new BO.LocalBO(ref persistencia);
            _nomeLocal = nomeLocal;
            _geocodigoLocal = geocodigoLocal;
            _escalaAgrupamento = escalaAgrupamento;
            _arrTipoCultura = arrTipoCultura;
            _arridCultura = arrIdCultura;
            _arrIdEstacaoMeteorologica = arrIdEstacaoMeteorologica;

            if (_escalaAgrupamento == Utilitarios.Util.EscalaLocal.Pontual)
            {
                this.rvAgroEconomico.LocalReport.DisplayName = "Relatório - " + nomeLocal;
            }
            else
            {
                this.rvAgroEconomico.LocalReport.DisplayName = "Relatório - " + _localBO.selectNomeLocal(geocodigoLocal, escalaAgrupamento);
            }
        }
        #endregion

        #region Métodos Privados
        private void frmRelatorio_Load(object sender, EventArgs e)
        {
            // For non-Pontual scales, _geocodigoLocal must have a value. Casting a null int?
            // throws InvalidOperationException here.
            this.Text += _escalaAgrupamento == Utilitarios.Util.EscalaLocal.Pontual ? _nomeLocal : _graficosBO.selectNomeLocal((int)_geocodigoLocal, _escalaAgrupamento);

            // Parameters are collected here and applied in one SetParameters call before
            // RefreshReport, so each flag matches the data loaded below.
            ReportParameterCollection parameters = new ReportParameterCollection();
            if (_escalaAgrupamento == Utilitarios.Util.EscalaLocal.Pontual)
                parameters.Add(new ReportParameter("nomeLocal", "Região: " + _nomeLocal));
            else
                parameters.Add(new ReportParameter("nomeLocal", _graficosBO.selectNomeLocal((int)_geocodigoLocal, _escalaAgrupamento)));

            // The scale is sent as its enum number in text form, not as its name.
            parameters.Add(new ReportParameter("escalaAgrupamento", ((int)_escalaAgrupamento).ToString()));

            // The show flag is always sent. The path parameter is sent only when the file exists.
            // For example, a missing ZEE file gives only mostrarZEE = "False".
            if (!System.IO.File.Exists(_pathZEE))
            {
                parameters.Add(new ReportParameter("mostrarZEE", false.ToString()));
            }
            else
            {
                parameters.Add(new ReportParameter("mostrarZEE", true.ToString()));
                parameters.Add(new ReportParameter("pathZEE", _pathZEE));
            }


            if (!System.IO.File.Exists(_pathTCC))
            {
                parameters.Add(new ReportParameter("mostrarTerraClass", false.ToString()));
            }
            else
            {
                parameters.Add(new ReportParameter("mostrarTerraClass", true.ToString()));
                parameters.Add(new ReportParameter("pathTerraClass", _pathTCC));
            }

            //IVS
            this.IVSTOBindingSource.DataSource = _graficosBO.selectIVSRelatorio(_geocodigoLocal, _nomeLocal, _escalaAgrupamento);
            // The name given to ReportDataSource must match a data set name in the embedded report
            // for the rows to bind.
            ReportDataSource rdsIVS = new ReportDataSource("dsIVS", this.IVSTOBindingSource);
            rvAgroEconomico.LocalReport.DataSources.Add(rdsIVS);

            // Count reflects the list just assigned as DataSource. Zero rows send "False"
            // (bool.ToString), which the report receives as mostrarIVS.
            if (this.IVSTOBindingSource.Count == 0)
            {
                parameters.Add(new ReportParameter("mostrarIVS", false.ToString()));
            }
            else
            {
                parameters.Add(new ReportParameter("mostrarIVS", true.ToString()));
            }

            //Uso da terra            
            this.EvolucaoDesmatamentoTOBindingSource.DataSource = _graficosBO.selectEvolucaoManejoRelatorio(_geocodigoLocal, _nomeLocal, _escalaAgrupamento);
            ReportDataSource rdsEvolucaoDesmatamento = new ReportDataSource("dsEvolucaoDesmatamento", this.EvolucaoDesmatamentoTOBindingSource);
            rvAgroEconomico.LocalReport.DataSources.Add(rdsEvolucaoDesmatamento);
            // Same pattern as IVS: an empty land-use result sends mostrarUsoTerra = "False".
            if (this.EvolucaoDesmatamentoTOBindingSource.Count == 0)
            {
                parameters.Add(new ReportParameter("mostrarUsoTerra", false.ToString()));
            }
            else
            {
                parameters.Add(new ReportParameter("mostrarUsoTerra", true.ToString()));
            }

            //Desmatamento x Pecuária
            this.EvolucaoDesmatamentoPecuariaTOBindingSource.DataSource = _graficosBO.selectEvolucaoManejoPecuariaRelatorio(_geocodigoLocal, _nomeLocal, _escalaAgrupamento);
            // This data set name differs from the binding source's field name and must stay
            // exactly as written to match the report.
            ReportDataSource rdsEvolucaoDesmatamentoPecuaria = new ReportDataSource("dsEvolucaoDesmatamentoEvolucaoPecuaria", this.EvolucaoDesmatamentoPecuariaTOBindingSource);
            rvAgroEconomico.LocalReport.DataSources.Add(rdsEvolucaoDesmatamentoPecuaria);
            if (this.EvolucaoDesmatamentoPecuariaTOBindingSource.Count == 0)
            {
                parameters.Add(new ReportParameter("mostrarDesmatamentoPecuaria", false.ToString()));
            }
            else
            {
                parameters.Add(new ReportParameter("mostrarDesmatamentoPecuaria", true.ToString()));
            }


            ////Pecuária
            this.PecuariaTOBindingSource.DataSource = _graficosBO.selectPecuariaRelatorio(_geocodigoLocal, _nomeLocal, _escalaAgrupamento);
            ReportDataSource rdsPecuaria = new ReportDataSource("dsPecuaria", PecuariaTOBindingSource);
            rvAgroEconomico.LocalReport.DataSources.Add(rdsPecuaria);

            // An empty livestock result sends mostrarPecuaria = "False".
            if (this.PecuariaTOBindingSource.Count == 0)
            {
                parameters.Add(new ReportParameter("mostrarPecuaria", false.ToString()));

            }
            else
            {
                parameters.Add(new ReportParameter("mostrarPecuaria", true.ToString()));

            }


            ////Agricultura
            this.AgriculturaTOBindingSource.DataSource = _graficosBO.selectAgriculturaRelatorio(_geocodigoLocal, _nomeLocal, _arridCultura, _arrTipoCultura, _escalaAgrupamento);
            ReportDataSource rdsAgricultura = new ReportDataSource("dsAgricultura", AgriculturaTOBindingSource);
            rvAgroEconomico.LocalReport.DataSources.Add(rdsAgricultura);


            // An empty agriculture result sends mostrarAgricultura = "False".
            if (this.AgriculturaTOBindingSource.Count == 0)
            {
                parameters.Add(new ReportParameter("mostrarAgricultura", false.ToString()));

            }
            else
            {
                parameters.Add(new ReportParameter("mostrarAgricultura", true.ToString()));

            }


            //Clima

            this.ClimaTOBindingSource.DataSource = _graficosBO.selectClimaRelatorio(_arrIdEstacaoMeteorologica);
            ReportDataSource rdsClima = new ReportDataSource("dsClima", ClimaTOBindingSource);
            rvAgroEconomico.LocalReport.DataSources.Add(rdsClima);

            // Climate rows depend only on the selected stations, so an empty station selection can
            // hide this section even when other sections have data.
            if (this.ClimaTOBindingSource.Count == 0)
            {
                parameters.Add(new ReportParameter("mostrarClima", false.ToString()));

            }
            else
            {
                parameters.Add(new ReportParameter("mostrarClima", true.ToString()));

            }


            // Parameter prompts are turned off in InitializeComponent, so the values set here are
            // the only parameter input the report gets.
            rvAgroEconomico.LocalReport.SetParameters(parameters);

            // Renders the report with the data sources and parameters set above.
            this.rvAgroEconomico.RefreshReport();
        }

        /// <summary>
        /// Evento do botão sair
        /// </summary>
        /// <returns><see cref="void"/> </returns>
        private void _btnSair_Click(object sender, EventArgs e)
        {
            // Closing the form leads to Dispose, which releases the binding sources held by
            // components.
            this.Close();
        }
        #endregion

        /// <summary>
        /// components owns the six binding sources, because they were created with it as their
        /// container, so they are disposed with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the viewer, docked to fill the form, and loads the report from the embedded
        /// resource. External images are allowed, and the back, refresh, stop, zoom, document-map
        /// and parameter-prompt controls are hidden. Each binding source starts typed by its TO
        /// class, so the report's data sets have a schema before Load assigns the fetched lists.
        /// Load is hooked here, which is why frmRelatorio_Load runs when the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorio));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource5 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource6 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.IVSTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.EvolucaoDesmatamentoTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.EvolucaoDesmatamentoPecuariaTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PecuariaTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AgriculturaTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ClimaTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rvAgroEconomico = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.IVSTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EvolucaoDesmatamentoTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EvolucaoDesmatamentoPecuariaTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PecuariaTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgriculturaTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClimaTOBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // IVSTOBindingSource
            // 
            this.IVSTOBindingSource.DataSource = typeof(TO.IVSTO);
            // 
            // EvolucaoDesmatamentoTOBindingSource
            // 
            this.EvolucaoDesmatamentoTOBindingSource.DataSource = typeof(TO.EvolucaoDesmatamentoTO);
            // 
            // EvolucaoDesmatamentoPecuariaTOBindingSource
            // 
            this.EvolucaoDesmatamentoPecuariaTOBindingSource.DataSource = typeof(TO.EvolucaoDesmatamentoPecuariaTO);
            // 
            // PecuariaTOBindingSource
            // 
            this.PecuariaTOBindingSource.DataSource = typeof(TO.PecuariaTO);
            // 
            // AgriculturaTOBindingSource
            // 
            this.AgriculturaTOBindingSource.DataSource = typeof(TO.AgriculturaTO);
            // 
            // ClimaTOBindingSource
            // 
            this.ClimaTOBindingSource.DataSource = typeof(TO.ClimaTO);
            // 
            // rvAgroEconomico
            // 
            this.rvAgroEconomico.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "dsIVS";
            reportDataSource1.Value = this.IVSTOBindingSource;
            reportDataSource2.Name = "dsEvolucaoDesmatamento";
            reportDataSource2.Value = this.EvolucaoDesmatamentoTOBindingSource;
            reportDataSource3.Name = "dsEvolucaoDesmatamentoEvolucaoPecuaria";
            reportDataSource3.Value = this.EvolucaoDesmatamentoPecuariaTOBindingSource;
            reportDataSource4.Name = "dsPecuaria";
            reportDataSource4.Value = this.PecuariaTOBindingSource;
            reportDataSource5.Name = "dsAgricultura";
            reportDataSource5.Value = this.AgriculturaTOBindingSource;
            reportDataSource6.Name = "dsClima";
            reportDataSource6.Value = this.ClimaTOBindingSource;
            this.rvAgroEconomico.LocalReport.DataSources.Add(reportDataSource1);
            this.rvAgroEconomico.LocalReport.DataSources.Add(reportDataSource2);
            this.rvAgroEconomico.LocalReport.DataSources.Add(reportDataSource3);
            this.rvAgroEconomico.LocalReport.DataSources.Add(reportDataSource4);
            this.rvAgroEconomico.LocalReport.DataSources.Add(reportDataSource5);
            this.rvAgroEconomico.LocalReport.DataSources.Add(reportDataSource6);
            this.rvAgroEconomico.LocalReport.DisplayName = "Relatório completo";
            this.rvAgroEconomico.LocalReport.EnableExternalImages = true;
            this.rvAgroEconomico.LocalReport.ReportEmbeddedResource = "ExpAgrSus_Amazonia.Relatórios.rRelatorio.rdlc";
            this.rvAgroEconomico.Location = new System.Drawing.Point(0, 0);
            this.rvAgroEconomico.Name = "rvAgroEconomico";
            this.rvAgroEconomico.PageCountMode = Microsoft.Reporting.WinForms.PageCountMode.Estimate;
            this.rvAgroEconomico.ShowBackButton = false;
            this.rvAgroEconomico.ShowCredentialPrompts = false;
            this.rvAgroEconomico.ShowDocumentMapButton = false;
            this.rvAgroEconomico.ShowParameterPrompts = false;
            this.rvAgroEconomico.ShowRefreshButton = false;
            this.rvAgroEconomico.ShowStopButton = false;
            this.rvAgroEconomico.ShowZoomControl = false;
            this.rvAgroEconomico.Size = new System.Drawing.Size(784, 561);
            this.rvAgroEconomico.TabIndex = 1;
            this.rvAgroEconomico.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            // 
            // frmRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.rvAgroEconomico);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRelatorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[RELATÓRIO] ";
            this.Load += new System.EventHandler(this.frmRelatorio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.IVSTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EvolucaoDesmatamentoTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EvolucaoDesmatamentoPecuariaTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PecuariaTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgriculturaTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClimaTOBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
