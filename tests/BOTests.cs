/*
 * Runs xUnit checks of the BO classes against the sample database, calling each query with the
 * arguments a form passes: a geocodigo, the place name and a Util.EscalaLocal scale, plus a crop
 * name, station text or id arrays where the query needs them. Each test builds its BO objects from
 * the class's one Persistencia field, passed by ref, and reads results either through linha, which
 * picks the single row of one year, or through DataView and DataTable indexes. The assembly
 * attribute turns off parallel runs, so the test classes of this assembly run one after another.
 */
using System;
using System.Data;
using System.Linq;
using BO;
using PERSISTENCIA;
using Utilitarios;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExpAgrSus_Amazonia.Tests
{
    /// <summary>
    /// The BO queries on the sample database (db/), called as the forms call them.
    /// </summary>
    public class BOTests
    {
        /// <summary>
        /// Crop ids from the sample database; the tests pass them inside Guid? arrays to pick crops
        /// by id.
        /// </summary>
        internal static readonly Guid Milho = new Guid("3b5e7a2c-1d4f-4e8a-9c01-5f6a7b8c9d02");
        internal static readonly Guid Cacau = new Guid("3b5e7a2c-1d4f-4e8a-9c01-5f6a7b8c9d03");
        /// <summary>
        /// Place codes passed as geocodigo: two municipalities and two microregions, each used with
        /// the matching Util.EscalaLocal value.
        /// </summary>
        internal const int Altamira = 1500602, SenadorJosePorfirio = 1507805, MicroAltamira = 15017, MicroParagominas = 15015;

        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own
        /// Persistencia; the BO constructors take it by ref, and a readonly field could not be
        /// passed that way here.
        /// </summary>
        private Persistencia _persistencia = new Persistencia();
        /// <summary>
        /// Builds a new GraficosBO on each call; tests that run several queries keep one in a local
        /// instead.
        /// </summary>
        private GraficosBO graficos() { return new GraficosBO(ref _persistencia); }

        /// <summary>
        /// Single throws, failing the test, when the year is missing or repeated, so a row count
        /// check comes for free. It searches the view's underlying Table, so a row filter or sort
        /// on the view does not change which row is found.
        /// </summary>
        private static object[] linha(DataView dados, int ano)
        {
            return dados.Table.Rows.Cast<DataRow>().Single(r => (int)r["ano"] == ano).ItemArray;
        }

        [Fact]
        public void DesmatamentoDeUmaMicrorregiaoSomaSeusMunicipiosEVariaAnoAAno()
        {
            // The columns are year, the total for the microregion, and the change from the
            // previous year.
            DataView dados = graficos().selectEvolucaoManejo(MicroParagominas, "Paragominas", Util.EscalaLocal.Microrregiao);

            // Paragominas 850000 + Ulianópolis 260000; 2016: 852000 + 261000.
            Assert.Equal(new object[] { 2015, 1110000m, DBNull.Value }, linha(dados, 2015));
            // 1113000 - 1110000 = 3000. 2015 has no earlier year in the data, so its change above
            // is DBNull.
            Assert.Equal(new object[] { 2016, 1113000m, 3000m }, linha(dados, 2016));
            // Paragominas has no figure for 2017: the sum is unknown, and so are the variations
            // that need it.
            Assert.Equal(new object[] { 2017, DBNull.Value, DBNull.Value }, linha(dados, 2017));
            // The 2018 total is known, but its change is DBNull: the previous year's total is
            // unknown, and the query does not reach back to 2016.
            Assert.Equal(new object[] { 2018, 1119000m, DBNull.Value }, linha(dados, 2018));
        }

        [Fact]
        public void GraficosCruzadosJuntamOsAnosDasDuasSeries()
        {
            GraficosBO bo = graficos();
            // The third column is the herd summed over the microregion. One municipality's missing
            // 2017 figure makes that whole sum DBNull, while the other column keeps its value.
            DataView pecuaria = bo.selectEvolucaoManejoPecuaria(MicroAltamira, "Altamira", Util.EscalaLocal.Microrregiao);
            Assert.Equal(new object[] { 2016, 36500m, 746500m }, linha(pecuaria, 2016));
            // Senador José Porfírio has no herd figure for 2017.
            Assert.Equal(new object[] { 2017, 38500m, DBNull.Value }, linha(pecuaria, 2017));

            // At municipal scale with a crop name, the row pairs the other series with the crop's
            // figures for the same year.
            DataView agricultura = bo.selectEvolucaoManejoAgricultura(Altamira, "Altamira", "Milho", Util.EscalaLocal.Municipio);
            Assert.Equal(new object[] { 2017, 37000m, 1200m }, linha(agricultura, 2017));

            DataView area = bo.selectAgriculturaArea(MicroAltamira, "Altamira", Util.EscalaLocal.Microrregiao, "Cacau");
            // Column order matters here: the rows below are read by position.
            Assert.Equal(new[] { "ano", "area_perdida", "area_destinada_colheita", "area_colhida" }, area.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            object[] cacau2015 = linha(area, 2015);
            // area_perdida is derived, so it is checked by subtraction: area destined to harvest
            // minus area harvested.
            Assert.Equal((decimal)cacau2015[2] - (decimal)cacau2015[3], cacau2015[1]);
            // The microregion's Cacau production has a gap in 2016, so that cell is DBNull instead
            // of a partial sum.
            Assert.Equal(DBNull.Value, linha(bo.selectAgriculturaProducao(MicroAltamira, "Altamira", Util.EscalaLocal.Microrregiao, "Cacau"), 2016)[1]);
            // The expected value is the sum of two products, 21000 * 9.5 + 2500 * 9.5 = 199500 +
            // 23750 = 223250.
            Assert.Equal(new object[] { 2015, 21000m * 9.5m + 2500m * 9.5m }, linha(bo.selectAgriculturaValorProducao(MicroAltamira, "Altamira", Util.EscalaLocal.Microrregiao, "Cacau"), 2015));
        }

        [Fact]
        public void EstacaoEhEscolhidaPeloTextoDoCombo()
        {
            GraficosBO bo = graficos();
            // The station is picked by the combo's text, a name with the altitude in parentheses.
            // A text that matches no station gives an empty soil type, not an exception.
            Assert.Equal("Latossolo Amarelo", bo.selectTipoSolo(MicroAltamira, "Altamira", Util.EscalaLocal.Microrregiao, "Belo Monte (20 m)"));
            Assert.Equal(string.Empty, bo.selectTipoSolo(MicroAltamira, "Altamira", Util.EscalaLocal.Microrregiao, "Belo Monte (21 m)"));
            // A station of another place is not found.
            Assert.Equal(0, bo.selectFatoresMeteorologicos(MicroAltamira, "Altamira", Util.EscalaLocal.Microrregiao, "Paragominas (90 m)").Count);

            // The matching station gives one row per month, 12 in all, with month 1 first.
            DataView fatores = bo.selectFatoresMeteorologicos(MicroAltamira, "Altamira", Util.EscalaLocal.Microrregiao, "Altamira (74 m)");
            Assert.Equal(12, fatores.Count);
            Assert.Equal(new object[] { 1, 287.0m, 130.7m, 26.2m }, fatores[0].Row.ItemArray);
        }

        [Fact]
        public void ExtratoDoBalancoHidricoDesenhaAsPerdasAbaixoDeZero()
        {
            GraficosBO bo = graficos();
            // In the full extract, deficit and withdrawal come out negative so they plot below
            // zero, while surplus and replenishment stay positive. The columns are month, deficit,
            // surplus, withdrawal and replenishment.
            DataView completo = bo.selectBalancoHidricoExtratoCompleto(Altamira, "Altamira", Util.EscalaLocal.Municipio, "Altamira (74 m)");
            // August: deficit 85.8 and withdrawal 20.7 (alt -20.7); January: surplus 89.8 and
            // replenishment 66.5.
            Assert.Equal(new object[] { 8, -85.8m, 0.0m, -20.7m, 0m }, completo[7].Row.ItemArray);
            // The rows are in month order, so index 0 is January and index 7 is August.
            Assert.Equal(new object[] { 1, 0.0m, 89.8m, 0m, 66.5m }, completo[0].Row.ItemArray);
            // The simple extract keeps only the month, deficit and surplus columns.
            Assert.Equal(new object[] { 8, -85.8m, 0.0m }, bo.selectBalancoHidricoExtratoSimples(Altamira, "Altamira", Util.EscalaLocal.Municipio, "Altamira (74 m)")[7].Row.ItemArray);
            Assert.Equal(new object[] { 8, 100m, 10.9m }, bo.selectBalancoHidricoArmazenamento(Altamira, "Altamira", Util.EscalaLocal.Municipio, "Altamira (74 m)")[7].Row.ItemArray);
            Assert.Equal(new object[] { 8, 44.0m, 150.4m, 64.7m }, bo.selectBalancoHidricoEntradasSaidas(Altamira, "Altamira", Util.EscalaLocal.Municipio, "Altamira (74 m)")[7].Row.ItemArray);
        }

        [Fact]
        public void CulturasSaoAsDoLocalQueCasamComAlgumPar()
        {
            // selectCulturaAgricola takes parallel arrays of optional ids and crop types plus a
            // place. The expected names are in alphabetical order, so these checks cover the
            // query's order as well.
            CulturaAgricolaBO bo = new CulturaAgricolaBO(ref _persistencia);
            // Reads the first column of each row as the crop name.
            Func<DataTable, string[]> nomes = t => t.Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();

            // Milho by id, plus every permanent crop.
            Assert.Equal(new[] { "Cacau", "Milho" }, nomes(bo.selectCulturaAgricola(new Guid?[] { Milho, null }, new[] { Util.TipoCultura.Temporaria, Util.TipoCultura.Permanente }, 15, "Pará", Util.EscalaLocal.Estado)));
            // No id and Todas: every crop of the place; no arrays: the same.
            Assert.Equal(new[] { "Cacau", "Mandioca" }, nomes(bo.selectCulturaAgricola(new Guid?[] { null }, new[] { Util.TipoCultura.Todas }, 1508357, "Vitória do Xingu", Util.EscalaLocal.Municipio)));
            Assert.Equal(new[] { "Cacau", "Mandioca" }, nomes(bo.selectCulturaAgricola(null, null, 1508357, "Vitória do Xingu", Util.EscalaLocal.Municipio)));
            // Only crops with data in the place.
            Assert.Empty(nomes(bo.selectCulturaAgricola(new Guid?[] { Milho }, new[] { Util.TipoCultura.Temporaria }, 1508357, "Vitória do Xingu", Util.EscalaLocal.Municipio)));

            // The overload with only a type reads the nome column. The expected list holds
            // Temporaria crops from more than one of the places above, and Todas gives 3 rows in
            // all.
            Assert.Equal(new[] { "Mandioca", "Milho" }, bo.selectCulturaAgricola(Util.TipoCultura.Temporaria).Rows.Cast<DataRow>().Select(r => (string)r["nome"]));
            Assert.Equal(3, bo.selectCulturaAgricola(Util.TipoCultura.Todas).Rows.Count);
        }

        [Fact]
        public void EstacoesDoLocalSoAsEscolhidasQuandoHaAlguma()
        {
            // Three cases of the id array. With a null array, the first row starts with name then
            // altitude. An array holding only null gives both stations of the Altamira
            // microregion. A given id narrows the result to that one station.
            EstacaoBO bo = new EstacaoBO(ref _persistencia);
            Assert.Equal(new object[] { "Altamira", 74 }, bo.selectEstacao(null, MicroAltamira, "Altamira", Util.EscalaLocal.Microrregiao).Rows[0].ItemArray.Take(2));
            Assert.Equal(2, bo.selectEstacao(new Guid?[] { null }, MicroAltamira, "Altamira", Util.EscalaLocal.Microrregiao).Rows.Count);
            DataTable uma = bo.selectEstacao(new Guid?[] { new Guid("7c1e0a52-8b1d-4c3e-a0f2-1a2b3c4d5e02") }, MicroAltamira, "Altamira", Util.EscalaLocal.Microrregiao);
            Assert.Equal("Belo Monte", Assert.Single(uma.Rows.Cast<DataRow>())["nome"]);
        }

        [Fact]
        public void NomeDoLocalTrazOPrefixoDaEscala()
        {
            LocalBO bo = new LocalBO(ref _persistencia);
            // The prefix names the scale. Municipality, microregion and mesoregion add the state's
            // abbreviation, the state adds its region, and the region adds nothing. GraficosBO
            // also offers selectNomeLocal in this format.
            Assert.Equal("Município: Altamira - PA", bo.selectNomeLocal(Altamira, Util.EscalaLocal.Municipio));
            Assert.Equal("Microrregião: Paragominas - PA", graficos().selectNomeLocal(MicroParagominas, Util.EscalaLocal.Microrregiao));
            Assert.Equal("Mesorregião: Sudoeste Paraense - PA", bo.selectNomeLocal(1505, Util.EscalaLocal.Mesorregiao));
            Assert.Equal("Estado: Pará - Norte", bo.selectNomeLocal(15, Util.EscalaLocal.Estado));
            Assert.Equal("Região: Norte", bo.selectNomeLocal(1, Util.EscalaLocal.Regiao));
        }

        [Fact]
        public void LocalSemDadosNaoTemLinhas()
        {
            GraficosBO bo = graficos();
            // A place without data gives zero rows from the chart queries and empty collections,
            // not null, from the report queries. An empty station id array likewise gives an empty
            // climate report.
            Assert.Equal(0, bo.selectEvolucaoManejo(SenadorJosePorfirio, "Senador José Porfírio", Util.EscalaLocal.Municipio).Count);
            Assert.Empty(bo.selectEvolucaoManejoRelatorio(SenadorJosePorfirio, "Senador José Porfírio", Util.EscalaLocal.Municipio));
            Assert.Empty(bo.selectAgriculturaRelatorio(SenadorJosePorfirio, "Senador José Porfírio", null, null, Util.EscalaLocal.Municipio));
            Assert.Equal(0, new EstacaoBO(ref _persistencia).selectEstacao(null, SenadorJosePorfirio, "Senador José Porfírio", Util.EscalaLocal.Municipio).Rows.Count);
            Assert.Empty(bo.selectClimaRelatorio(new Guid?[0]));
            // The herd is there, with one year unknown.
            Assert.Equal(new decimal?[] { 30500, 31000, 32800, 33100, 34000 }, bo.selectPecuariaRelatorio(SenadorJosePorfirio, "Senador José Porfírio", Util.EscalaLocal.Municipio).Select(p => p.EfetivoBovino));
        }

        [Fact]
        public void RelatorioMapeiaAsLinhasDasConsultas()
        {
            GraficosBO bo = graficos();
            // The report query returns AgriculturaTO objects, and First is the 2015 Cacau row
            // here.
            TO.AgriculturaTO cacau = bo.selectAgriculturaRelatorio(Altamira, "Altamira", new Guid?[] { Cacau }, new[] { Util.TipoCultura.Permanente }, Util.EscalaLocal.Municipio).First();
            Assert.Equal(new object[] { "Cacau", 2015, 21000m }, new object[] { cacau.Cultura, cacau.Ano, cacau.Producao });
            // AreaPerdida follows the same rule as the area_perdida column: destined minus
            // harvested.
            Assert.Equal(cacau.AreaDestinadaColheita - cacau.AreaColhida, cacau.AreaPerdida);
            // IVS is an index: the mean of the municipalities (0.41, 0.45, 0.52 in 2015).
            Assert.Equal(0.46m, Math.Round(bo.selectIVSRelatorio(MicroAltamira, "Altamira", Util.EscalaLocal.Microrregiao)[0].IVS.Value, 2));
            // selectClimaRelatorio returns one ClimaTO per month of the station, so index 7 is
            // August. The missing precipitation stays null in Prec rather than becoming zero.
            TO.ClimaTO agosto = bo.selectClimaRelatorio(new Guid?[] { new Guid("7c1e0a52-8b1d-4c3e-a0f2-1a2b3c4d5e03") })[7];
            Assert.Equal(new object[] { "Paragominas (90 m)", 8, null }, new object[] { agosto.Estacao, agosto.Mes, agosto.Prec });
        }
    }
}
