/*
 * Builds charts for one locality and shows them in tabs: total deforestation and its yearly
 * change, that yearly change against the cattle herd, crop-based agriculture charts and, for each
 * weather station, climate and water-balance charts. The constructor keeps the locality, crop and
 * station arguments and creates three business objects on one shared persistence object. Load then
 * titles the form and binds the charts and selectors in a fixed order. The deforestation chart
 * must run first, because when its query returns no rows it clears _Desmatamento and drops the
 * three deforestation tabs, and the herd chart reads that flag to skip itself. Any chart can be
 * saved as PNG from its context menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PERSISTENCIA;
using BO;
using Utilitarios;
using System.Runtime.InteropServices;

namespace ExpAgrSus_Amazonia
{
    public partial class frmGraficos : Form
    {
        /// <summary>
        /// Used as the locality label only when the scale is Regiao; for every other scale the name
        /// is looked up from the geocode instead.
        /// </summary>
        string _nomeLocal = string.Empty;
        /// <summary>
        /// Cast to int whenever the scale is not Regiao, so it must hold a value then or the cast
        /// throws.
        /// </summary>
        int? _geocodigoLocal = null;
        /// <summary>
        /// Backing field for BtnSair, created on first access.
        /// </summary>
        private Button _btnSair;
        private Boolean _Agricultura = true;
        /// <summary>
        /// Starts true and is set false by bindGraficoEvolucaoDesmatamento when its query returns
        /// no rows; bindGraficoEvolucaoDesmatamentoPecuaria returns early while it is false.
        /// </summary>
        private Boolean _Desmatamento = true;

        /// <summary>
        /// These three business objects are built from the same persistence reference passed to the
        /// constructor.
        /// </summary>
        private GraficosBO _graficosBO;
        private CulturaAgricolaBO _culturaAgricolaBO;
        private EstacaoBO _estacaoMeteorologicaBO;
        /// <summary>
        /// Chooses between name-based lookups (Regiao) and geocode-based lookups for the queries
        /// and the chart subtitles.
        /// </summary>
        private Util.EscalaLocal _escalaAgrupamento;

        Guid?[] _idCultura;
        Util.TipoCultura[] _tipoCultura;

        Guid?[] _arrIdEstacaoMeteorologica;

        private System.ComponentModel.IContainer components = null;
        private TabControl tcGraficos;
        private TabPage tpEvolucaoDesmatamento;
        private Chart gfcEvolucaoDesmatamento;
        private TabPage tpEvolucaoDesmatamentoRebanhoBovino;
        private Chart gfcEvolucaoDesmatamentoEvolucaoRebanho;
        private TabPage tpEvolucaoAgricultura;
        private TabPage tpEvolucaoDesmatamentoAgricultura;
        private TabPage tpClima;
        private TabControl tcClima;
        private TabPage tpGraficoTempPrecEtp;
        private Chart gfcEvolucaoAgriculturaArea;
        private ToolStrip tsGraficoAgricultura;
        private ToolStripLabel tslblCultura;
        private ToolStripComboBox tscbCulturaAgricultura;
        private TabControl tcAgricultura;
        private TabPage tpEvolucaoAgriculturaArea;
        private TabPage tpEvolucaoAgriculturaProducao;
        private Chart gfcEvolucaoAgriculturaProducao;
        private TabPage tpEvolucaoAgriculturaValorProducao;
        private Chart gfcEvolucaoAgriculturaValorProducao;
        private Chart gfcEvolucaoDesmatamentoEvolucaoAgricultura;
        private ToolStrip tsEvolucaoDesmatamentoAgricultura;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox tscbCulturaEvolucaoDesmatamentoEvolucaoAgricultura;
        private ToolStrip tsGraficoClima;
        private ToolStripLabel tslblEstacaoMeteorologica;
        private ToolStripComboBox tscbEstacaoMeteorologica;
        private Chart gfcFatoresMeteorologicos;
        private TabPage tpGraficoBalancoHidrico;
        private TabControl tcBalancoHidrico;
        private TabPage tpExtratoSimples;
        private TabPage tpExtratoCompleto;
        private TabPage tpArmazenamento;
        private TabPage tpEntradasSaidas;
        private Chart gfcBalancoHidricoExtratoSimples;
        private Chart gfcBalancoHidricoExtratoCompleto;
        private Chart gfcBalancoHidricoArmazenamento;
        private Chart gfcBalancoHidricoEntradasSaidas;
        private ContextMenuStrip cmsGrafico;
        private ToolStripMenuItem cmsGraficoSalvar;
        private SaveFileDialog sfdSalvarGrafico;

        /// <summary>
        /// Serves as the form's CancelButton. It is never added to the form's controls, and its
        /// Click closes the form.
        /// </summary>
        public Button BtnSair
        {
            get
            {
                // Creating it once keeps a single Click subscription however often the property is
                // read.
                if (_btnSair == null)
                {
                    _btnSair = new Button();
                    _btnSair.Click += new EventHandler(this._btnSair_Click);
                }
                return _btnSair;
            }
        }

        /// <summary>
        /// persistencia is passed on by reference to each business object. The crop and station
        /// arrays are stored as given for later use by the selectors.
        /// </summary>
        public frmGraficos(ref Persistencia persistencia, string nomeLocal, int? geocodigoLocal, Guid?[] arrIdCultura, Util.TipoCultura[] tipoCultura, Guid?[] arrIdEstacaoMeteorologica, Util.EscalaLocal escalaAgrupamento)
		{
			InitializeComponent();
			// Reading BtnSair here creates the button and wires its Click before it becomes the
			// cancel button.
			this.CancelButton = this.BtnSair;
            _graficosBO = new GraficosBO(ref persistencia);
            _culturaAgricolaBO = new CulturaAgricolaBO(ref persistencia);
            _estacaoMeteorologicaBO = new EstacaoBO(ref persistencia);
            
            _nomeLocal = nomeLocal;
			_geocodigoLocal = geocodigoLocal;
			_escalaAgrupamento = escalaAgrupamento;
            
            _tipoCultura = tipoCultura;
            _idCultura = arrIdCultura;

            _arrIdEstacaoMeteorologica = arrIdEstacaoMeteorologica;

            // Define as figuras que serão exibidas nos gráficos
            ((ImageAnnotation)this.gfcEvolucaoDesmatamento.Annotations[0]).Image = Application.StartupPath + "\\logos\\brarevo-ttagro-grafico.png";
            ((ImageAnnotation)this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Annotations[0]).Image = Application.StartupPath + "\\logos\\brarevo-ttagro-grafico.png";
            ((ImageAnnotation)this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Annotations[0]).Image = Application.StartupPath + "\\logos\\brarevo-ttagro-grafico.png";
            ((ImageAnnotation)this.gfcEvolucaoAgriculturaArea.Annotations[0]).Image = Application.StartupPath + "\\logos\\brarevo-ttagro-grafico.png";
            ((ImageAnnotation)this.gfcEvolucaoAgriculturaProducao.Annotations[0]).Image = Application.StartupPath + "\\logos\\brarevo-ttagro-grafico.png";
            ((ImageAnnotation)this.gfcEvolucaoAgriculturaValorProducao.Annotations[0]).Image = Application.StartupPath + "\\logos\\brarevo-ttagro-grafico.png";
            ((ImageAnnotation)this.gfcFatoresMeteorologicos.Annotations[0]).Image = Application.StartupPath + "\\logos\\brarevo-ttagro-grafico.png";
            ((ImageAnnotation)this.gfcBalancoHidricoExtratoSimples.Annotations[0]).Image = Application.StartupPath + "\\logos\\brarevo-ttagro-grafico.png";
            ((ImageAnnotation)this.gfcBalancoHidricoExtratoCompleto.Annotations[0]).Image = Application.StartupPath + "\\logos\\brarevo-ttagro-grafico.png";
            ((ImageAnnotation)this.gfcBalancoHidricoEntradasSaidas.Annotations[0]).Image = Application.StartupPath + "\\logos\\brarevo-ttagro-grafico.png";
            ((ImageAnnotation)this.gfcBalancoHidricoArmazenamento.Annotations[0]).Image = Application.StartupPath + "\\logos\\brarevo-ttagro-grafico.png";
		}

		#region Eventos

        private void frmGraficos_Load(object sender, EventArgs e)
        {
            // For Regiao the raw name is appended to the caption; otherwise the name comes from
            // selectNomeLocal, which needs a non-null geocode.
            this.Text += _escalaAgrupamento == Util.EscalaLocal.Regiao ? _nomeLocal : _graficosBO.selectNomeLocal((int)_geocodigoLocal, _escalaAgrupamento);

            // Must run before the herd chart, because it may set _Desmatamento to false and remove
            // that chart's tab.
            bindGraficoEvolucaoDesmatamento();
            bindGraficoEvolucaoDesmatamentoPecuaria();
            bindCulturaAgricolaAgricultura();
            bindCulturaAgricolaEvolucaoDesmatamentoEvolucaoAgricultura();
            bindEstacaoMeteorologica();
        }

        private void frmGraficos_Shown(object sender, EventArgs e)
        {
        }

        private void _btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps the two crop selectors on the same index, then rebinds the agriculture charts.
        /// Setting the other combo's index raises that combo's handler, which writes the same index
        /// back. An unchanged index raises no new change event, so the exchange stops there. The
        /// Items.Count guard skips the sync while the other combo is still empty.
        /// </summary>
        private void tscbCultura_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tscbCulturaEvolucaoDesmatamentoEvolucaoAgricultura.Items.Count > 0)
            {
                this.tscbCulturaEvolucaoDesmatamentoEvolucaoAgricultura.SelectedIndex = this.tscbCulturaAgricultura.SelectedIndex;
            }
            
            bindGraficoAgricultura();
        }

        /// <summary>
        /// Does the same sync in the other direction, then rebinds the
        /// deforestation-versus-agriculture chart.
        /// </summary>
        private void tscbCulturaEvolucaoDesmatamentoEvolucaoAgricultura_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tscbCulturaAgricultura.Items.Count > 0)
            {
                this.tscbCulturaAgricultura.SelectedIndex = this.tscbCulturaEvolucaoDesmatamentoEvolucaoAgricultura.SelectedIndex;
            }

            bindGraficoEvolucaoDesmatamentoAgricultura();
        }

        /// <summary>
        /// A new station rebinds the climate chart and all four water-balance charts, so every one
        /// of them shows the selected station.
        /// </summary>
        private void tscbEstacaoMeteorologica_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindGraficoClima();
            bindGraficoBalancoHidricoExtratoSimples();
            bindGraficoBalancoHidricoExtratoCompleto();
            bindGraficoBalancoHidricoArmazenamento();
            bindGraficoBalancoHidricoEntradasSaidas();
        }

        private void cmsGraficoSalvar_Click(object sender, EventArgs e)
        {
            // Builds a file name from the chart's second title, with the scale prefix removed and
            // " - " tightened to "-", followed by " - " and the first title. For example, subtitle
            // "Estado: AB - Norte" and title "Clima" give "AB-Norte - Clima". The chart is the one
            // the context menu was opened on, and it needs at least two titles.
            sfdSalvarGrafico.FileName = ((Chart)cmsGrafico.SourceControl).Titles[1].Text.Replace("Município: ", string.Empty).Replace("Microrregião: ", string.Empty).Replace("Mesorregião: ", string.Empty).Replace("Estado: ", string.Empty).Replace("Região: ", string.Empty).Replace(" - ", "-") + " - " + ((Chart)cmsGrafico.SourceControl).Titles[0].Text;

            // The image is written only when the dialog is confirmed, to whatever path the user
            // finally chose.
            if (sfdSalvarGrafico.ShowDialog() == DialogResult.OK)
            {
                ((Chart)cmsGrafico.SourceControl).SaveImage(sfdSalvarGrafico.FileName, ChartImageFormat.Png);

            }
        }

        #endregion

        #region Métodos auxiliares

        /// <summary>
        /// Fills the total-deforestation chart from selectEvolucaoManejo with two column series on
        /// the primary axis, both keyed by the "ano" column.
        /// </summary>
        private void bindGraficoEvolucaoDesmatamento()
        {
            try
            {
                // Clearing first means a repeated call rebuilds the series instead of adding
                // duplicates.
                this.gfcEvolucaoDesmatamento.Series.Clear();
                this.gfcEvolucaoDesmatamento.DataSource = _graficosBO.selectEvolucaoManejo(_geocodigoLocal, _nomeLocal, _escalaAgrupamento);
                this.gfcEvolucaoDesmatamento.Titles[1].Text = _escalaAgrupamento == Util.EscalaLocal.Regiao ? "Região: " + _nomeLocal : _graficosBO.selectNomeLocal((int)_geocodigoLocal, _escalaAgrupamento);

                // An empty table ends all deforestation charting. The flag is cleared and the
                // three deforestation tabs are removed before any series is added.
                if (((DataView)this.gfcEvolucaoDesmatamento.DataSource).Table.Rows.Count == 0) {
                    this._Desmatamento = false;
                    tcGraficos.TabPages.Remove(tpEvolucaoDesmatamento);
                    tcGraficos.TabPages.Remove(tpEvolucaoDesmatamentoAgricultura);
                    tcGraficos.TabPages.Remove(tpEvolucaoDesmatamentoRebanhoBovino);
                    return;
                }  
                
                this.gfcEvolucaoDesmatamento.Series.Add("Área desmatada total");
                this.gfcEvolucaoDesmatamento.Series[0].ChartType = SeriesChartType.Column;
                this.gfcEvolucaoDesmatamento.Series[0].ChartArea = this.gfcEvolucaoDesmatamento.ChartAreas[0].Name;
                this.gfcEvolucaoDesmatamento.Series[0].YAxisType = AxisType.Primary;
                this.gfcEvolucaoDesmatamento.Series[0].XValueMember = "ano";
                this.gfcEvolucaoDesmatamento.Series[0].YValueMembers = "area_desmatada";
                this.gfcEvolucaoDesmatamento.Series[0].EmptyPointStyle = this.emptyStyle();

                this.gfcEvolucaoDesmatamento.Series.Add("Variação anual do desmatamento");
                this.gfcEvolucaoDesmatamento.Series[1].ChartType = SeriesChartType.Column;
                this.gfcEvolucaoDesmatamento.Series[1].ChartArea = this.gfcEvolucaoDesmatamento.ChartAreas[0].Name;
                this.gfcEvolucaoDesmatamento.Series[1].YAxisType = AxisType.Primary;
                this.gfcEvolucaoDesmatamento.Series[1].XValueMember = "ano";
                this.gfcEvolucaoDesmatamento.Series[1].YValueMembers = "variacao_anual";
                this.gfcEvolucaoDesmatamento.Series[1].BorderWidth = 5;
                
                // Every row is scanned. If area_desmatada is DBNull in all of them, both series
                // are removed, even when variacao_anual has values. The scan reads the underlying
                // table, not only the rows the view exposes.
                bool remove = true;
                for (int i = ((DataView)this.gfcEvolucaoDesmatamento.DataSource).Table.Rows.Count - 1; i >= 0; i--)
                {
                    if (((DataView)this.gfcEvolucaoDesmatamento.DataSource).Table.Rows[i]["area_desmatada"] != DBNull.Value)
                    {
                        remove = false;
                    }
                }

                if (remove)
                {
                    // Removal is by series name, so these strings must match the names given to
                    // Series.Add above.
                    this.gfcEvolucaoDesmatamento.Series.Remove(this.gfcEvolucaoDesmatamento.Series["Área desmatada total"]);
                    this.gfcEvolucaoDesmatamento.Series.Remove(this.gfcEvolucaoDesmatamento.Series["Variação anual do desmatamento"]);
                }
            }

            catch (Exception e)
            {
                // Failures are reported in a message box instead of propagating, so Load goes on
                // to the next chart.
                MessageBox.Show("Erro na elaboração de gráfico de evolução do desmatamento.\n\nErro:\n" + e.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Resets the cursor whether the bind succeeded, failed or returned early.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the herd chart from selectEvolucaoManejoPecuaria. The yearly deforestation change
        /// is drawn as columns on the primary axis, and the cattle herd (producao_pecuaria) as a
        /// spline on the secondary axis, so each keeps its own scale.
        /// </summary>
        private void bindGraficoEvolucaoDesmatamentoPecuaria()
        {
            try
            {
                // Skipped entirely when the deforestation query had no rows, since this chart's
                // tab has already been removed by then.
                if (!this._Desmatamento)
                    return;

                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series.Clear();
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.DataSource = _graficosBO.selectEvolucaoManejoPecuaria(_geocodigoLocal, _nomeLocal, _escalaAgrupamento);
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Titles[1].Text = _escalaAgrupamento == Util.EscalaLocal.Regiao ? "Região: " + _nomeLocal : _graficosBO.selectNomeLocal((int)_geocodigoLocal, _escalaAgrupamento);

                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series.Add("Variação anual do desmatamento");
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[0].ChartType = SeriesChartType.Column;
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[0].ChartArea = this.gfcEvolucaoDesmatamentoEvolucaoRebanho.ChartAreas[0].Name;
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[0].YAxisType = AxisType.Primary;
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[0].XValueMember = "ano";
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[0].YValueMembers = "variacao_anual";
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[0].BorderWidth = 5;

                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series.Add("Rebanho bovino");
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[1].ChartArea = this.gfcEvolucaoDesmatamentoEvolucaoRebanho.ChartAreas[0].Name;
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[1].YAxisType = AxisType.Secondary;
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[1].ChartType = SeriesChartType.Spline;
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[1].XValueMember = "ano";
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[1].YValueMembers = "producao_pecuaria";
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[1].Legend = this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Legends[0].Name;
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[1].BorderWidth = 5;
                this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series[1].EmptyPointStyle = this.emptyStyle();

                // Each series is dropped on its own when its column is DBNull in every row. With
                // zero rows neither flag is cleared, so both series are removed and the chart
                // stays empty without any error.
                bool removeVarAnual = true, removeRebanho = true;
                for (int i = ((DataView)this.gfcEvolucaoDesmatamentoEvolucaoRebanho.DataSource).Table.Rows.Count - 1; i >= 0; i--)
                {
                    if(((DataView)this.gfcEvolucaoDesmatamentoEvolucaoRebanho.DataSource).Table.Rows[i]["variacao_anual"] != DBNull.Value)
                    {
                        removeVarAnual = false;
                    }
                    if (((DataView)this.gfcEvolucaoDesmatamentoEvolucaoRebanho.DataSource).Table.Rows[i]["producao_pecuaria"] != DBNull.Value)
                    {
                        removeRebanho = false;
                    }
                }

                if (removeVarAnual)
                {
                    // Removal is by series name, so these strings must match the names given to
                    // Series.Add above.
                    this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series.Remove(this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series["Variação anual do desmatamento"]);
                }
                if (removeRebanho)
                {
                    this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series.Remove(this.gfcEvolucaoDesmatamentoEvolucaoRebanho.Series["Rebanho bovino"]);
                }
            }

            catch (Exception e)
            {
                // As with the deforestation chart, errors are shown and swallowed, and the finally
                // block still resets the cursor.
                MessageBox.Show("Erro na elaboração de gráfico de evolução da pecuária sobre evolução do desmatamento.\n\nErro:\n" + e.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
