/*
 * Builds the report window for one municipality on the sample database and reads back the text of
 * the single TextBox inside its ReportViewer. The tests then check which sections that text shows
 * and which rows it lists. The helper passes a null crop with crop type Todas, municipality scale,
 * and map paths named by geocode under the mapas folder of the base directory. One pass of
 * DoEvents lets the window fill the viewer, and the using block disposes the window when the
 * helper returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PERSISTENCIA;
using Utilitarios;
using Xunit;

namespace ExpAgrSus_Amazonia.Tests
{
    /// <summary>
    /// The report window opened on the sample database, with the map paths the main window gives.
    /// </summary>
    public class RelatorioTests
    {
        /// <summary>
        /// This is a non-readonly field because the report window takes it by ref.
        /// </summary>
        private Persistencia _persistencia = new Persistencia();

        private string relatorio(int geocodigo, string nome, Guid?[] estacoes)
        {
            string mapas = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mapas");
            using (frmRelatorio janela = new frmRelatorio(ref _persistencia, nome, geocodigo, new Guid?[] { null }, new[] { Util.TipoCultura.Todas }, estacoes, Util.EscalaLocal.Municipio,
                Path.Combine(mapas, "ZEE", geocodigo + ".png"), Path.Combine(mapas, "TerraClass", geocodigo + ".png")))
            {
                janela.Show();
                Application.DoEvents();
                // Single throws unless the viewer holds exactly one TextBox, so the returned
                // string is that box's whole content.
                return JanelasTests.campo<ReportViewer>(janela, "rvAgroEconomico").Controls.OfType<TextBox>().Single().Text;
            }
        }

        [Fact]
        public void RelatorioMostraAsSecoesComDados()
        {
            string texto = relatorio(BOTests.Altamira, "Altamira", new Guid?[] { new Guid("7c1e0a52-8b1d-4c3e-a0f2-1a2b3c4d5e01") });

            Assert.StartsWith("Relatório - Município: Altamira - PA", texto);
            foreach (string secao in new[] { "ZEE", "TerraClass", "IVS", "UsoTerra", "DesmatamentoPecuaria", "Pecuaria", "Agricultura", "Clima" })
                Assert.Contains("mostrar" + secao + " = True", texto);
            // The expected path is built with the platform separator, matching the way the helper
            // joined the ZEE folder and the geocode file name.
            Assert.Contains("ZEE" + Path.DirectorySeparatorChar + "1500602.png", texto);
            Assert.Contains("Ano=2016; AreaDesmatada=1535000; VariacaoAnual=35000", texto);
            Assert.Contains("Cultura=Milho; Ano=2017; AreaDestinadaColheita=", texto);
            Assert.Contains("Estacao=Altamira (74 m); Mes=8;", texto);
        }

        [Fact]
        public void LocalSemDadosEscondeAsSecoes()
        {
            string texto = relatorio(BOTests.SenadorJosePorfirio, "Senador José Porfírio", new Guid?[0]);

            // This place, given no stations, must hide each listed section while Pecuaria stays
            // shown.
            foreach (string secao in new[] { "ZEE", "TerraClass", "UsoTerra", "Agricultura", "Clima" })
                Assert.Contains("mostrar" + secao + " = False", texto);
            Assert.Contains("mostrarPecuaria = True", texto);
            // The helper passed a non-empty ZEE path, yet the text must show pathZEE empty, so the
            // window is expected to blank the path when ZEE is hidden.
            Assert.Contains("pathZEE = \r\n", texto);
        }
    }
}
