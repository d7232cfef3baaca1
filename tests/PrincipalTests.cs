/*
 * Drives the main MDI window through its named controls and checks the place list it shows against
 * the sample database. xUnit builds a fresh test class instance for each test, so each test gets
 * its own window from the field initializer. The constructor shows it and Dispose closes it, so
 * added panels or filters set on the window do not carry over to the next test. Small helpers read
 * the crop panels and the listed place names and click Consultar. The tests set combos and text
 * boxes by name and then compare the resulting list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExpAgrSus_Amazonia.Tests
{
    /// <summary>
    /// The main window against the sample database: the place list, the crop panels, the filters
    /// and the windows it opens.
    /// </summary>
    public class PrincipalTests : IDisposable
    {
        private readonly mdiInicial _janela = new mdiInicial();

        public PrincipalTests()
        {
            // Show raises the form's Load, and one round of DoEvents lets the resulting messages
            // run before any test touches the controls.
            _janela.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            _janela.Dispose();
        }

        private T controle<T>(string nome) where T : Control
        {
            return JanelasTests.controle<T>(_janela, nome);
        }

        /// <summary>
        /// Each child of flpCulturas is cast to ucFiltroAgricultura, so any other kind of control
        /// in that panel makes the cast throw. The array is rebuilt on every read, so its indexes
        /// reflect panels added or removed since the last read.
        /// </summary>
        private ucFiltroAgricultura[] paineis
        {
            get { return controle<FlowLayoutPanel>("flpCulturas").Controls.Cast<ucFiltroAgricultura>().ToArray(); }
        }

        private string[] locais
        {
            get
            {
                ListBox lista = controle<ListBox>("lbLocal");
                // GetItemText returns the text the list displays for each item, so bound objects
                // are compared by the names the user sees rather than by ToString.
                return lista.Items.Cast<object>().Select(lista.GetItemText).ToArray();
            }
        }

        /// <summary>
        /// The list is read straight after the click, so the query's result must already be in
        /// place when PerformClick returns.
        /// </summary>
        private string[] consultar()
        {
            controle<Button>("btnConsultar").PerformClick();
            return locais;
        }

        /// <summary>
        /// Sets a comparison of a filter control: its combo, then the value box the combo shows.
        /// </summary>
        private static void filtrar(Control filtro, string combo, int indice, string caixa, string valor)
        {
            JanelasTests.controle<ComboBox>(filtro, combo).SelectedIndex = indice;
            JanelasTests.controle<TextBox>(filtro, caixa).Text = valor;
        }

        /// <summary>
        /// The crop type is set first, then the crop is picked by SelectedValue when an id is
        /// given. A null id leaves the crop combo as the type change left it, which one test uses
        /// to mean every crop of that type.
        /// </summary>
        private static void cultura(ucFiltroAgricultura painel, Guid? id, int tipo)
        {
            JanelasTests.controle<ComboBox>(painel, "cbTipoCultura").SelectedIndex = tipo;
            if (id.HasValue)
                JanelasTests.controle<ComboBox>(painel, "cbCulturaAgricola").SelectedValue = id.Value;
        }

        [Fact]
        public void EscolherLocalECulturaAbreOsGraficosDeles()
        {
            // Index 1 of cbEscala narrows the list to two places, and index 0 brings back all five
            // sample places.
            controle<ComboBox>("cbEscala").SelectedIndex = 1;
            Assert.Equal(new[] { "Altamira", "Paragominas" }, locais);

            controle<ComboBox>("cbEscala").SelectedIndex = 0;
            Assert.Equal(5, locais.Length);
            // Selecting by position in the current list keeps the test independent of how the
            // names are ordered.
            controle<ListBox>("lbLocal").SelectedIndex = Array.IndexOf(locais, "Altamira");
            Assert.Equal(new[] { "Altamira (74 m)" }, controle<CheckedListBox>("clbEstacao").Items.Cast<string>());
            cultura(paineis[0], BOTests.Milho, 0);
            controle<Button>("btnGraficos").PerformClick();

            // Single both finds the new child and checks that Graficos opened exactly one MDI
            // child.
            frmGraficos graficos = (frmGraficos)_janela.MdiChildren.Single();
            Assert.Equal(BOTests.Altamira, JanelasTests.campo<int?>(graficos, "_geocodigoLocal"));
            Assert.Equal(new Guid?[] { BOTests.Milho }, JanelasTests.campo<Guid?[]>(graficos, "_idCultura"));
            Assert.Equal(new[] { "Milho" }, JanelasTests.campo<ToolStripComboBox>(graficos, "tscbCulturaAgricultura").Items.Cast<string>());
            Assert.Equal(new[] { "Altamira (74 m)" }, JanelasTests.campo<ToolStripComboBox>(graficos, "tscbEstacaoMeteorologica").Items.Cast<string>());
        }

        [Fact]
        public void PaineisDeCulturaSaoAdicionadosERemovidos()
        {
            // New panels come from the add button of an existing panel. Clicking it on panels 0
            // and 1 gives three panels, and of those the first does not show a visible remove
            // button.
            paineis[0].btnNovoFiltroProducao.PerformClick();
            paineis[1].btnNovoFiltroProducao.PerformClick();
            Assert.Equal(3, paineis.Length);
            Assert.True(paineis[2].btnRemoverFiltroProducao.Visible);
            Assert.False(paineis[0].btnRemoverFiltroProducao.Visible);
            Assert.Equal(3, JanelasTests.controle<ComboBox>(paineis[2], "cbCulturaAgricola").Items.Count);

            paineis[1].btnRemoverFiltroProducao.PerformClick();
            Assert.Equal(2, paineis.Length);
            // Limpar goes back to a single panel, here from two.
            controle<Button>("btnLimpar").PerformClick();
            Assert.Single(paineis);
        }

        [Fact]
        public void AmostragemMediaEQualquerValorEscolhemLocaisDiferentes()
        {
            cultura(paineis[0], BOTests.Milho, 0);
            filtrar(paineis[0], "cbProducao", 1, "txtProducaoV1", "1000");
            // Altamira passes 1000 t of maize once (3000 in 2017); Paragominas on average.
            Assert.Equal(new[] { "Altamira", "Paragominas" }, consultar());
            // Sampling index 1 judges the average, so Altamira, which passes 1000 t in only one
            // year, drops out.
            JanelasTests.controle<ComboBox>(paineis[0], "cbProducaoAmostragem").SelectedIndex = 1;
            Assert.Equal(new[] { "Paragominas" }, consultar());
            JanelasTests.controle<ComboBox>(paineis[0], "cbProducaoAmostragem").SelectedIndex = 2;
            // Sampling index 2 with comparison index 3 uses a second bound in txtProducaoV2. Of
            // the totals listed below, only Altamira's 4005 lies between 4000 and 5000.
            filtrar(paineis[0], "cbProducao", 3, "txtProducaoV1", "4000");
            JanelasTests.controle<TextBox>(paineis[0], "txtProducaoV2").Text = "5000";
            // Totals: Altamira 4005, Paragominas 10500, Ulianópolis 2040.
            Assert.Equal(new[] { "Altamira" }, consultar());
        }

        [Fact]
        public void VariacaoAnualFiltraPelaDiferencaEntreAnos()
        {
            Control desmatamento = controle<ucFiltroAmostragem>("ufDesmatamento");
            filtrar(desmatamento, "cbTipoFiltro", 1, "txtV1", "30000");
            // The deforestation filter alone, comparison 1 with 30000, already leaves only
            // Altamira.
            Assert.Equal(new[] { "Altamira" }, consultar());

            // Altamira's maize fell by 2810 t from 2017 to 2018.
            filtrar(paineis[0], "cbIncrementoProducao", 2, "txtIncrementoProducaoV1", "-2000");
            cultura(paineis[0], BOTests.Milho, 0);
            // Adding the yearly-change filter on maize still keeps Altamira.
            Assert.Equal(new[] { "Altamira" }, consultar());
            // The deforestation filter is cleared before the change sampling is switched to index
            // 1, so the empty result comes from the change filter alone.
            filtrar(desmatamento, "cbTipoFiltro", 0, "txtV1", "");
            JanelasTests.controle<ComboBox>(paineis[0], "cbIncrementoProducaoAmostragem").SelectedIndex = 1;
            Assert.Empty(consultar());
        }

        [Fact]
        public void DoisPaineisDeCulturaPrecisamPassarAmbos()
        {
            // Maize (not the first crop) among every crop ("Todas"), as Limpar leaves the type.
            cultura(paineis[0], BOTests.Milho, 2);
            filtrar(paineis[0], "cbProducao", 1, "txtProducaoV1", "1000");
            paineis[0].btnNovoFiltroProducao.PerformClick();
            // Every permanent crop (cacao): Altamira and Vitória do Xingu.
            cultura(paineis[1], null, 1);
            filtrar(paineis[1], "cbAreaColhida", 1, "txtAreaColhidaV1", "0");
            // Both panels must pass: only Altamira meets the maize production panel and the
            // permanent-crop area panel together.
            Assert.Equal(new[] { "Altamira" }, consultar());

            // Limpar restores the full list and empties the first panel's production filter and
            // crop choice.
            controle<Button>("btnLimpar").PerformClick();
            Assert.Equal(5, locais.Length);
            Assert.Equal(string.Empty, paineis[0].FiltroProducao);
            Assert.Null(paineis[0].CulturaAgricola);
        }

        [Fact]
        public void ValorQueNaoEhNumeroNaoFiltra()
        {
            // A value that is not a number leaves the IVS filter without effect, so all five
            // places remain.
            filtrar(controle<ucFiltro>("ufIVS"), "cbTipoFiltro", 2, "txtV1", "abc");
            Assert.Equal(5, consultar().Length);
            filtrar(controle<ucFiltro>("ufIVS"), "cbTipoFiltro", 2, "txtV1", "0.35");
            // IVS below 0.35 in some year: Paragominas only (0.34 and down).
            Assert.Equal(new[] { "Paragominas" }, consultar());
            // Filters stack: the herd filter, comparison 1 with 200000, is added while the IVS
            // filter stays set, and Paragominas still passes.
            filtrar(controle<ucFiltroAmostragem>("ufRebanho"), "cbTipoFiltro", 1, "txtV1", "200000");
            Assert.Equal(new[] { "Paragominas" }, consultar());

            // Hidden twice and shown again, "Total no período" sums the herd over the years:
            // Ulianópolis (930000 head in all) passes, though no year of it does.
            ucFiltroAmostragem rebanho = controle<ucFiltroAmostragem>("ufRebanho");
            // The property is set off and then on before index 2 of cbAmostragem is chosen, so
            // re-showing the option must leave the total sampling reachable.
            rebanho.ExibirAmostragemTotal = false;
            rebanho.ExibirAmostragemTotal = true;
            // The IVS filter is cleared first, so only the herd total decides which places appear.
            filtrar(controle<ucFiltro>("ufIVS"), "cbTipoFiltro", 0, "txtV1", "");
            filtrar(rebanho, "cbTipoFiltro", 1, "txtV1", "900000");
            JanelasTests.controle<ComboBox>(rebanho, "cbAmostragem").SelectedIndex = 2;
            Assert.Equal(new[] { "Altamira", "Paragominas", "Ulianópolis" }, consultar());
        }
    }
}
