/*
 * Turns a set of agricultural filter controls into values that callers read through properties.
 * Those values are a crop type, an optional crop id, sampling modes cast from combo indexes, and
 * comparison fragments such as " > 10" or " between 1 and 5" built from the typed numbers. Each of
 * the ten measure groups (production, production value, planted, harvested and lost area, and the
 * annual variation of each) pairs an operator combo with one or two text boxes. Its
 * SelectedIndexChanged handler clears those boxes and shows only what the operator needs, and the
 * matching Filtro getter parses them when read. The constructors and limpar put every combo at
 * index 0 and the crop type at Todas, so the getters always find a selected item. The crop list
 * comes from CulturaAgricolaBO through BindCulturaAgricola; crop-type changes reload it only once
 * that object is set.
 */
using System;
using System.Windows.Forms;
using Utilitarios;

namespace ExpAgrSus_Amazonia
{
    public partial class ucFiltroAgricultura : UserControl
    {
        #region Variáveis
        /// <summary>
        /// The ten fields below serve only as out targets for double.TryParse in the matching
        /// Filtro getters. Each getter writes a value before reading it, so nothing they hold
        /// matters between calls. Suffix 1 is the single value or the first bound of "Entre", and
        /// suffix 2 is the second bound.
        /// </summary>
        private double valorProducao1;
        private double valorProducao2;
        private double valorValorProducao1;
        private double valorValorProducao2;
        private double valorAreaPlantada1;
        private double valorAreaPlantada2;
        private double valorAreaColhida1;
        private double valorAreaColhida2;
        private double valorAreaPerdida1;
        private double valorAreaPerdida2;

        /// <summary>
        /// Same role as the fields above, for the annual-variation getters further down.
        /// </summary>
        private double valorIncrementoProducao1;
        private double valorIncrementoProducao2;
        private double valorIncrementoValorProducao1;
        private double valorIncrementoValorProducao2;
        private double valorIncrementoAreaPlantada1;
        private double valorIncrementoAreaPlantada2;
        private double valorIncrementoAreaColhida1;
        private double valorIncrementoAreaColhida2;
        private double valorIncrementoAreaPerdida1;
        private double valorIncrementoAreaPerdida2;
        #endregion Variáveis

        #region Propriedades
        /// <summary>
        /// Starts null, so the crop-type change fired inside the constructors does not try to bind.
        /// Until the owner assigns it, the crop list stays empty and crop-type changes do nothing.
        /// </summary>
        public BO.CulturaAgricolaBO CulturaAgricolaBO { get; set; }
        public Guid? CulturaAgricola
        {
            get
            {
                // An index of -1 means no crop is chosen; this includes erased text (see
                // cbCulturaAgricola_TextChanged) and a failed bind. Otherwise SelectedValue is the
                // "id" member set in BindCulturaAgricola, and the unboxing cast needs it to be a
                // Guid.
                if (cbCulturaAgricola.SelectedIndex <= -1)
                    return null;
                else
                    return (Guid)cbCulturaAgricola.SelectedValue;
            }
        }
        /// <summary>
        /// Casts the item index directly, so the enum's numbers must follow the item order
        /// Temporária, Permanente, Todas. The constructors use the same mapping in reverse when
        /// they select Todas.
        /// </summary>
        public Util.TipoCultura TipoCultura { get { return (Util.TipoCultura)cbTipoCultura.SelectedIndex; } }
        /// <summary>
        /// Index 0..2 of "Qualquer valor no período", "Média no período", "Total no período" is
        /// cast straight to Util.Amostragem, so the enum order must match that list. Planted and
        /// harvested area have no sampling combo, so there is no property for them.
        /// </summary>
        public Util.Amostragem AmostragemProducao { get { return (Util.Amostragem)cbProducaoAmostragem.SelectedIndex; } }
        public Util.Amostragem AmostragemValorProducao { get { return (Util.Amostragem)cbValorProducaoAmostragem.SelectedIndex; } }
        public Util.Amostragem AmostragemAreaPerdida { get { return (Util.Amostragem)cbAreaPerdidaAmostragem.SelectedIndex; } }

        public string FiltroProducao
        {
            get
            {
                // Index 0 is "Nenhum", so no filter yields an empty string. Past this check
                // SelectedItem is treated as non-null, which holds because the constructors and
                // limpar never leave the combo at -1.
                if (cbProducao.SelectedIndex == 0)
                    return string.Empty;

                // Branches on the item text, not the index, so these case labels must match the
                // designer strings exactly.
                switch (cbProducao.SelectedItem.ToString())
                {
                    case "Entre":
                        // Both boxes must parse, or the whole range is dropped and an empty string
                        // returns, never a one-sided bound. TryParse and ToString follow the
                        // current culture, and Replace turns a decimal comma into a point. With a
                        // comma culture, "1,5" and "20" give " between 1.5 and 20". The bounds are
                        // emitted in the order typed.
                        if (double.TryParse(txtProducaoV1.Text, out valorProducao1) &&
                            double.TryParse(txtProducaoV2.Text, out valorProducao2))
                            return (" between " + valorProducao1.ToString().Replace(',', '.')) +
                                " and " + valorProducao2.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    // Example: "300" gives " > 300". Empty or non-numeric text gives an empty
                    // string, which looks the same to the caller as no filter.
                    case "Maior que":
                        if (double.TryParse(txtProducaoV1.Text, out valorProducao1))
                            return " > " + valorProducao1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    // Reads only the first box; the second is hidden for this operator.
                    case "Menor que":
                        if (double.TryParse(txtProducaoV1.Text, out valorProducao1))
                            return " < " + valorProducao1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    // Reached only if the item text matches none of the labels above.
                    default: return string.Empty;
                }
            }
        }
        /// <summary>
        /// Same rules as FiltroProducao, read from the production value boxes. Under a comma
        /// culture, "2500,75" with "Maior que" becomes " &gt; 2500.75".
        /// </summary>
        public string FiltroValorProducao
        {
            get
            {
                if (cbValorProducao.SelectedIndex == 0)
                    return string.Empty;

                switch (cbValorProducao.SelectedItem.ToString())
                {
                    case "Entre":
                        // Unparseable text in either box discards the range, exactly as in
                        // FiltroProducao.
                        if (double.TryParse(txtValorProducaoV1.Text, out valorValorProducao1) &&
                            double.TryParse(txtValorProducaoV2.Text, out valorValorProducao2))
                            return " between " + valorValorProducao1.ToString().Replace(',', '.') +
                                " and " + valorValorProducao2.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Maior que":
                        if (double.TryParse(txtValorProducaoV1.Text, out valorValorProducao1))
                            return " > " + valorValorProducao1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Menor que":
                        if (double.TryParse(txtValorProducaoV1.Text, out valorValorProducao1))
                            return " < " + valorValorProducao1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    default: return string.Empty;
                }
            }
        }
        /// <summary>
        /// Same pattern over the planted area boxes; an empty string means either "Nenhum" or input
        /// that did not parse.
        /// </summary>
        public string FiltroAreaPlantada
        {
            get
            {
                if (cbAreaPlantada.SelectedIndex == 0)
                    return string.Empty;

                switch (cbAreaPlantada.SelectedItem.ToString())
                {
                    case "Entre":
                        if (double.TryParse(txtAreaPlantadaV1.Text, out valorAreaPlantada1) &&
                            double.TryParse(txtAreaPlantadaV2.Text, out valorAreaPlantada2))
                            return " between " + valorAreaPlantada1.ToString().Replace(',', '.') +
                                " and " + valorAreaPlantada2.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Maior que":
                        if (double.TryParse(txtAreaPlantadaV1.Text, out valorAreaPlantada1))
                            return " > " + valorAreaPlantada1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Menor que":
                        if (double.TryParse(txtAreaPlantadaV1.Text, out valorAreaPlantada1))
                            return " < " + valorAreaPlantada1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    default: return string.Empty;
                }
            }
        }
        /// <summary>
        /// Same pattern over the harvested area boxes.
        /// </summary>
        public string FiltroAreaColhida
        {
            get
            {
                if (cbAreaColhida.SelectedIndex == 0)
                    return string.Empty;

                switch (cbAreaColhida.SelectedItem.ToString())
                {
                    case "Entre":
                        if (double.TryParse(txtAreaColhidaV1.Text, out valorAreaColhida1) &&
                            double.TryParse(txtAreaColhidaV2.Text, out valorAreaColhida2))
                            return " between " + valorAreaColhida1.ToString().Replace(',', '.') +
                                " and " + valorAreaColhida2.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Maior que":
                        if (double.TryParse(txtAreaColhidaV1.Text, out valorAreaColhida1))
                            return " > " + valorAreaColhida1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Menor que":
                        if (double.TryParse(txtAreaColhidaV1.Text, out valorAreaColhida1))
                            return " < " + valorAreaColhida1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    default: return string.Empty;
                }
            }
        }
        /// <summary>
        /// Same pattern over the lost area boxes; this group is the only plain area measure with
        /// its own sampling combo.
        /// </summary>
        public string FiltroAreaPerdida
        {
            get
            {
                if (cbAreaPerdida.SelectedIndex == 0)
                    return string.Empty;

                switch (cbAreaPerdida.SelectedItem.ToString())
                {
                    case "Entre":
                        if (double.TryParse(txtAreaPerdidaV1.Text, out valorAreaPerdida1) &&
                            double.TryParse(txtAreaPerdidaV2.Text, out valorAreaPerdida2))
                            return " between " + valorAreaPerdida1.ToString().Replace(',', '.') +
                                " and " + valorAreaPerdida2.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Maior que":
                        if (double.TryParse(txtAreaPerdidaV1.Text, out valorAreaPerdida1))
                            return " > " + valorAreaPerdida1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Menor que":
                        if (double.TryParse(txtAreaPerdidaV1.Text, out valorAreaPerdida1))
                            return " < " + valorAreaPerdida1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// The sampling list here has the same three items as production.
        /// </summary>
        public Util.Amostragem AmostragemIncrementoProducao { get { return (Util.Amostragem)cbIncrementoProducaoAmostragem.SelectedIndex; } }
        /// <summary>
        /// Same pattern over the annual variation of production. A leading sign is accepted by
        /// TryParse, so "-5" with "Menor que" gives " &lt; -5".
        /// </summary>
        public string FiltroIncrementoProducao
        {
            get
            {
                if (cbIncrementoProducao.SelectedIndex == 0)
                    return string.Empty;

                switch (cbIncrementoProducao.SelectedItem.ToString())
                {
                    case "Entre":
                        if (double.TryParse(txtIncrementoProducaoV1.Text, out valorIncrementoProducao1) &&
                            double.TryParse(txtIncrementoProducaoV2.Text, out valorIncrementoProducao2))
                            return (" between " + valorIncrementoProducao1.ToString().Replace(',', '.')) +
                                " and " + valorIncrementoProducao2.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Maior que":
                        if (double.TryParse(txtIncrementoProducaoV1.Text, out valorIncrementoProducao1))
                            return " > " + valorIncrementoProducao1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Menor que":
                        if (double.TryParse(txtIncrementoProducaoV1.Text, out valorIncrementoProducao1))
                            return " < " + valorIncrementoProducao1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// The sampling list has three items, the same as for production value.
        /// </summary>
        public Util.Amostragem AmostragemIncrementoValorProducao { get { return (Util.Amostragem)cbIncrementoValorProducaoAmostragem.SelectedIndex; } }
        /// <summary>
        /// Same pattern over the annual variation of production value.
        /// </summary>
        public string FiltroIncrementoValorProducao
        {
            get
            {
                if (cbIncrementoValorProducao.SelectedIndex == 0)
                    return string.Empty;

                switch (cbIncrementoValorProducao.SelectedItem.ToString())
                {
                    case "Entre":
                        if (double.TryParse(txtIncrementoValorProducaoV1.Text, out valorIncrementoValorProducao1) &&
                            double.TryParse(txtIncrementoValorProducaoV2.Text, out valorIncrementoValorProducao2))
                            return " between " + valorIncrementoValorProducao1.ToString().Replace(',', '.') +
                                " and " + valorIncrementoValorProducao2.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Maior que":
                        if (double.TryParse(txtIncrementoValorProducaoV1.Text, out valorIncrementoValorProducao1))
                            return " > " + valorIncrementoValorProducao1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Menor que":
                        if (double.TryParse(txtIncrementoValorProducaoV1.Text, out valorIncrementoValorProducao1))
                            return " < " + valorIncrementoValorProducao1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// This sampling combo lists only the first two items, so the cast only produces the enum
        /// values for indexes 0 and 1.
        /// </summary>
        public Util.Amostragem AmostragemIncrementoAreaPlantada { get { return (Util.Amostragem)cbIncrementoAreaPlantadaAmostragem.SelectedIndex; } }
        /// <summary>
        /// Same pattern over the annual variation of planted area.
        /// </summary>
        public string FiltroIncrementoAreaPlantada
        {
            get
            {
                if (cbIncrementoAreaPlantada.SelectedIndex == 0)
                    return string.Empty;

                switch (cbIncrementoAreaPlantada.SelectedItem.ToString())
                {
                    case "Entre":
                        if (double.TryParse(txtIncrementoAreaPlantadaV1.Text, out valorIncrementoAreaPlantada1) &&
                            double.TryParse(txtIncrementoAreaPlantadaV2.Text, out valorIncrementoAreaPlantada2))
                            return " between " + valorIncrementoAreaPlantada1.ToString().Replace(',', '.') +
                                " and " + valorIncrementoAreaPlantada2.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Maior que":
                        if (double.TryParse(txtIncrementoAreaPlantadaV1.Text, out valorIncrementoAreaPlantada1))
                            return " > " + valorIncrementoAreaPlantada1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Menor que":
                        if (double.TryParse(txtIncrementoAreaPlantadaV1.Text, out valorIncrementoAreaPlantada1))
                            return " < " + valorIncrementoAreaPlantada1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Same two-item sampling list as the planted area variation.
        /// </summary>
        public Util.Amostragem AmostragemIncrementoAreaColhida { get { return (Util.Amostragem)cbIncrementoAreaColhidaAmostragem.SelectedIndex; } }
        /// <summary>
        /// Same pattern over the annual variation of harvested area.
        /// </summary>
        public string FiltroIncrementoAreaColhida
        {
            get
            {
                if (cbIncrementoAreaColhida.SelectedIndex == 0)
                    return string.Empty;

                switch (cbIncrementoAreaColhida.SelectedItem.ToString())
                {
                    case "Entre":
                        if (double.TryParse(txtIncrementoAreaColhidaV1.Text, out valorIncrementoAreaColhida1) &&
                            double.TryParse(txtIncrementoAreaColhidaV2.Text, out valorIncrementoAreaColhida2))
                            return " between " + valorIncrementoAreaColhida1.ToString().Replace(',', '.') +
                                " and " + valorIncrementoAreaColhida2.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Maior que":
                        if (double.TryParse(txtIncrementoAreaColhidaV1.Text, out valorIncrementoAreaColhida1))
                            return " > " + valorIncrementoAreaColhida1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Menor que":
                        if (double.TryParse(txtIncrementoAreaColhidaV1.Text, out valorIncrementoAreaColhida1))
                            return " < " + valorIncrementoAreaColhida1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// Three sampling items here, unlike the planted and harvested area variations.
        /// </summary>
        public Util.Amostragem AmostragemIncrementoAreaPerdida { get { return (Util.Amostragem)cbIncrementoAreaPerdidaAmostragem.SelectedIndex; } }
        /// <summary>
        /// Same pattern over the annual variation of lost area.
        /// </summary>
        public string FiltroIncrementoAreaPerdida
        {
            get
            {
                if (cbIncrementoAreaPerdida.SelectedIndex == 0)
                    return string.Empty;

                switch (cbIncrementoAreaPerdida.SelectedItem.ToString())
                {
                    case "Entre":
                        if (double.TryParse(txtIncrementoAreaPerdidaV1.Text, out valorIncrementoAreaPerdida1) &&
                            double.TryParse(txtIncrementoAreaPerdidaV2.Text, out valorIncrementoAreaPerdida2))
                            return " between " + valorIncrementoAreaPerdida1.ToString().Replace(',', '.') +
                                " and " + valorIncrementoAreaPerdida2.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Maior que":
                        if (double.TryParse(txtIncrementoAreaPerdidaV1.Text, out valorIncrementoAreaPerdida1))
                            return " > " + valorIncrementoAreaPerdida1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    case "Menor que":
                        if (double.TryParse(txtIncrementoAreaPerdidaV1.Text, out valorIncrementoAreaPerdida1))
                            return " < " + valorIncrementoAreaPerdida1.ToString().Replace(',', '.');
                        else
                            return string.Empty;
                    default: return string.Empty;
                }
            }
        }
        #endregion Propriedades

        #region Construtor
        public ucFiltroAgricultura()
        {
            // Must run first: it creates the controls and wires the SelectedIndexChanged handlers,
            // so the index assignments below already run those handlers.
            InitializeComponent();

            // Fires cbTipoCultura_SelectedIndexChanged, which skips binding because
            // CulturaAgricolaBO is still null at this point.
            cbTipoCultura.SelectedIndex = (int)Util.TipoCultura.Todas;

            // Moving from -1 to 0 runs each operator handler's "Nenhum" branch, which leaves the
            // value boxes empty and hidden. It also gives the Filtro getters a non-null
            // SelectedItem.
            cbProducao.SelectedIndex = 0;
            cbAreaColhida.SelectedIndex = 0;
            cbAreaPerdida.SelectedIndex = 0;
            cbAreaPlantada.SelectedIndex = 0;
            cbValorProducao.SelectedIndex = 0;

            // Sampling combos have no handlers; index 0 is "Qualquer valor no período".
            cbProducaoAmostragem.SelectedIndex = 0;
            cbValorProducaoAmostragem.SelectedIndex = 0;
            cbAreaPerdidaAmostragem.SelectedIndex = 0;

            // The variation operators get the same start at "Nenhum" as the measure operators
            // above.
            cbIncrementoProducao.SelectedIndex = 0;
            cbIncrementoAreaColhida.SelectedIndex = 0;
            cbIncrementoAreaPerdida.SelectedIndex = 0;
            cbIncrementoAreaPlantada.SelectedIndex = 0;
            cbIncrementoValorProducao.SelectedIndex = 0;

            // Two of these combos hold only two items, so index 0 is valid in every one of them.
            cbIncrementoProducaoAmostragem.SelectedIndex = 0;
            cbIncrementoValorProducaoAmostragem.SelectedIndex = 0;
            cbIncrementoAreaColhidaAmostragem.SelectedIndex = 0;
            cbIncrementoAreaPerdidaAmostragem.SelectedIndex = 0;
            cbIncrementoAreaPlantadaAmostragem.SelectedIndex = 0;
        }
        /// <summary>
        /// Same setup as the parameterless constructor, then decides whether "Remover filtro"
        /// shows. The designer starts it hidden, so the parameterless constructor leaves it hidden.
        /// </summary>
        public ucFiltroAgricultura(bool exibirControleExclusao)
        {
            InitializeComponent();

            cbTipoCultura.SelectedIndex = (int)Util.TipoCultura.Todas;

            cbProducao.SelectedIndex = 0;
            cbAreaColhida.SelectedIndex = 0;
            cbAreaPerdida.SelectedIndex = 0;
            cbAreaPlantada.SelectedIndex = 0;
            cbValorProducao.SelectedIndex = 0;

            cbProducaoAmostragem.SelectedIndex = 0;
            cbValorProducaoAmostragem.SelectedIndex = 0;
            cbAreaPerdidaAmostragem.SelectedIndex = 0;

            cbIncrementoProducao.SelectedIndex = 0;
            cbIncrementoAreaColhida.SelectedIndex = 0;
            cbIncrementoAreaPerdida.SelectedIndex = 0;
            cbIncrementoAreaPlantada.SelectedIndex = 0;
            cbIncrementoValorProducao.SelectedIndex = 0;

            cbIncrementoProducaoAmostragem.SelectedIndex = 0;
            cbIncrementoValorProducaoAmostragem.SelectedIndex = 0;
            cbIncrementoAreaColhidaAmostragem.SelectedIndex = 0;
            cbIncrementoAreaPerdidaAmostragem.SelectedIndex = 0;
            cbIncrementoAreaPlantadaAmostragem.SelectedIndex = 0;

            // The button is public and no Click handler is attached in this class.
            btnRemoverFiltroProducao.Visible = exibirControleExclusao;
        }
        #endregion Construtor

        #region Métodos
        /// <summary>
        /// Wired to Load in the designer; its body is empty.
        /// </summary>
        private void ucFiltroAgricultura_Load(object sender, EventArgs e)
        { }

        #region Eventos

        #region Agricultura
        /// <summary>
        /// Runs on every operator change, including those made by the constructors and limpar.
        /// </summary>
        private void cbProducao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first means any operator change discards earlier numbers, so an old second
            // bound cannot survive a switch from "Entre" to "Maior que".
            txtProducaoV1.Clear(); txtProducaoV2.Clear();
            switch (cbProducao.SelectedIndex)
            {
                // Hides both pairs; FiltroProducao returns empty for this index without reading
                // the boxes.
                case 0: //Nenhum
                    txtProducaoV1.Visible = txtProducaoV2.Visible =
                        lblProducaoV2.Visible = lblProducaoV1.Visible = false;
                    break;
                // Both single-value operators share the first box, labelled "Valor". The second
                // label keeps its old text because it is hidden.
                case 1: //Maior que
                case 2: //Menor que
                    lblProducaoV1.Text = "Valor";
                    txtProducaoV1.Visible = lblProducaoV1.Visible = true;
                    txtProducaoV2.Visible = lblProducaoV2.Visible = false;
                    // Puts the caret in the first box so the user can type at once.
                    txtProducaoV1.Focus();
                    break;
                // Relabels the pair as lower and upper bound; FiltroProducao emits them in that
                // order after " between ".
                case 3: //Entre
                    lblProducaoV1.Text = "Mínimo";
                    lblProducaoV2.Text = "Máximo";
                    txtProducaoV1.Visible = lblProducaoV1.Visible = true;
                    txtProducaoV2.Visible = lblProducaoV2.Visible = true;
                    txtProducaoV1.Focus();
                    break;
            }
        }

        /// <summary>
        /// Same show, hide and clear logic as cbProducao_SelectedIndexChanged, for planted area.
        /// </summary>
        private void cbAreaPlantada_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtAreaPlantadaV1.Clear(); txtAreaPlantadaV2.Clear();
            // An index of -1 matches no case, so only the clearing above takes effect.
            switch (cbAreaPlantada.SelectedIndex)
            {
                case 0: //Nenhum
                    txtAreaPlantadaV1.Visible = txtAreaPlantadaV2.Visible =
                        lblAreaPlantadaV2.Visible = lblAreaPlantadaV1.Visible = false;
                    break;
                case 1: //Maior que
                case 2: //Menor que
                    lblAreaPlantadaV1.Text = "Valor";
                    txtAreaPlantadaV1.Visible = lblAreaPlantadaV1.Visible = true;
                    txtAreaPlantadaV2.Visible = lblAreaPlantadaV2.Visible = false;
                    txtAreaPlantadaV1.Focus();
                    break;
                case 3: //Entre
                    lblAreaPlantadaV1.Text = "Mínimo";
                    lblAreaPlantadaV2.Text = "Máximo";
                    txtAreaPlantadaV1.Visible = lblAreaPlantadaV1.Visible = true;
                    txtAreaPlantadaV2.Visible = lblAreaPlantadaV2.Visible = true;
                    txtAreaPlantadaV1.Focus();
                    break;
            }
        }

        /// <summary>
        /// Mirrors the production handler for the harvested area boxes. Handlers branch on index
        /// while FiltroAreaColhida branches on text, so both must agree with the item order
        /// "Nenhum", "Maior que", "Menor que", "Entre".
        /// </summary>
        private void cbAreaColhida_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtAreaColhidaV1.Clear(); txtAreaColhidaV2.Clear();
            switch (cbAreaColhida.SelectedIndex)
            {
                case 0: //Nenhum
                    txtAreaColhidaV2.Visible = txtAreaColhidaV1.Visible =
                        lblAreaColhidaV2.Visible = lblAreaColhidaV1.Visible = false;
                    break;
                case 1: //Maior que
                case 2: //Menor que
                    lblAreaColhidaV1.Text = "Valor";
                    txtAreaColhidaV1.Visible = lblAreaColhidaV1.Visible = true;
                    txtAreaColhidaV2.Visible = lblAreaColhidaV2.Visible = false;
                    txtAreaColhidaV1.Focus();
                    break;
                case 3: //Entre
                    lblAreaColhidaV1.Text = "Mínimo";
                    lblAreaColhidaV2.Text = "Máximo";
                    txtAreaColhidaV1.Visible = lblAreaColhidaV1.Visible = true;
                    txtAreaColhidaV2.Visible = lblAreaColhidaV2.Visible = true;
                    txtAreaColhidaV1.Focus();
                    break;
            }
        }

        /// <summary>
        /// Mirrors the production handler for the lost area boxes.
        /// </summary>
        private void cbAreaPerdida_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtAreaPerdidaV1.Clear(); txtAreaPerdidaV2.Clear();
            switch (cbAreaPerdida.SelectedIndex)
            {
                case 0: //Nenhum
                    txtAreaPerdidaV2.Visible = txtAreaPerdidaV1.Visible =
                        lblAreaPerdidaV2.Visible = lblAreaPerdidaV1.Visible = false;
                    break;
                case 1: //Maior que
                case 2: //Menor que
                    lblAreaPerdidaV1.Text = "Valor";
                    txtAreaPerdidaV1.Visible = lblAreaPerdidaV1.Visible = true;
                    txtAreaPerdidaV2.Visible = lblAreaPerdidaV2.Visible = false;
                    txtAreaPerdidaV1.Focus();
                    break;
                case 3: //Entre
                    lblAreaPerdidaV1.Text = "Mínimo";
                    lblAreaPerdidaV2.Text = "Máximo";
                    txtAreaPerdidaV1.Visible = lblAreaPerdidaV1.Visible = true;
                    txtAreaPerdidaV2.Visible = lblAreaPerdidaV2.Visible = true;
                    txtAreaPerdidaV1.Focus();
                    break;
            }
        }

        /// <summary>
        /// Mirrors the production handler for the production value boxes.
        /// </summary>
        private void cbValorProducao_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtValorProducaoV1.Clear(); txtValorProducaoV2.Clear();
            switch (cbValorProducao.SelectedIndex)
            {
                case 0: //Nenhum
                    txtValorProducaoV2.Visible = txtValorProducaoV1.Visible =
                        lblValorProducaoV2.Visible = lblValorProducaoV1.Visible = false;
                    break;
                case 1: //Maior que
                case 2: //Menor que
                    lblValorProducaoV1.Text = "Valor";
                    txtValorProducaoV1.Visible = lblValorProducaoV1.Visible = true;
                    txtValorProducaoV2.Visible = lblValorProducaoV2.Visible = false;
                    txtValorProducaoV1.Focus();
                    break;
                case 3: //Entre
                    lblValorProducaoV1.Text = "Mínimo";
                    lblValorProducaoV2.Text = "Máximo";
                    txtValorProducaoV1.Visible = lblValorProducaoV1.Visible = true;
                    txtValorProducaoV2.Visible = lblValorProducaoV2.Visible = true;
                    txtValorProducaoV1.Focus();
                    break;
            }
        }
        #endregion Agricultura

        /// <summary>
        /// Reloads the crop list for the new type once CulturaAgricolaBO is set. The null check
        /// keeps the constructor's first selection from binding before the owner has supplied the
        /// object.
        /// </summary>
        private void cbTipoCultura_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CulturaAgricolaBO != null)
                BindCulturaAgricola();
        }

        /// <summary>
        /// The crop combo accepts typed text with autocomplete. When the text is emptied, the index
        /// is forced to -1 so CulturaAgricola returns null.
        /// </summary>
        private void cbCulturaAgricola_TextChanged(object sender, EventArgs e)
        {
            if (cbCulturaAgricola.Text == String.Empty)
                cbCulturaAgricola.SelectedIndex = -1;
        }


        #region Incremento
        /// <summary>
        /// Same clear-then-show pattern, over the annual variation of production.
        /// </summary>
        private void cbIncrementoProducao_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtIncrementoProducaoV1.Clear();
            txtIncrementoProducaoV2.Clear();
            switch (cbIncrementoProducao.SelectedIndex)
            {
                case 0: //Nenhum
                    txtIncrementoProducaoV2.Visible = txtIncrementoProducaoV1.Visible =
                        lblIncrementoProducaoV2.Visible = lblIncrementoProducaoV1.Visible = false;
                    break;
                case 1: //Maior que
                case 2: //Menor que
                    lblIncrementoProducaoV1.Text = "Valor";
                    txtIncrementoProducaoV1.Visible = lblIncrementoProducaoV1.Visible = true;
                    txtIncrementoProducaoV2.Visible = lblIncrementoProducaoV2.Visible = false;
                    txtIncrementoProducaoV1.Focus();
                    break;
                case 3: //Entre
                    lblIncrementoProducaoV1.Text = "Mínimo";
                    lblIncrementoProducaoV2.Text = "Máximo";
                    txtIncrementoProducaoV1.Visible = lblIncrementoProducaoV1.Visible = true;
                    txtIncrementoProducaoV2.Visible = lblIncrementoProducaoV2.Visible = true;
                    txtIncrementoProducaoV1.Focus();
                    break;
            }
        }

        /// <summary>
        /// Same pattern, over the annual variation of production value.
        /// </summary>
        private void cbIncrementoValorProducao_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtIncrementoValorProducaoV1.Clear();
            txtIncrementoValorProducaoV2.Clear();
            switch (cbIncrementoValorProducao.SelectedIndex)
            {
                case 0: //Nenhum
                    txtIncrementoValorProducaoV2.Visible = txtIncrementoValorProducaoV1.Visible =
                        lblIncrementoValorProducaoV2.Visible = lblIncrementoValorProducaoV1.Visible = false;
                    break;
                case 1: //Maior que
                case 2: //Menor que
                    lblIncrementoValorProducaoV1.Text = "Valor";
                    txtIncrementoValorProducaoV1.Visible = lblIncrementoValorProducaoV1.Visible = true;
                    txtIncrementoValorProducaoV2.Visible = lblIncrementoValorProducaoV2.Visible = false;
                    txtIncrementoValorProducaoV1.Focus();
                    break;
                case 3: //Entre
                    lblIncrementoValorProducaoV1.Text = "Mínimo";
                    lblIncrementoValorProducaoV2.Text = "Máximo";
                    txtIncrementoValorProducaoV1.Visible = lblIncrementoValorProducaoV1.Visible = true;
                    txtIncrementoValorProducaoV2.Visible = lblIncrementoValorProducaoV2.Visible = true;
                    txtIncrementoValorProducaoV1.Focus();
                    break;
            }
        }

        /// <summary>
        /// Same pattern, over the annual variation of planted area.
        /// </summary>
        private void cbIncrementoAreaPlantada_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtIncrementoAreaPlantadaV1.Clear();
            txtIncrementoAreaPlantadaV2.Clear();
            switch (cbIncrementoAreaPlantada.SelectedIndex)
            {
                case 0: //Nenhum
                    txtIncrementoAreaPlantadaV2.Visible = txtIncrementoAreaPlantadaV1.Visible =
                        lblIncrementoAreaPlantadaV2.Visible = lblIncrementoAreaPlantadaV1.Visible = false;
                    break;
                case 1: //Maior que
                case 2: //Menor que
                    lblIncrementoAreaPlantadaV1.Text = "Valor";
                    txtIncrementoAreaPlantadaV1.Visible = lblIncrementoAreaPlantadaV1.Visible = true;
                    txtIncrementoAreaPlantadaV2.Visible = lblIncrementoAreaPlantadaV2.Visible = false;
                    txtIncrementoAreaPlantadaV1.Focus();
                    break;
                case 3: //Entre
                    lblIncrementoAreaPlantadaV1.Text = "Mínimo";
                    lblIncrementoAreaPlantadaV2.Text = "Máximo";
                    txtIncrementoAreaPlantadaV1.Visible = lblIncrementoAreaPlantadaV1.Visible = true;
                    txtIncrementoAreaPlantadaV2.Visible = lblIncrementoAreaPlantadaV2.Visible = true;
                    txtIncrementoAreaPlantadaV1.Focus();
                    break;
            }
        }

        /// <summary>
        /// Same pattern, over the annual variation of harvested area.
        /// </summary>
        private void cbIncrementoAreaColhida_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtIncrementoAreaColhidaV1.Clear();
            txtIncrementoAreaColhidaV2.Clear();
            switch (cbIncrementoAreaColhida.SelectedIndex)
            {
                case 0: //Nenhum
                    txtIncrementoAreaColhidaV2.Visible = txtIncrementoAreaColhidaV1.Visible =
                        lblIncrementoAreaColhidaV2.Visible = lblIncrementoAreaColhidaV1.Visible = false;
                    break;
                case 1: //Maior que
                case 2: //Menor que
                    lblIncrementoAreaColhidaV1.Text = "Valor";
                    txtIncrementoAreaColhidaV1.Visible = lblIncrementoAreaColhidaV1.Visible = true;
                    txtIncrementoAreaColhidaV2.Visible = lblIncrementoAreaColhidaV2.Visible = false;
                    txtIncrementoAreaColhidaV1.Focus();
                    break;
                case 3: //Entre
                    lblIncrementoAreaColhidaV1.Text = "Mínimo";
                    lblIncrementoAreaColhidaV2.Text = "Máximo";
                    txtIncrementoAreaColhidaV1.Visible = lblIncrementoAreaColhidaV1.Visible = true;
                    txtIncrementoAreaColhidaV2.Visible = lblIncrementoAreaColhidaV2.Visible = true;
                    txtIncrementoAreaColhidaV1.Focus();
                    break;
            }
        }

        /// <summary>
        /// Same pattern, over the annual variation of lost area.
        /// </summary>
        private void cbIncrementoAreaPerdida_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtIncrementoAreaPerdidaV1.Clear();
            txtIncrementoAreaPerdidaV2.Clear();
            switch (cbIncrementoAreaPerdida.SelectedIndex)
            {
                case 0: //Nenhum
                    txtIncrementoAreaPerdidaV2.Visible = txtIncrementoAreaPerdidaV1.Visible =
                        lblIncrementoAreaPerdidaV2.Visible = lblIncrementoAreaPerdidaV1.Visible = false;
                    break;
                case 1: //Maior que
                case 2: //Menor que
                    lblIncrementoAreaPerdidaV1.Text = "Valor";
                    txtIncrementoAreaPerdidaV1.Visible = lblIncrementoAreaPerdidaV1.Visible = true;
                    txtIncrementoAreaPerdidaV2.Visible = lblIncrementoAreaPerdidaV2.Visible = false;
                    txtIncrementoAreaPerdidaV1.Focus();
                    break;
                case 3: //Entre
                    lblIncrementoAreaPerdidaV1.Text = "Mínimo";
                    lblIncrementoAreaPerdidaV2.Text = "Máximo";
                    txtIncrementoAreaPerdidaV1.Visible = lblIncrementoAreaPerdidaV1.Visible = true;
                    txtIncrementoAreaPerdidaV2.Visible = lblIncrementoAreaPerdidaV2.Visible = true;
                    txtIncrementoAreaPerdidaV1.Focus();
                    break;
            }
        }
        #endregion Incremento
        #endregion Eventos

        #region Acesso a dados

        #region Agricultura
        /// <summary>
        /// Public so the owner can call it after assigning CulturaAgricolaBO;
        /// cbTipoCultura_SelectedIndexChanged also calls it on each type change.
        /// </summary>
        public void BindCulturaAgricola()
        {
            try
            {
                // ValueMember and DisplayMember are set before DataSource, so the binding uses
                // "id" for SelectedValue (read by CulturaAgricola) and "nome" for the shown text
                // from the first moment.
                cbCulturaAgricola.ValueMember = "id";
                cbCulturaAgricola.DisplayMember = "nome";
                // Passes the current crop-type index, cast to Util.TipoCultura, as the query
                // argument.
                cbCulturaAgricola.DataSource = CulturaAgricolaBO.selectCulturaAgricola(
                    (Util.TipoCultura)cbTipoCultura.SelectedIndex);
                // Binding a DataSource selects the first row. Clearing that selection leaves no
                // crop chosen, so CulturaAgricola stays null until the user picks one.
                cbCulturaAgricola.SelectedItem = null;
            }
            catch (Exception ex)
            {
                // Any exception lands here, including one from a null CulturaAgricolaBO. The list
                // is emptied and the message is shown, and CulturaAgricola then returns null.
                cbCulturaAgricola.DataSource = null;
                MessageBox.Show(string.Format("Não foi possível gerar a lista de culturas agrícolas" +
                    "\n\nErro:\n{0}", ex.Message), "Erro",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Agricultura

        #endregion Acesso a dados

        /// <summary>
        /// Restores the state the constructor sets and also drops the crop selection. The
        /// SelectedIndexChanged handlers fire and clear every value box. The crop type only reloads
        /// the list if its index actually changes from something other than Todas.
        /// </summary>
        public void limpar()
        {
            cbTipoCultura.SelectedIndex = (int)Util.TipoCultura.Todas;
            // Runs after the type reset, so no crop stays selected whether or not that reset
            // reloaded the list.
            cbCulturaAgricola.SelectedIndex = -1;
            // A combo that is not already at 0 fires its handler, which clears and hides the
            // boxes. A combo already at 0 fires nothing, but its boxes were emptied and hidden
            // when it last moved to 0.
            cbProducao.SelectedIndex = 0;
            cbAreaColhida.SelectedIndex = 0;
            cbAreaPerdida.SelectedIndex = 0;
            cbAreaPlantada.SelectedIndex = 0;
            cbValorProducao.SelectedIndex = 0;

            // The sampling combos simply return to their first item; no handler listens to them.
            cbProducaoAmostragem.SelectedIndex = 0;
            cbValorProducaoAmostragem.SelectedIndex = 0;
            cbAreaPerdidaAmostragem.SelectedIndex = 0;

            // The variation operators reset the same way as the measure operators, each through
            // its own handler.
            cbIncrementoProducao.SelectedIndex = 0;
            cbIncrementoAreaColhida.SelectedIndex = 0;
            cbIncrementoAreaPerdida.SelectedIndex = 0;
            cbIncrementoAreaPlantada.SelectedIndex = 0;
            cbIncrementoValorProducao.SelectedIndex = 0;

            cbIncrementoProducaoAmostragem.SelectedIndex = 0;
            cbIncrementoValorProducaoAmostragem.SelectedIndex = 0;
            cbIncrementoAreaColhidaAmostragem.SelectedIndex = 0;
            cbIncrementoAreaPerdidaAmostragem.SelectedIndex = 0;
            cbIncrementoAreaPlantadaAmostragem.SelectedIndex = 0;
        }
        #endregion Métodos
    }
}
