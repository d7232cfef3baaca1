using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using PERSISTENCIA;
using TO;
using Utilitarios;

namespace BO
{
    /// <summary>
    /// Data of the charts and of the report. A place's value for a year is the sum over the
    /// municipalities of the place at its scale; a station is named as the combo boxes show it,
    /// "nome (altitude m)".
    /// </summary>
    public class GraficosBO
    {
        private Persistencia _persistencia;
        private LocalBO _localBO;
        private CulturaAgricolaBO _culturaAgricolaBO;

        public GraficosBO(ref Persistencia persistencia)
        {
            _persistencia = persistencia;
            _localBO = new LocalBO(ref persistencia);
            _culturaAgricolaBO = new CulturaAgricolaBO(ref persistencia);
        }

        #region Consultas

        /// <summary>
        /// A station (alias e) named as the station combo of frmGraficos shows it.
        /// </summary>
        private const string nomeEstacao = "e.nome || ' (' || e.altitude || ' m)'";

        /// <summary>
        /// Accumulated deforested area per year (ano, area_desmatada, variacao_anual).
        /// </summary>
        private string sqlDesmatamento()
        {
            return "select ano, area_desmatada, " + LocalBO.variacao("area_desmatada", null) + " as variacao_anual from (" +
                "select d.ano, " + LocalBO.soma("d.area_desmatada") + " as area_desmatada from desmatamento d " +
                "join municipio m on m.geocodigo = d.geocodigo where " + LocalBO.condicaoLocal + " group by d.ano) t";
        }

        /// <summary>
        /// One crop per year (ano, area_destinada_colheita, area_colhida, area_perdida, producao,
        /// valor_monetario).
        /// </summary>
        private string sqlAgricultura()
        {
            return "select p.ano, " + LocalBO.soma("p.area_destinada_colheita") + " as area_destinada_colheita, " +
                LocalBO.soma("p.area_colhida") + " as area_colhida, " +
                LocalBO.soma("p.area_destinada_colheita") + " - " + LocalBO.soma("p.area_colhida") + " as area_perdida, " +
                LocalBO.soma("p.producao") + " as producao, " + LocalBO.soma("p.valor_monetario") + " as valor_monetario " +
                "from producao_agricola p join cultura_agricola c on c.id = p.id_cultura " +
                "join municipio m on m.geocodigo = p.geocodigo " +
                "where " + LocalBO.condicaoLocal + " and c.nome = @cultura group by p.ano";
        }

        private DataTable selectAgricultura(int? geocodigoLocal, Util.EscalaLocal escala, string cultura)
        {
            return _persistencia.consultar(sqlAgricultura() + " order by p.ano",
                LocalBO.parametrosLocal(geocodigoLocal, escala, new NpgsqlParameter("cultura", cultura)));
        }

        /// <summary>
        /// Monthly weather normals and water balance of the stations that pass the condition.
        /// </summary>
        private DataTable selectClima(string condicao, params NpgsqlParameter[] parametros)
        {
            return _persistencia.consultar(
                "select " + nomeEstacao + " as estacao, b.mes, b.temp, b.prec, b.etp, b.etr, b.arm, " +
                "b.def, b.exc, least(b.alt, 0) as ret, greatest(b.alt, 0) as rep, e.cad " +
                "from balanco_hidrico b join estacao_meteorologica e on e.id = b.id_estacao " +
                "join municipio m on m.geocodigo = e.geocodigo where " + condicao + " order by e.nome, b.mes", parametros);
        }

        /// <summary>
        /// The chosen station of the place, as the climate charts name it.
        /// </summary>
        private DataTable selectClima(int? geocodigoLocal, Util.EscalaLocal escala, string estacao)
        {
            return selectClima(LocalBO.condicaoLocal + " and " + nomeEstacao + " = @estacao",
                LocalBO.parametrosLocal(geocodigoLocal, escala, new NpgsqlParameter("estacao", estacao)));
        }

        /// <summary>
        /// The given columns of a query, as the charts bind them.
        /// </summary>
        private static DataView colunas(DataTable tabela, params string[] nomes)
        {
            return tabela.DefaultView.ToTable(false, nomes).DefaultView;
        }

        /// <summary>
        /// The water balance extract draws what the soil loses below zero: the deficit is negated
        /// (the withdrawal, ret, is already negative).
        /// </summary>
        private static DataView extrato(DataTable tabela, params string[] nomes)
        {
            DataView extrato = colunas(tabela, nomes);
            extrato.Table.Columns["def"].ReadOnly = false;
            foreach (DataRow linha in extrato.Table.Rows)
            {
                if (linha["def"] != DBNull.Value)
                    linha["def"] = -(decimal)linha["def"];
            }
            return extrato;
        }

        private static decimal? valor(DataRow linha, string coluna)
        {
            return linha[coluna] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(linha[coluna]);
        }

        #endregion

        #region Gráficos

        public string selectNomeLocal(int geocodigoLocal, Util.EscalaLocal escala)
        {
            return _localBO.selectNomeLocal(geocodigoLocal, escala);
        }

        /// <summary>
        /// (ano, area_desmatada, variacao_anual)
        /// </summary>
        public DataView selectEvolucaoManejo(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala)
        {
            return _persistencia.consultar(sqlDesmatamento() + " order by ano", LocalBO.parametrosLocal(geocodigoLocal, escala)).DefaultView;
        }

        /// <summary>
        /// (ano, variacao_anual, producao_pecuaria): yearly deforestation against the cattle herd.
        /// </summary>
        public DataView selectEvolucaoManejoPecuaria(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala)
        {
            return _persistencia.consultar(
                "select coalesce(d.ano, r.ano) as ano, d.variacao_anual, r.producao_pecuaria from (" + sqlDesmatamento() + ") d " +
                "full join (select p.ano, " + LocalBO.soma("p.efetivo_bovino") + " as producao_pecuaria from pecuaria p " +
                "join municipio m on m.geocodigo = p.geocodigo where " + LocalBO.condicaoLocal + " group by p.ano) r " +
                "on r.ano = d.ano order by 1", LocalBO.parametrosLocal(geocodigoLocal, escala)).DefaultView;
        }

        /// <summary>
        /// (ano, variacao_anual, area_colhida): yearly deforestation against the harvested area of
        /// the named crop.
        /// </summary>
        public DataView selectEvolucaoManejoAgricultura(int? geocodigoLocal, string nomeLocal, string cultura, Util.EscalaLocal escala)
        {
            return _persistencia.consultar(
                "select coalesce(d.ano, a.ano) as ano, d.variacao_anual, a.area_colhida from (" + sqlDesmatamento() + ") d " +
                "full join (" + sqlAgricultura() + ") a on a.ano = d.ano order by 1",
                LocalBO.parametrosLocal(geocodigoLocal, escala, new NpgsqlParameter("cultura", cultura))).DefaultView;
        }

        /// <summary>
        /// (ano, area_perdida, area_destinada_colheita, area_colhida) of the named crop.
        /// </summary>
        public DataView selectAgriculturaArea(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala, string cultura)
        {
            return colunas(selectAgricultura(geocodigoLocal, escala, cultura), "ano", "area_perdida", "area_destinada_colheita", "area_colhida");
        }

        /// <summary>
        /// (ano, producao) of the named crop.
        /// </summary>
        public DataView selectAgriculturaProducao(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala, string cultura)
        {
            return colunas(selectAgricultura(geocodigoLocal, escala, cultura), "ano", "producao");
        }

        /// <summary>
        /// (ano, valor_monetario) of the named crop.
        /// </summary>
        public DataView selectAgriculturaValorProducao(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala, string cultura)
        {
            return colunas(selectAgricultura(geocodigoLocal, escala, cultura), "ano", "valor_monetario");
        }

        /// <summary>
        /// (mes, prec, etp, temp) of the station.
        /// </summary>
        public DataView selectFatoresMeteorologicos(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala, string estacao)
        {
            return colunas(selectClima(geocodigoLocal, escala, estacao), "mes", "prec", "etp", "temp");
        }

        /// <summary>
        /// The soil type of the station.
        /// </summary>
        public string selectTipoSolo(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala, string estacao)
        {
            DataTable tabela = _persistencia.consultar(
                "select e.tipo_solo from estacao_meteorologica e join municipio m on m.geocodigo = e.geocodigo " +
                "where " + LocalBO.condicaoLocal + " and " + nomeEstacao + " = @estacao",
                LocalBO.parametrosLocal(geocodigoLocal, escala, new NpgsqlParameter("estacao", estacao)));
            return tabela.Rows.Count == 0 ? string.Empty : tabela.Rows[0][0].ToString();
        }

        /// <summary>
        /// (mes, def, exc) of the station, deficit below zero.
        /// </summary>
        public DataView selectBalancoHidricoExtratoSimples(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala, string estacao)
        {
            return extrato(selectClima(geocodigoLocal, escala, estacao), "mes", "def", "exc");
        }

        /// <summary>
        /// (mes, def, exc, ret, rep) of the station: deficit and withdrawal below zero, surplus and
        /// replenishment above.
        /// </summary>
        public DataView selectBalancoHidricoExtratoCompleto(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala, string estacao)
        {
            return extrato(selectClima(geocodigoLocal, escala, estacao), "mes", "def", "exc", "ret", "rep");
        }

        /// <summary>
        /// (mes, cad, arm) of the station.
        /// </summary>
        public DataView selectBalancoHidricoArmazenamento(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala, string estacao)
        {
            return colunas(selectClima(geocodigoLocal, escala, estacao), "mes", "cad", "arm");
        }

        /// <summary>
        /// (mes, prec, etp, etr) of the station.
        /// </summary>
        public DataView selectBalancoHidricoEntradasSaidas(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala, string estacao)
        {
            return colunas(selectClima(geocodigoLocal, escala, estacao), "mes", "prec", "etp", "etr");
        }

        #endregion

        #region Relatório

        /// <summary>
        /// The mean social vulnerability index of the place's municipalities per year: an index
        /// is averaged, not summed.
        /// </summary>
        public List<IVSTO> selectIVSRelatorio(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala)
        {
            return _persistencia.consultar(
                "select i.ano, round(avg(i.ivs), 3) as ivs from ivs i join municipio m on m.geocodigo = i.geocodigo " +
                "where " + LocalBO.condicaoLocal + " group by i.ano order by i.ano",
                LocalBO.parametrosLocal(geocodigoLocal, escala)).Rows.Cast<DataRow>()
                .Select(linha => new IVSTO { Ano = (int)linha["ano"], IVS = valor(linha, "ivs") }).ToList();
        }

        public List<EvolucaoDesmatamentoTO> selectEvolucaoManejoRelatorio(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala)
        {
            return selectEvolucaoManejo(geocodigoLocal, nomeLocal, escala).Table.Rows.Cast<DataRow>()
                .Select(linha => new EvolucaoDesmatamentoTO { Ano = (int)linha["ano"], AreaDesmatada = valor(linha, "area_desmatada"), VariacaoAnual = valor(linha, "variacao_anual") }).ToList();
        }

        public List<EvolucaoDesmatamentoPecuariaTO> selectEvolucaoManejoPecuariaRelatorio(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala)
        {
            return selectEvolucaoManejoPecuaria(geocodigoLocal, nomeLocal, escala).Table.Rows.Cast<DataRow>()
                .Select(linha => new EvolucaoDesmatamentoPecuariaTO { Ano = (int)linha["ano"], VariacaoAnual = valor(linha, "variacao_anual"), ProducaoPecuaria = valor(linha, "producao_pecuaria") }).ToList();
        }

        /// <summary>
        /// The cattle herd per year: the rows of the deforestation-against-cattle query that have
        /// a herd.
        /// </summary>
        public List<PecuariaTO> selectPecuariaRelatorio(int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala)
        {
            return selectEvolucaoManejoPecuaria(geocodigoLocal, nomeLocal, escala).Table.Rows.Cast<DataRow>()
                .Where(linha => linha["producao_pecuaria"] != DBNull.Value)
                .Select(linha => new PecuariaTO { Ano = (int)linha["ano"], EfetivoBovino = valor(linha, "producao_pecuaria") }).ToList();
        }

        /// <summary>
        /// Every chosen crop with data in the place, per year.
        /// </summary>
        public List<AgriculturaTO> selectAgriculturaRelatorio(int? geocodigoLocal, string nomeLocal, Guid?[] arrIdCultura, Util.TipoCultura[] arrTipoCultura, Util.EscalaLocal escala)
        {
            List<AgriculturaTO> lista = new List<AgriculturaTO>();
            foreach (DataRow cultura in _culturaAgricolaBO.selectCulturaAgricola(arrIdCultura, arrTipoCultura, geocodigoLocal, nomeLocal, escala).Rows)
            {
                foreach (DataRow linha in selectAgricultura(geocodigoLocal, escala, cultura["nome"].ToString()).Rows)
                {
                    lista.Add(new AgriculturaTO
                    {
                        Cultura = cultura["nome"].ToString(),
                        Ano = (int)linha["ano"],
                        AreaDestinadaColheita = valor(linha, "area_destinada_colheita"),
                        AreaColhida = valor(linha, "area_colhida"),
                        AreaPerdida = valor(linha, "area_perdida"),
                        Producao = valor(linha, "producao"),
                        ValorMonetario = valor(linha, "valor_monetario")
                    });
                }
            }
            return lista;
        }

        /// <summary>
        /// The monthly climate of the given stations.
        /// </summary>
        public List<ClimaTO> selectClimaRelatorio(Guid?[] arrIdEstacaoMeteorologica)
        {
            return selectClima("e.id = any(@ids)", EstacaoBO.parametroIds(arrIdEstacaoMeteorologica)).Rows.Cast<DataRow>()
                .Select(linha => new ClimaTO
                {
                    Estacao = linha["estacao"].ToString(),
                    Mes = (int)linha["mes"],
                    Temp = valor(linha, "temp"),
                    Prec = valor(linha, "prec"),
                    Etp = valor(linha, "etp"),
                    Etr = valor(linha, "etr"),
                    Arm = valor(linha, "arm"),
                    Def = valor(linha, "def"),
                    Exc = valor(linha, "exc")
                }).ToList();
        }

        #endregion
    }
}
