using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BO;
using Utilitarios;
using static Utilitarios.Util;

namespace ExpAgrSus_Amazonia
{
    /// <summary>
    /// Classe de interface para geração de gráficos
    /// </summary>
    public partial class frmGraficos : Form
    {
        /// <summary>
        /// Cria uma lista contento os itens de estação meteorológica
        /// </summary>
        private void bindEstacaoMeteorologica()
        {
            try
            {
                foreach (DataRow linha in _estacaoMeteorologicaBO.selectEstacao(_arrIdEstacaoMeteorologica, _geocodigoLocal, _nomeLocal, _escalaAgrupamento).Rows)
                {
                    // Each item shows the first column followed by the second in metres, e.g. "A
                    // 123 (45 m)"; the second column is taken to be the station's altitude.
                    tscbEstacaoMeteorologica.Items.Add(linha[0].ToString() + " (" + linha[1].ToString() + " m)");
                }
                // With no stations listed, the climate tab is removed rather than left empty; it
                // is never added back here, so a later call that finds stations will not show it
                // again.
                if(tscbEstacaoMeteorologica.Items.Count == 0)
                {
                    tcGraficos.TabPages.Remove(tpClima);
                }
                else
                {
                    // Selecting the first station raises the combo box's selection change, so
                    // charts for that station load as soon as the list is filled.
                    tscbEstacaoMeteorologica.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one partway through the loop, shows this message and
                // leaves the items already added in the list.
                MessageBox.Show("Erro na consulta de culturas agrícolas.\n\nErro:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cria o estilo de marcador de valores ausentes
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.DataPointCustomProperties emptyStyle()
        {
            System.Windows.Forms.DataVisualization.Charting.DataPointCustomProperties emptyStyle = new System.Windows.Forms.DataVisualization.Charting.DataPointCustomProperties();
            // Missing points are drawn at the average of their neighbours, so the line stays
            // unbroken and the red cross marks where a value was filled in.
            emptyStyle.CustomProperties = "EmptyPointValue=Average";
            emptyStyle.LegendText = "Valor faltante";
            emptyStyle.IsVisibleInLegend = true;

            // Set cross marker type.
            emptyStyle.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
            // Set red color.
            emptyStyle.MarkerColor = Color.Red;
            // Set large marker size.
            emptyStyle.MarkerSize = 12;
            // Set black border around the marker.
            emptyStyle.BorderWidth = 2;
            emptyStyle.BorderColor = Color.Black;
            emptyStyle.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;

            return emptyStyle;
        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
