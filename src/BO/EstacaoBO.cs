using System;
using System.Data;
using System.Linq;
using Npgsql;
using NpgsqlTypes;
using PERSISTENCIA;
using Utilitarios;

namespace BO
{
    /// <summary>
    /// Weather stations of a place.
    /// </summary>
    public class EstacaoBO
    {
        private Persistencia _persistencia;

        public EstacaoBO(ref Persistencia persistencia)
        {
            _persistencia = persistencia;
        }

        /// <summary>
        /// Stations in the place as (nome, altitude, id); only the given ids when the array holds
        /// any.
        /// </summary>
        public DataTable selectEstacao(Guid?[] arrIdEstacaoMeteorologica, int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala)
        {
            return _persistencia.consultar(
                "select e.nome, e.altitude, e.id from estacao_meteorologica e join municipio m on m.geocodigo = e.geocodigo " +
                "where " + LocalBO.condicaoLocal + " and (cardinality(@ids) = 0 or e.id = any(@ids)) order by e.nome",
                LocalBO.parametrosLocal(geocodigoLocal, escala,
                    parametroIds(arrIdEstacaoMeteorologica)));
        }

        /// <summary>
        /// The given station ids, nulls left out, as the uuid[] parameter @ids.
        /// </summary>
        internal static NpgsqlParameter parametroIds(Guid?[] arrIdEstacaoMeteorologica)
        {
            Guid[] ids = (arrIdEstacaoMeteorologica ?? new Guid?[0]).Where(id => id.HasValue).Select(id => id.Value).ToArray();
            return new NpgsqlParameter("ids", NpgsqlDbType.Array | NpgsqlDbType.Uuid) { Value = ids };
        }
    }
}
