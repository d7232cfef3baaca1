using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using NpgsqlTypes;
using PERSISTENCIA;
using Utilitarios;

namespace BO
{
    /// <summary>
    /// Places: their names at each scale and the places that pass the main window's filters. A
    /// place is the set of municipalities (alias m) whose geocode at the scale @escala is the
    /// place's geocode.
    /// </summary>
    public class LocalBO
    {
        /// <summary>
        /// One condition of the place filter: the clause (as the filter controls build it, e.g.
        /// " > 10.5") that a place's yearly values of a variable must pass, per the sampling.
        /// </summary>
        public class Criterio
        {
            /// <summary>
            /// One of desmatamento, rebanho, ivs, producao, valor_monetario,
            /// area_destinada_colheita, area_colhida, area_perdida.
            /// </summary>
            public string Variavel;
            /// <summary>
            /// Filters this year's value less last year's instead of the value.
            /// </summary>
            public bool Incremento;
            public Util.Amostragem Amostragem;
            public string Filtro;
            /// <summary>
            /// For the crop variables: the crop, or null for every crop of TipoCultura.
            /// </summary>
            public Guid? IdCultura;
            public Util.TipoCultura TipoCultura;
        }

        private Persistencia _persistencia;

        public LocalBO(ref Persistencia persistencia)
        {
            _persistencia = persistencia;
        }

        #region Apoio às consultas

        /// <summary>
        /// An expression that picks, by the scale @escala, one of the given expressions.
        /// </summary>
        private static string porEscala(string municipio, string microrregiao, string mesorregiao, string estado, string regiao)
        {
            return string.Format("case @escala when {0} then {1} when {2} then {3} when {4} then {5} when {6} then {7} when {8} then {9} end",
                (int)Util.EscalaLocal.Municipio, municipio, (int)Util.EscalaLocal.Microrregiao, microrregiao,
                (int)Util.EscalaLocal.Mesorregiao, mesorregiao, (int)Util.EscalaLocal.Estado, estado, (int)Util.EscalaLocal.Regiao, regiao);
        }

        /// <summary>
        /// The geocode of the place at the scale @escala that holds the municipality m.
        /// </summary>
        internal static readonly string chaveLocal = porEscala("m.geocodigo", "m.geocodigo_microrregiao", "m.geocodigo_mesorregiao", "m.geocodigo_estado", "m.geocodigo_regiao");

        /// <summary>
        /// Keeps the municipalities of the place @geocodigo.
        /// </summary>
        internal static readonly string condicaoLocal = chaveLocal + " = @geocodigo";

        internal static NpgsqlParameter[] parametrosLocal(int? geocodigoLocal, Util.EscalaLocal escala, params NpgsqlParameter[] outros)
        {
            List<NpgsqlParameter> parametros = new List<NpgsqlParameter>(outros);
            parametros.Add(new NpgsqlParameter("geocodigo", NpgsqlDbType.Integer) { Value = (object)geocodigoLocal ?? DBNull.Value });
            parametros.Add(new NpgsqlParameter("escala", NpgsqlDbType.Integer) { Value = (int)escala });
            return parametros.ToArray();
        }

        /// <summary>
        /// Sum over the municipalities, unknown (null) when any of them has no value that year.
        /// </summary>
        internal static string soma(string coluna)
        {
            return string.Format("case when count(*) = count({0}) then sum({0}) end", coluna);
        }

        /// <summary>
        /// This year's valor less last year's, per local (when given); null when last year is
        /// missing.
        /// </summary>
        internal static string variacao(string valor, string local)
        {
            string janela = " over (" + (local == null ? "" : "partition by " + local + " ") + "order by ano)";
            return "case when lag(ano)" + janela + " = ano - 1 then " + valor + " - lag(" + valor + ")" + janela + " end";
        }

        #endregion

        /// <summary>
        /// The name of a place with its scale as prefix, e.g. "Município: Altamira - PA",
        /// "Estado: Pará - Norte" or "Região: Norte".
        /// </summary>
        public string selectNomeLocal(int? geocodigoLocal, Util.EscalaLocal escala)
        {
            DataTable tabela = _persistencia.consultar("select " + porEscala(
                "'Município: ' || m.nome || ' - ' || m.sigla_estado",
                "'Microrregião: ' || m.nome_microrregiao || ' - ' || m.sigla_estado",
                "'Mesorregião: ' || m.nome_mesorregiao || ' - ' || m.sigla_estado",
                "'Estado: ' || m.nome_estado || ' - ' || m.nome_regiao",
                "'Região: ' || m.nome_regiao") + " from municipio m where " + condicaoLocal + " limit 1",
                parametrosLocal(geocodigoLocal, escala));
            return tabela.Rows.Count == 0 ? string.Empty : tabela.Rows[0][0].ToString();
        }

        /// <summary>
        /// The places at the scale, as (geocodigo, nome), that pass every criterion; a criterion
        /// with an empty clause sets no condition.
        /// </summary>
        public DataTable selectLocal(Util.EscalaLocal escala, IEnumerable<Criterio> criterios)
        {
            List<NpgsqlParameter> parametros = new List<NpgsqlParameter>();
            string sql = "select distinct " + chaveLocal + " as geocodigo, " +
                porEscala("m.nome", "m.nome_microrregiao", "m.nome_mesorregiao", "m.nome_estado", "m.nome_regiao") +
                " as nome from municipio m where true";
            foreach (Criterio criterio in criterios)
            {
                if (string.IsNullOrEmpty(criterio.Filtro))
                    continue;

                // The crop variables read producao_agricola (tabela stays null below).
                string tabela = null, valor, condicao = "true";
                switch (criterio.Variavel)
                {
                    case "desmatamento": tabela = "desmatamento t"; valor = soma("t.area_desmatada"); break;
                    case "rebanho": tabela = "pecuaria t"; valor = soma("t.efetivo_bovino"); break;
                    // An index is averaged over the municipalities, not summed.
                    case "ivs": tabela = "ivs t"; valor = "avg(t.ivs)"; break;
                    case "producao": valor = soma("t.producao"); break;
                    case "valor_monetario": valor = soma("t.valor_monetario"); break;
                    case "area_destinada_colheita": valor = soma("t.area_destinada_colheita"); break;
                    case "area_colhida": valor = soma("t.area_colhida"); break;
                    case "area_perdida": valor = soma("t.area_destinada_colheita") + " - " + soma("t.area_colhida"); break;
                    default: throw new ArgumentException("Variável desconhecida: " + criterio.Variavel);
                }
                if (tabela == null)
                {
                    // The crop, or every crop of the type (Todas: every crop).
                    int n = parametros.Count;
                    tabela = "producao_agricola t join cultura_agricola c on c.id = t.id_cultura";
                    condicao = string.Format("(t.id_cultura = @cultura{0} or @cultura{0} is null and (@tipo{0} = {1} or c.tipo = @tipo{0}))",
                        n, (int)Util.TipoCultura.Todas);
                    parametros.Add(new NpgsqlParameter("cultura" + n, NpgsqlDbType.Uuid) { Value = (object)criterio.IdCultura ?? DBNull.Value });
                    parametros.Add(new NpgsqlParameter("tipo" + n, NpgsqlDbType.Smallint) { Value = (short)criterio.TipoCultura });
                }
                string amostra;
                switch (criterio.Amostragem)
                {
                    case Util.Amostragem.Media: amostra = "avg(valor)" + criterio.Filtro; break;
                    case Util.Amostragem.Total: amostra = "sum(valor)" + criterio.Filtro; break;
                    default: amostra = "bool_or(valor" + criterio.Filtro + ")"; break;
                }
                sql += " and " + chaveLocal + " in (select local from (select local, ano, " +
                    (criterio.Incremento ? variacao("valor", "local") : "valor") + " as valor from (" +
                    "select " + chaveLocal + " as local, t.ano, " + valor + " as valor from " + tabela +
                    " join municipio m on m.geocodigo = t.geocodigo where " + condicao +
                    " group by 1, 2) a) v group by local having " + amostra + ")";
            }
            parametros.Add(new NpgsqlParameter("escala", NpgsqlDbType.Integer) { Value = (int)escala });
            return _persistencia.consultar("select geocodigo, nome from (" + sql + ") l order by nome", parametros.ToArray());
        }
    }
}
