/*
 * Pairs a sampling choice with the same numeric comparison that ucFiltro offers. Filtro builds the
 * comparison fragment from the value boxes. The Amostragem property returns the sampling combo's
 * selected position cast to Util.Amostragem. ExibirAmostragemTotal adds or removes the last
 * sampling option at run time or through the designer, and limpar puts both combos back on their
 * first item.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Utilitarios;


namespace ExpAgrSus_Amazonia
{
    /// <summary>
    /// Filtro customizável e com cabeçalho para amostragem e de atributos para variáveis experimentais.
    /// </summary>
    public partial class ucFiltroAmostragem : UserControl
    {
        /// <summary>
        /// These are only the out targets of the TryParse calls in Filtro, and each read of Filtro
        /// overwrites them.
        /// </summary>
        double valor1, valor2;

        /// <summary>
        /// Construtor padrão um filtro que pode ser com amostragem total ou sem.
        /// </summary>
        public ucFiltroAmostragem()
        {
            InitializeComponent();
            cbAmostragem.SelectedIndex = 0;
            // Setting index 0 raises the change handler, which hides the value boxes and leaves
            // Filtro with a selected item from the start.
            cbTipoFiltro.SelectedIndex = 0;
        }

        private void ucFiltroAmostragem_Load(object sender, EventArgs e)
        {
        }

        private void cbTipoFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing both boxes on every change means values typed under one comparison never
            // leak into another.
            txtV1.Clear();
            txtV2.Clear();
            // Indices follow the designer list: 0 hides everything, 1 and 2 use one box, and 3
            // relabels both boxes as minimum and maximum.
            switch (cbTipoFiltro.SelectedIndex)
            {
               case 0:
                    txtV2.Visible = false;
                    txtV1.Visible = false;
                    lblV2.Visible = false;
                    lblV1.Visible = false;
                break;
                case 1:
                case 2:
                    lblV1.Text = "Valor";
                    txtV1.Visible = true;
                    lblV1.Visible = true;
                    txtV2.Visible = false;
                    lblV2.Visible = false;
                    txtV1.Focus();
                break;
                case 3:
                    lblV1.Text = "Mínimo";
                    lblV2.Text = "Máximo";
                    txtV1.Visible = true;
                    lblV1.Visible = true;
                    txtV2.Visible = true;
                    lblV2.Visible = true;
                    txtV1.Focus();
                break;
            }
        }

        /// <summary>
        /// Campo para o filtro de amostragem
        /// </summary>
        public string Filtro
        {
            get
            {
                if (cbTipoFiltro.SelectedIndex == 0)
                    return string.Empty;
                else
                    switch (cbTipoFiltro.SelectedItem.ToString())
                    {
                        // Matching is by item text, so these strings must equal the designer items
                        // exactly. Input that fails to parse in the current culture returns empty,
                        // just like no filter.
                        case "Entre":                      
                            // With a comma-decimal culture, "2,5" and "7" parse to 2.5 and 7, and
                            // Replace turns the result into " between 2.5 and 7".
                            if (double.TryParse(txtV1.Text, out valor1) && double.TryParse(txtV2.Text, out valor2))
                                return " between " + valor1.ToString().Replace(',', '.') + " and " + valor2.ToString().Replace(',', '.');
                            else
                                return string.Empty;
                        case "Maior que":
                            if (double.TryParse(txtV1.Text, out valor1))
                                return " > " + valor1.ToString().Replace(',', '.');
                            else
                                return string.Empty;
                        case "Menor que":
                            if (double.TryParse(txtV1.Text, out valor1))
                                return " < " + valor1.ToString().Replace(',', '.');
                            else
                                return string.Empty;
                        default:
                            return string.Empty;

                    }
            }
        }

        /// <summary>
        /// Campo para setar se será exibido a amostragem com a opção Total
        /// </summary>
        [Browsable(true)]
        public bool ExibirAmostragemTotal
        {
            get 
            {
                // Returns the stored flag rather than inspecting the combo's items.
                return _exibirAmostragemTotal;          
            }
            // The count checks make repeated assignments of the same value leave the list
            // unchanged.
            set 
            {
                // Removes or restores the third item, "Total no período"; the remaining indices 0
                // and 1 still cast to Util.Amostragem by position.
                if (value == false && cbAmostragem.Items.Count > 2)
                    cbAmostragem.Items.RemoveAt((int)Util.Amostragem.Total);
                else if (value && cbAmostragem.Items.Count == 2)
                    cbAmostragem.Items.Add("Total no período");

                // The flag is stored after the list is adjusted, whichever branch ran.
                _exibirAmostragemTotal = value; 
            }
        }

        /// <summary>
        /// Starts false, although the designer list holds all three sampling items until the setter
        /// runs.
        /// </summary>
        private bool _exibirAmostragemTotal = false;

        /// <summary>
        /// Campo para o filtro de amostragem
        /// </summary>
        public Util.Amostragem Amostragem
        { get { return (Util.Amostragem)cbAmostragem.SelectedIndex; } }

        public void limpar()
        {
            // Both combos are reset. The filter reset runs the change handler, which clears and
            // hides the value boxes.
            cbAmostragem.SelectedIndex = 0;
            cbTipoFiltro.SelectedIndex = 0;
        }
    }
}
