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
    /// Crops: the lists offered by the crop filter and the crops charted for a place.
    /// </summary>
    public class CulturaAgricolaBO
    {
        private Persistencia _persistencia;

        public CulturaAgricolaBO(ref Persistencia persistencia)
        {
            _persistencia = persistencia;
        }

        /// <summary>
        /// Crops of the given type as (id, nome); Todas gives every crop.
        /// </summary>
        public DataTable selectCulturaAgricola(Util.TipoCultura tipoCultura)
        {
            return _persistencia.consultar(
                "select id, nome from cultura_agricola where @tipo is null or tipo = @tipo order by nome",
                new NpgsqlParameter("tipo", NpgsqlDbType.Smallint) { Value = tipoCultura == Util.TipoCultura.Todas ? (object)DBNull.Value : (short)tipoCultura });
        }

        /// <summary>
        /// Crops with data in the place, name first, that match any (id, type) pair of the two
        /// arrays: a null id stands for every crop of its type. Null or empty arrays give every
        /// crop.
        /// </summary>
        public DataTable selectCulturaAgricola(Guid?[] arrIdCultura, Util.TipoCultura[] arrTipoCultura, int? geocodigoLocal, string nomeLocal, Util.EscalaLocal escala)
        {
            arrIdCultura = arrIdCultura ?? new Guid?[0];
            arrTipoCultura = arrTipoCultura ?? new Util.TipoCultura[0];
            return _persistencia.consultar(
                "select c.nome, c.id, c.tipo from cultura_agricola c " +
                "where exists (select 1 from producao_agricola p join municipio m on m.geocodigo = p.geocodigo " +
                "              where p.id_cultura = c.id and " + LocalBO.condicaoLocal + ") " +
                "and (cardinality(@ids) = 0 or exists (select 1 from unnest(@ids::uuid[], @tipos) f(id, tipo) " +
                "     where f.id = c.id or f.id is null and (f.tipo = @todas or f.tipo = c.tipo))) order by c.nome",
                LocalBO.parametrosLocal(geocodigoLocal, escala,
                    new NpgsqlParameter("ids", NpgsqlDbType.Array | NpgsqlDbType.Text) { Value = arrIdCultura.Select(id => id.HasValue ? id.Value.ToString() : null).ToArray() },
                    new NpgsqlParameter("tipos", NpgsqlDbType.Array | NpgsqlDbType.Smallint) { Value = arrTipoCultura.Select(tipo => (short)tipo).ToArray() },
                    new NpgsqlParameter("todas", NpgsqlDbType.Smallint) { Value = (short)Util.TipoCultura.Todas }));
        }
    }
}
