using System.Configuration;
using System.Data;
using Npgsql;

namespace PERSISTENCIA
{
    /// <summary>
    /// Holds the program's one connection to the PostgreSQL database (connection string
    /// "ExpAgrSus" of the configuration file) and runs parameterised queries on it.
    /// </summary>
    public class Persistencia
    {
        private readonly NpgsqlConnection _conexao;

        public Persistencia()
        {
            _conexao = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["ExpAgrSus"].ConnectionString);
        }

        /// <summary>
        /// Runs a query and returns its rows. Values go in only as parameters; the connection is
        /// opened on first use and kept open.
        /// </summary>
        public DataTable consultar(string sql, params NpgsqlParameter[] parametros)
        {
            if (_conexao.State != ConnectionState.Open)
                _conexao.Open();

            using (NpgsqlCommand comando = new NpgsqlCommand(sql, _conexao))
            {
                comando.Parameters.AddRange(parametros);
                DataTable tabela = new DataTable();
                using (NpgsqlDataReader leitor = comando.ExecuteReader())
                {
                    tabela.Load(leitor);
                }
                return tabela;
            }
        }
    }
}
