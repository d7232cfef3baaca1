/*
 * Lets the user choose a numeric comparison (none, greater than, less than, between), type its
 * bounds, and read it back through Filtro as a text fragment such as " > 2.5". The combo's change
 * handler decides which value boxes are visible and empties them. Filtro reads whatever the boxes
 * hold when it is called, and limpar returns the control to the no-filter state.
 */
using System;
using System.Windows.Forms;
using Utilitarios;


namespace ExpAgrSus_Amazonia
{
    /// <summary>
    /// Filtro customizável de atributos para variáveis experimentais.
    /// </summary>
    public partial class ucFiltro : UserControl
    {
        /// <summary>
        /// These are only the out targets of the TryParse calls in Filtro, and each read of Filtro
        /// overwrites them.
        /// </summary>
        double valor1, valor2;

        /// <summary>
        /// Construtor padrão do filtro.
        /// </summary>
        public ucFiltro()
        {
            InitializeComponent();
            // Moving from no selection to index 0 raises SelectedIndexChanged, so Filtro always
            // starts with a selected item.
            cbTipoFiltro.SelectedIndex = 0;
        }

        private void ucFiltro_Load(object sender, EventArgs e)
        {
        }

        private void cbTipoFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both boxes are emptied on every change, so values typed for one comparison never
            // carry over to another.
            txtV1.Clear();
            txtV2.Clear();
            // The cases follow the designer item order. The two single-value comparisons share the
            // first box, while Entre relabels both boxes as minimum and maximum.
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
        /// Campo para o filtro de atributos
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
                        // Matching is by item text, so a renamed designer item falls to default.
                        // An unparsable box also returns empty, the same result as no filter.
                        case "Entre":
                            // With a comma-decimal culture, "2,5" and "7" give " between 2.5 and
                            // 7", because Replace puts a dot in the output whatever the culture.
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

        public void limpar()
        {
            cbTipoFiltro.SelectedIndex = 0;
        }
    }
}
