/*
 * Opens frmGraficos on the sample database and checks what its charts, combos and tabs show,
 * reaching the form's private designer fields through reflection. Each test builds a window with
 * graficos, which shows it and pumps pending messages so the form has filled itself before the
 * checks, then disposes it through using. Because campo looks fields up by name, renaming a
 * designer field makes a test throw rather than fail an assert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PERSISTENCIA;
using Utilitarios;
using Xunit;

namespace ExpAgrSus_Amazonia.Tests
{
    /// <summary>
    /// The windows opened on the sample database under Xvfb, as the main window opens them.
    /// </summary>
    public class JanelasTests
    {
        /// <summary>
        /// A fresh Persistencia per test instance, passed by ref to each form.
        /// </summary>
        private Persistencia _persistencia = new Persistencia();

        /// <summary>
        /// GetField returns null for an unknown name, so GetValue then throws
        /// NullReferenceException; the cast throws when the field has another type.
        /// </summary>
        internal static T campo<T>(object objeto, string nome)
        {
            return (T)objeto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objeto);
        }

        /// <summary>
        /// Searches every descendant control by Name; First throws when none matches.
        /// </summary>
        internal static T controle<T>(Control pai, string nome) where T : Control
        {
            return (T)pai.Controls.Find(nome, true).First();
        }

        private frmGraficos graficos(int geocodigo, string nome, Util.EscalaLocal escala)
        {
            // A single null id paired with Todas selects every crop of the place, as the BO tests
            // show. The last id array is empty.
            frmGraficos janela = new frmGraficos(ref _persistencia, nome, geocodigo, new Guid?[] { null }, new[] { Util.TipoCultura.Todas }, new Guid?[0], escala);
            janela.Show();
            // DoEvents runs the messages queued by Show, so the work started by showing the form
            // has run before the test reads the controls.
            Application.DoEvents();
            return janela;
        }

        [Fact]
        public void GraficosMostramOsDadosDoLocal()
        {
            using (frmGraficos janela = graficos(BOTests.Altamira, "Altamira", Util.EscalaLocal.Municipio))
            {
                Chart desmatamento = campo<Chart>(janela, "gfcEvolucaoDesmatamento");
                // Titles[1] carries the place name in the LocalBO format.
                Assert.Equal("Município: Altamira - PA", desmatamento.Titles[1].Text);
                Assert.Equal(new double[] { 2015, 2016, 2017, 2018, 2019, 2020 }, desmatamento.Series[0].Points.Select(p => p.XValue));
                Assert.Equal(new double[] { 1500000, 1535000, 1572000, 1620000, 1681000, 1742000 }, desmatamento.Series[0].Points.Select(p => p.YValues[0]));
                // Point 1 is 2016: 1535000 - 1500000 = 35000, the year-on-year change.
                Assert.Equal(35000, desmatamento.Series["Variação anual do desmatamento"].Points[1].YValues[0]);
                Assert.Equal(715000, campo<Chart>(janela, "gfcEvolucaoDesmatamentoEvolucaoRebanho").Series["Rebanho bovino"].Points[5].YValues[0]);

                // The two crop combos stay in step and the crop charts follow them.
                ToolStripComboBox culturas = campo<ToolStripComboBox>(janela, "tscbCulturaAgricultura");
                Assert.Equal(new[] { "Cacau", "Mandioca", "Milho" }, culturas.Items.Cast<string>());
                // Index 2 is Milho. Setting one combo moves the other and redraws the crossed
                // chart, whose title then names the crop.
                culturas.SelectedIndex = 2;
                Assert.Equal(2, campo<ToolStripComboBox>(janela, "tscbCulturaEvolucaoDesmatamentoEvolucaoAgricultura").SelectedIndex);
                Chart cruzado = campo<Chart>(janela, "gfcEvolucaoDesmatamentoEvolucaoAgricultura");
                Assert.Contains("(Milho)", cruzado.Titles[0].Text);
                Assert.Equal(1200, cruzado.Series["Área colhida"].Points[2].YValues[0]);
                Assert.Equal(3000, campo<Chart>(janela, "gfcEvolucaoAgriculturaProducao").Series[0].Points[2].YValues[0]);

                // Only the municipality's own station is listed, as a name with the altitude in
                // parentheses.
                Assert.Equal(new[] { "Altamira (74 m)" }, campo<ToolStripComboBox>(janela, "tscbEstacaoMeteorologica").Items.Cast<string>());
                Chart clima = campo<Chart>(janela, "gfcFatoresMeteorologicos");
                Assert.Equal("Solo: Argissolo Vermelho-Amarelo.", clima.Titles[2].Text);
                Assert.Equal(287, clima.Series["Precipitação"].Points[0].YValues[0]);
                // Point 7 is August's deficit, negative as in the BO's simple extract.
                Assert.Equal(-85.8, campo<Chart>(janela, "gfcBalancoHidricoExtratoSimples").Series[0].Points[7].YValues[0]);
                // All 5 tabs stay for a place with data; LocalSemDadosPerdeAsAbas checks the
                // opposite case.
                Assert.Equal(5, campo<TabControl>(janela, "tcGraficos").TabPages.Count);
            }
        }

        [Fact]
        public void ValorAusenteViraPontoVazio()
        {
            using (frmGraficos janela = graficos(BOTests.MicroParagominas, "Paragominas", Util.EscalaLocal.Microrregiao))
            {
                List<DataPoint> pontos = campo<Chart>(janela, "gfcEvolucaoDesmatamento").Series[0].Points.ToList();
                // The microregion has no 2017 total, so the third point is marked empty instead of
                // being plotted.
                Assert.Equal(new[] { false, false, true, false, false, false }, pontos.Select(p => p.IsEmpty));
            }
        }

        [Fact]
        public void EscFechaAJanelaDeGraficos()
        {
            using (frmGraficos janela = graficos(BOTests.Altamira, "Altamira", Util.EscalaLocal.Municipio))
            {
                // Esc pressed on the tabs: the key goes up to the form, whose CancelButton closes it.
                Message tecla = Message.Create(janela.Handle, 0x0100 /* WM_KEYDOWN */, (IntPtr)Keys.Escape, IntPtr.Zero);
                // True means the key was handled on its way up from the tab control. DoEvents then
                // lets the queued close finish before IsDisposed is checked.
                Assert.True(campo<TabControl>(janela, "tcGraficos").PreProcessMessage(ref tecla));
                Application.DoEvents();
                Assert.True(janela.IsDisposed);
            }
        }

        [Fact]
        public void LocalSemDadosPerdeAsAbas()
        {
            using (frmGraficos janela = graficos(BOTests.SenadorJosePorfirio, "Senador José Porfírio", Util.EscalaLocal.Municipio))
            {
                // For a place without data the tabs are removed, not hidden, so TabPages counts
                // zero.
                Assert.Equal(0, campo<TabControl>(janela, "tcGraficos").TabPages.Count);
            }
        }
    }
}
