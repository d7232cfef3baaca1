using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BO;
using PERSISTENCIA;
using Utilitarios;

namespace ExpAgrSus_Amazonia
{
    /// <summary>
    /// Main window: a panel to choose the scale, the place, the crops and the weather stations and
    /// to filter the places, and the charts and reports of the chosen place as MDI children.
    /// </summary>
    public class mdiInicial : Form
    {
        private Persistencia _persistencia;
        private LocalBO _localBO;
        private CulturaAgricolaBO _culturaAgricolaBO;
        private EstacaoBO _estacaoBO;
        private DataTable _estacoes;

        private FlowLayoutPanel flpFiltros;
        private ComboBox cbEscala;
        private ListBox lbLocal;
        private FlowLayoutPanel flpCulturas;
        private ucFiltroAmostragem ufDesmatamento;
        private ucFiltroAmostragem ufRebanho;
        private ucFiltro ufIVS;
        private CheckedListBox clbEstacao;

        public mdiInicial()
        {
            _persistencia = new Persistencia();
            _localBO = new LocalBO(ref _persistencia);
            _culturaAgricolaBO = new CulturaAgricolaBO(ref _persistencia);
            _estacaoBO = new EstacaoBO(ref _persistencia);

            Text = "Exploração agropecuária sustentável - Amazônia";
            IsMdiContainer = true;
            ClientSize = new System.Drawing.Size(1400, 900);
            WindowState = FormWindowState.Maximized;

            flpFiltros = new FlowLayoutPanel { Name = "flpFiltros", Dock = DockStyle.Left, Width = 460, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(flpFiltros);

            // The combo lists the scales that have a geocode, in the order of Util.EscalaLocal.
            cbEscala = new ComboBox { Name = "cbEscala", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            cbEscala.Items.AddRange(new object[] { "Município", "Microrregião", "Mesorregião", "Estado", "Região" });
            adicionar("Escala", cbEscala);
            lbLocal = new ListBox { Name = "lbLocal", Width = 400, Height = 150 };
            adicionar("Local", lbLocal);
            clbEstacao = new CheckedListBox { Name = "clbEstacao", Width = 400, Height = 80, CheckOnClick = true };
            adicionar("Estações meteorológicas (nenhuma marcada: todas)", clbEstacao);
            adicionar(null, botoes(botao("btnGraficos", "Gráficos", (s, e) => abrir(false)), botao("btnRelatorio", "Relatório", (s, e) => abrir(true))));

            ufDesmatamento = new ucFiltroAmostragem { Name = "ufDesmatamento", ExibirAmostragemTotal = true };
            adicionar("Variação anual do desmatamento (hectare)", ufDesmatamento);
            ufRebanho = new ucFiltroAmostragem { Name = "ufRebanho", ExibirAmostragemTotal = false };
            adicionar("Rebanho bovino (cabeças)", ufRebanho);
            ufIVS = new ucFiltro { Name = "ufIVS" };
            adicionar("Índice de vulnerabilidade social (IVS)", ufIVS);
            adicionar(null, botoes(botao("btnConsultar", "Consultar", btnConsultar_Click), botao("btnLimpar", "Limpar", btnLimpar_Click)));
            // The crop panels come last: they are the tallest part of the panel.
            flpCulturas = new FlowLayoutPanel { Name = "flpCulturas", AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            adicionar("Agricultura", flpCulturas);
            adicionarFiltroCultura(false);


            cbEscala.SelectedIndexChanged += (s, e) => listarLocais(new LocalBO.Criterio[0]);
            lbLocal.SelectedIndexChanged += lbLocal_SelectedIndexChanged;
            cbEscala.SelectedIndex = 0;
        }

        #region Montagem

        private void adicionar(string titulo, Control controle)
        {
            if (titulo != null)
                flpFiltros.Controls.Add(new Label { Text = titulo, AutoSize = true, Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold), Margin = new Padding(3, 12, 3, 0) });
            flpFiltros.Controls.Add(controle);
        }

        private static Button botao(string nome, string texto, EventHandler clique)
        {
            Button botao = new Button { Name = nome, Text = texto, AutoSize = true };
            botao.Click += clique;
            return botao;
        }

        private static FlowLayoutPanel botoes(params Button[] botoes)
        {
            FlowLayoutPanel painel = new FlowLayoutPanel { AutoSize = true };
            painel.Controls.AddRange(botoes);
            return painel;
        }

        /// <summary>
        /// Adds a crop panel; its "Adicionar filtro" adds another, with "Remover filtro" shown,
        /// which removes it.
        /// </summary>
        private void adicionarFiltroCultura(bool exibirControleExclusao)
        {
            ucFiltroAgricultura filtro = new ucFiltroAgricultura(exibirControleExclusao);
            filtro.CulturaAgricolaBO = _culturaAgricolaBO;
            filtro.BindCulturaAgricola();
            filtro.btnNovoFiltroProducao.Click += (s, e) => adicionarFiltroCultura(true);
            filtro.btnRemoverFiltroProducao.Click += (s, e) =>
            {
                flpCulturas.Controls.Remove(filtro);
                filtro.Dispose();
            };
            flpCulturas.Controls.Add(filtro);
        }

        private IEnumerable<ucFiltroAgricultura> filtrosCultura
        {
            get { return flpCulturas.Controls.Cast<ucFiltroAgricultura>(); }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Lists the stations of the chosen place.
        /// </summary>
        private void lbLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            clbEstacao.Items.Clear();
            if (lbLocal.SelectedIndex < 0)
                return;
            try
            {
                _estacoes = _estacaoBO.selectEstacao(null, Convert.ToInt32(lbLocal.SelectedValue), lbLocal.Text, (Util.EscalaLocal)cbEscala.SelectedIndex);
                foreach (DataRow linha in _estacoes.Rows)
                    clbEstacao.Items.Add(linha["nome"] + " (" + linha["altitude"] + " m)");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na consulta de estações meteorológicas.\n\nErro:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the places at the chosen scale that pass every filter: the deforestation, cattle
        /// and IVS filters and every criterion of every crop panel.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            List<LocalBO.Criterio> criterios = new List<LocalBO.Criterio>
            {
                new LocalBO.Criterio { Variavel = "desmatamento", Incremento = true, Filtro = ufDesmatamento.Filtro, Amostragem = ufDesmatamento.Amostragem },
                new LocalBO.Criterio { Variavel = "rebanho", Filtro = ufRebanho.Filtro, Amostragem = ufRebanho.Amostragem },
                new LocalBO.Criterio { Variavel = "ivs", Filtro = ufIVS.Filtro, Amostragem = Util.Amostragem.QualquerValor }
            };
            foreach (ucFiltroAgricultura f in filtrosCultura)
            {
                // Planted and harvested area have no sampling: some year must pass.
                criterios.Add(criterio(f, "producao", false, f.FiltroProducao, f.AmostragemProducao));
                criterios.Add(criterio(f, "valor_monetario", false, f.FiltroValorProducao, f.AmostragemValorProducao));
                criterios.Add(criterio(f, "area_destinada_colheita", false, f.FiltroAreaPlantada, Util.Amostragem.QualquerValor));
                criterios.Add(criterio(f, "area_colhida", false, f.FiltroAreaColhida, Util.Amostragem.QualquerValor));
                criterios.Add(criterio(f, "area_perdida", false, f.FiltroAreaPerdida, f.AmostragemAreaPerdida));
                criterios.Add(criterio(f, "producao", true, f.FiltroIncrementoProducao, f.AmostragemIncrementoProducao));
                criterios.Add(criterio(f, "valor_monetario", true, f.FiltroIncrementoValorProducao, f.AmostragemIncrementoValorProducao));
                criterios.Add(criterio(f, "area_destinada_colheita", true, f.FiltroIncrementoAreaPlantada, f.AmostragemIncrementoAreaPlantada));
                criterios.Add(criterio(f, "area_colhida", true, f.FiltroIncrementoAreaColhida, f.AmostragemIncrementoAreaColhida));
                criterios.Add(criterio(f, "area_perdida", true, f.FiltroIncrementoAreaPerdida, f.AmostragemIncrementoAreaPerdida));
            }
            listarLocais(criterios);
        }

        private static LocalBO.Criterio criterio(ucFiltroAgricultura filtro, string variavel, bool incremento, string clausula, Util.Amostragem amostragem)
        {
            return new LocalBO.Criterio { Variavel = variavel, Incremento = incremento, Filtro = clausula, Amostragem = amostragem, IdCultura = filtro.CulturaAgricola, TipoCultura = filtro.TipoCultura };
        }

        /// <summary>
        /// Clears every filter, removes the added crop panels and lists every place again.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            foreach (ucFiltroAgricultura filtro in filtrosCultura.Skip(1).ToList())
            {
                flpCulturas.Controls.Remove(filtro);
                filtro.Dispose();
            }
            filtrosCultura.First().limpar();
            // On Mono the bound crop combo cannot stay at index -1 after limpar(); a fresh list
            // leaves no crop chosen.
            filtrosCultura.First().BindCulturaAgricola();
            ufDesmatamento.limpar();
            ufRebanho.limpar();
            ufIVS.limpar();
            listarLocais(new LocalBO.Criterio[0]);
        }

        #endregion

        #region Métodos auxiliares

        private void listarLocais(IEnumerable<LocalBO.Criterio> criterios)
        {
            try
            {
                lbLocal.DisplayMember = "nome";
                lbLocal.ValueMember = "geocodigo";
                lbLocal.DataSource = _localBO.selectLocal((Util.EscalaLocal)cbEscala.SelectedIndex, criterios);
                // No place is chosen until the user picks one.
                lbLocal.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na consulta de locais.\n\nErro:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the charts or the report of the chosen place, with one crop-array entry per crop
        /// panel and the checked stations (all of the place when none is checked).
        /// </summary>
        private void abrir(bool relatorio)
        {
            if (lbLocal.SelectedIndex < 0)
            {
                MessageBox.Show("Escolha um local.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Util.EscalaLocal escala = (Util.EscalaLocal)cbEscala.SelectedIndex;
            int geocodigo = Convert.ToInt32(lbLocal.SelectedValue);
            Guid?[] idCultura = filtrosCultura.Select(f => f.CulturaAgricola).ToArray();
            Util.TipoCultura[] tipoCultura = filtrosCultura.Select(f => f.TipoCultura).ToArray();
            IEnumerable<int> marcadas = clbEstacao.CheckedIndices.Count > 0 ? clbEstacao.CheckedIndices.Cast<int>() : Enumerable.Range(0, clbEstacao.Items.Count);
            Guid?[] idEstacao = marcadas.Select(i => (Guid?)(Guid)_estacoes.Rows[i]["id"]).ToArray();

            Form janela = relatorio
                ? (Form)new frmRelatorio(ref _persistencia, lbLocal.Text, geocodigo, idCultura, tipoCultura, idEstacao, escala, mapa("ZEE", geocodigo), mapa("TerraClass", geocodigo))
                : new frmGraficos(ref _persistencia, lbLocal.Text, geocodigo, idCultura, tipoCultura, idEstacao, escala);
            janela.MdiParent = this;
            janela.Show();
        }

        /// <summary>
        /// The map image of the place: mapas\&lt;map&gt;\&lt;geocode&gt;.png next to the program.
        /// </summary>
        private static string mapa(string tipo, int geocodigo)
        {
            return Path.Combine(Application.StartupPath, "mapas", tipo, geocodigo + ".png");
        }

        #endregion
    }
}
