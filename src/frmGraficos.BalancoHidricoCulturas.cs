/*
 * Builds the water-balance charts on the graphs form and fills the crop drop-downs for the
 * agriculture tabs. Each chart method clears its chart's series, sets the DataSource from a
 * `_graficosBO` query, writes the location and soil subtitles, then adds series that map result
 * columns to the X and Y axes. The query and subtitles depend on `_geocodigoLocal`, `_nomeLocal`,
 * `_escalaAgrupamento` and the station chosen in `tscbEstacaoMeteorologica`. The two crop methods
 * fill a combo from `_culturaAgricolaBO`, and when it comes back empty they clear `_Agricultura`
 * and remove both agriculture tab pages. Failures are shown in a message box rather than rethrown,
 * and each chart method resets the cursor to the default whether or not it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using BO;
using Cursor = System.Windows.Forms.Cursor;

namespace ExpAgrSus_Amazonia
{
    public partial class frmGraficos : Form
    {
        /// <summary>
        /// Draws the simple extract: monthly deficit and surplus as stacked columns. Series are
        /// addressed by position after the clear, so index 0 must be the deficit and index 1 the
        /// surplus, in the order they are added.
        /// </summary>
        private void bindGraficoBalancoHidricoExtratoSimples() {
            try {
                // Clearing first keeps repeated calls from piling up series, and it makes the
                // Series[0] and Series[1] indices below point at the series this call adds.
                gfcBalancoHidricoExtratoSimples.Series.Clear();

                // If no station is selected, SelectedItem is null and ToString throws. The catch
                // below reports this, and the chart is left with no series.
                gfcBalancoHidricoExtratoSimples.DataSource = _graficosBO.selectBalancoHidricoExtratoSimples(_geocodigoLocal, _nomeLocal, _escalaAgrupamento, tscbEstacaoMeteorologica.SelectedItem.ToString());

                // For the region scale the stored name is shown as is. For any other scale the
                // name is looked up by geocode, and `_geocodigoLocal.Value` throws if the nullable
                // has no value. The chart must define at least three titles, and index 0 is not
                // touched here.
                gfcBalancoHidricoExtratoSimples.Titles[1].Text = _escalaAgrupamento == Utilitarios.Util.EscalaLocal.Regiao ? "Região: " + _nomeLocal : _graficosBO.selectNomeLocal(_geocodigoLocal.Value, _escalaAgrupamento);
                // The soil query takes the same location and station arguments as the data query,
                // so the subtitle matches the plotted data.
                gfcBalancoHidricoExtratoSimples.Titles[2].Text = "Solo: " + _graficosBO.selectTipoSolo(_geocodigoLocal, _nomeLocal, _escalaAgrupamento, tscbEstacaoMeteorologica.SelectedItem.ToString()) + ".";


                //Déficit hídrico
                gfcBalancoHidricoExtratoSimples.Series.Add("Défict hídrico");
                // The chart must have at least one chart area and one legend. Both series share
                // area 0, which is required for them to stack.
                gfcBalancoHidricoExtratoSimples.Series[0].ChartArea = gfcBalancoHidricoExtratoSimples.ChartAreas[0].Name;
                // Stacking adds the two values for the same month into one column. For example,
                // def 0 and exc 40 produce a 40-high column that is all blue.
                gfcBalancoHidricoExtratoSimples.Series[0].ChartType = SeriesChartType.StackedColumn;
                // "mes", "def" and "exc" are column names that the returned data must contain. A
                // missing name makes binding fail when the chart binds its data.
                gfcBalancoHidricoExtratoSimples.Series[0].XValueMember = "mes";
                gfcBalancoHidricoExtratoSimples.Series[0].YValueMembers = "def";
                gfcBalancoHidricoExtratoSimples.Series[0].Legend = gfcBalancoHidricoExtratoSimples.Legends[0].Name;
                gfcBalancoHidricoExtratoSimples.Series[0].EmptyPointStyle = emptyStyle();
                gfcBalancoHidricoExtratoSimples.Series[0].Color = Color.Red;

                //Excedente hídrico
                gfcBalancoHidricoExtratoSimples.Series.Add("Excedente hídrico");
                gfcBalancoHidricoExtratoSimples.Series[1].ChartArea = gfcBalancoHidricoExtratoSimples.ChartAreas[0].Name;
                gfcBalancoHidricoExtratoSimples.Series[1].ChartType = SeriesChartType.StackedColumn;
                gfcBalancoHidricoExtratoSimples.Series[1].XValueMember = "mes";
                gfcBalancoHidricoExtratoSimples.Series[1].YValueMembers = "exc";
                gfcBalancoHidricoExtratoSimples.Series[1].Legend = gfcBalancoHidricoExtratoSimples.Legends[0].Name;
                gfcBalancoHidricoExtratoSimples.Series[1].BorderWidth = 6;
                gfcBalancoHidricoExtratoSimples.Series[1].EmptyPointStyle = emptyStyle();
                gfcBalancoHidricoExtratoSimples.Series[1].Color = Color.Blue;
            }
            catch (Exception exception) {
                // Series added before the failing step stay on the chart, so a failure partway
                // through can leave a partial chart visible.
                MessageBox.Show("Erro na elaboração de gráfico de dados climáticos.\n\nErro:\n" + exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                // Runs on success and failure alike, so the cursor never stays in whatever state
                // it was in before the call.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Draws the full extract: deficit, surplus, soil-water withdrawal and replenishment by
        /// rain as four stacked series in area 0. Each monthly column's height is the sum of the
        /// "def", "exc", "ret" and "rep" values for that month.
        /// </summary>
        private void bindGraficoBalancoHidricoExtratoCompleto() {
            try {
                gfcBalancoHidricoExtratoCompleto.Series.Clear();

                gfcBalancoHidricoExtratoCompleto.DataSource = _graficosBO.selectBalancoHidricoExtratoCompleto(_geocodigoLocal, _nomeLocal, _escalaAgrupamento, tscbEstacaoMeteorologica.SelectedItem.ToString());

                // The subtitles follow the same rules as the simple extract: a region shows its
                // stored name, while other scales need `_geocodigoLocal` to have a value.
                gfcBalancoHidricoExtratoCompleto.Titles[1].Text = _escalaAgrupamento == Utilitarios.Util.EscalaLocal.Regiao ? "Região: " + _nomeLocal : _graficosBO.selectNomeLocal(_geocodigoLocal.Value, _escalaAgrupamento);
                gfcBalancoHidricoExtratoCompleto.Titles[2].Text = "Solo: " + _graficosBO.selectTipoSolo(_geocodigoLocal, _nomeLocal, _escalaAgrupamento, tscbEstacaoMeteorologica.SelectedItem.ToString()) + ".";


                //Déficit hídrico
                gfcBalancoHidricoExtratoCompleto.Series.Add("Défict hídrico");
                gfcBalancoHidricoExtratoCompleto.Series[0].ChartArea = gfcBalancoHidricoExtratoCompleto.ChartAreas[0].Name;
                gfcBalancoHidricoExtratoCompleto.Series[0].ChartType = SeriesChartType.StackedColumn;
                gfcBalancoHidricoExtratoCompleto.Series[0].XValueMember = "mes";
                gfcBalancoHidricoExtratoCompleto.Series[0].YValueMembers = "def";
                gfcBalancoHidricoExtratoCompleto.Series[0].Legend = gfcBalancoHidricoExtratoCompleto.Legends[0].Name;
                gfcBalancoHidricoExtratoCompleto.Series[0].EmptyPointStyle = emptyStyle();
                gfcBalancoHidricoExtratoCompleto.Series[0].Color = Color.Red;

                //Excedente hídrico
                gfcBalancoHidricoExtratoCompleto.Series.Add("Excedente hídrico");
                gfcBalancoHidricoExtratoCompleto.Series[1].ChartArea = gfcBalancoHidricoExtratoCompleto.ChartAreas[0].Name;
                gfcBalancoHidricoExtratoCompleto.Series[1].ChartType = SeriesChartType.StackedColumn;
                gfcBalancoHidricoExtratoCompleto.Series[1].XValueMember = "mes";
                gfcBalancoHidricoExtratoCompleto.Series[1].YValueMembers = "exc";
                gfcBalancoHidricoExtratoCompleto.Series[1].Legend = gfcBalancoHidricoExtratoCompleto.Legends[0].Name;
                gfcBalancoHidricoExtratoCompleto.Series[1].EmptyPointStyle = emptyStyle();
                gfcBalancoHidricoExtratoCompleto.Series[1].Color = Color.Blue;

                //Retirada de água do solo
                gfcBalancoHidricoExtratoCompleto.Series.Add("Retirada de água do solo");
                // The withdrawal series stacks on top of deficit and surplus because it shares
                // their chart area and column type. Indices 2 and 3 hold only because the series
                // are added in this order.
                gfcBalancoHidricoExtratoCompleto.Series[2].ChartArea = gfcBalancoHidricoExtratoCompleto.ChartAreas[0].Name;
                gfcBalancoHidricoExtratoCompleto.Series[2].ChartType = SeriesChartType.StackedColumn;
                gfcBalancoHidricoExtratoCompleto.Series[2].XValueMember = "mes";
                gfcBalancoHidricoExtratoCompleto.Series[2].YValueMembers = "ret";
                gfcBalancoHidricoExtratoCompleto.Series[2].Legend = gfcBalancoHidricoExtratoCompleto.Legends[0].Name;
                gfcBalancoHidricoExtratoCompleto.Series[2].EmptyPointStyle = emptyStyle();
                // The light pink and light green shades set withdrawal and replenishment apart
                // from the solid red deficit and blue surplus in the same column.
                gfcBalancoHidricoExtratoCompleto.Series[2].Color = Color.LightPink;

                //Reposição por precipitação
                gfcBalancoHidricoExtratoCompleto.Series.Add("Reposição por precipitação");
                gfcBalancoHidricoExtratoCompleto.Series[3].ChartArea = gfcBalancoHidricoExtratoCompleto.ChartAreas[0].Name;
                gfcBalancoHidricoExtratoCompleto.Series[3].ChartType = SeriesChartType.StackedColumn;
                gfcBalancoHidricoExtratoCompleto.Series[3].XValueMember = "mes";
                gfcBalancoHidricoExtratoCompleto.Series[3].YValueMembers = "rep";
                gfcBalancoHidricoExtratoCompleto.Series[3].Legend = gfcBalancoHidricoExtratoCompleto.Legends[0].Name;
                gfcBalancoHidricoExtratoCompleto.Series[3].EmptyPointStyle = emptyStyle();
                gfcBalancoHidricoExtratoCompleto.Series[3].Color = Color.LightGreen;
            }
            catch (Exception exception) {
                // The message text is the same as in the other chart methods, so the dialog alone
                // does not show which chart failed.
                MessageBox.Show("Erro na elaboração de gráfico de dados climáticos.\n\nErro:\n" + exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Draws soil-water storage: available capacity ("cad") and actual storage ("arm") as
        /// smoothed lines over the months in the same chart area. Each line is tied to a different
        /// legend.
        /// </summary>
        private void bindGraficoBalancoHidricoArmazenamento() {
            try {
                gfcBalancoHidricoArmazenamento.Series.Clear();

                gfcBalancoHidricoArmazenamento.DataSource = _graficosBO.selectBalancoHidricoArmazenamento(_geocodigoLocal, _nomeLocal, _escalaAgrupamento, tscbEstacaoMeteorologica.SelectedItem.ToString());

                // Titles[1] and Titles[2] are filled the same way as in the water-balance charts,
                // so this chart also needs at least three titles.
                gfcBalancoHidricoArmazenamento.Titles[1].Text = _escalaAgrupamento == Utilitarios.Util.EscalaLocal.Regiao ? "Região: " + _nomeLocal : _graficosBO.selectNomeLocal(_geocodigoLocal.Value, _escalaAgrupamento);
                gfcBalancoHidricoArmazenamento.Titles[2].Text = "Solo: " + _graficosBO.selectTipoSolo(_geocodigoLocal, _nomeLocal, _escalaAgrupamento, tscbEstacaoMeteorologica.SelectedItem.ToString()) + ".";

                //Capacidade de água diponível
                gfcBalancoHidricoArmazenamento.Series.Add("Capacidade de água diponível");
                gfcBalancoHidricoArmazenamento.Series[0].ChartArea = gfcBalancoHidricoArmazenamento.ChartAreas[0].Name;
                gfcBalancoHidricoArmazenamento.Series[0].ChartType = SeriesChartType.Spline;
                gfcBalancoHidricoArmazenamento.Series[0].XValueMember = "mes";
                gfcBalancoHidricoArmazenamento.Series[0].YValueMembers = "cad";
                // The capacity series goes into the second legend, so this chart must define at
                // least two legends. The storage series uses the first one.
                gfcBalancoHidricoArmazenamento.Series[0].Legend = gfcBalancoHidricoArmazenamento.Legends[1].Name;
                gfcBalancoHidricoArmazenamento.Series[0].Color = Color.Blue;
                // The capacity line is drawn at width 6 and the storage line at width 3. Where
                // storage reaches capacity, the thinner red line stays visible on top of the wider
                // blue one.
                gfcBalancoHidricoArmazenamento.Series[0].BorderWidth = 6;
                gfcBalancoHidricoArmazenamento.Series[0].EmptyPointStyle = emptyStyle();

                //Armazenamento de água no solo
                gfcBalancoHidricoArmazenamento.Series.Add("Armazenamento de água no solo");
                gfcBalancoHidricoArmazenamento.Series[1].ChartArea = gfcBalancoHidricoArmazenamento.ChartAreas[0].Name;
                gfcBalancoHidricoArmazenamento.Series[1].ChartType = SeriesChartType.Spline;
                gfcBalancoHidricoArmazenamento.Series[1].XValueMember = "mes";
                gfcBalancoHidricoArmazenamento.Series[1].YValueMembers = "arm";
                gfcBalancoHidricoArmazenamento.Series[1].Legend = gfcBalancoHidricoArmazenamento.Legends[0].Name;
                gfcBalancoHidricoArmazenamento.Series[1].Color = Color.Red;
                gfcBalancoHidricoArmazenamento.Series[1].BorderWidth = 3;
                gfcBalancoHidricoArmazenamento.Series[1].EmptyPointStyle = emptyStyle();
            }
            catch (Exception exception) {
                MessageBox.Show("Erro na elaboração de gráfico de dados climáticos.\n\nErro:\n" + exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Draws water inputs against outputs. Monthly precipitation is a plain column series, with
        /// potential ("etp") and actual ("etr") evapotranspiration as splines on the same axes in
        /// area 0.
        /// </summary>
        private void bindGraficoBalancoHidricoEntradasSaidas() {
            try {
                gfcBalancoHidricoEntradasSaidas.Series.Clear();

                gfcBalancoHidricoEntradasSaidas.DataSource = _graficosBO.selectBalancoHidricoEntradasSaidas(_geocodigoLocal, _nomeLocal, _escalaAgrupamento, tscbEstacaoMeteorologica.SelectedItem.ToString());

                gfcBalancoHidricoEntradasSaidas.Titles[1].Text = _escalaAgrupamento == Utilitarios.Util.EscalaLocal.Regiao ? "Região: " + _nomeLocal : _graficosBO.selectNomeLocal(_geocodigoLocal.Value, _escalaAgrupamento);
                gfcBalancoHidricoEntradasSaidas.Titles[2].Text = "Solo: " + _graficosBO.selectTipoSolo(_geocodigoLocal, _nomeLocal, _escalaAgrupamento, tscbEstacaoMeteorologica.SelectedItem.ToString()) + ".";


                //Precipitação
                gfcBalancoHidricoEntradasSaidas.Series.Add("Precipitação");
                gfcBalancoHidricoEntradasSaidas.Series[0].ChartArea = gfcBalancoHidricoEntradasSaidas.ChartAreas[0].Name;
                // Plain columns do not stack, so each month shows its precipitation bar on its
                // own, with the two evapotranspiration lines drawn over it.
                gfcBalancoHidricoEntradasSaidas.Series[0].ChartType = SeriesChartType.Column;
                gfcBalancoHidricoEntradasSaidas.Series[0].XValueMember = "mes";
                gfcBalancoHidricoEntradasSaidas.Series[0].YValueMembers = "prec";
                gfcBalancoHidricoEntradasSaidas.Series[0].Legend = gfcBalancoHidricoEntradasSaidas.Legends[0].Name;
                gfcBalancoHidricoEntradasSaidas.Series[0].Color = Color.Blue;
                gfcBalancoHidricoEntradasSaidas.Series[0].EmptyPointStyle = emptyStyle();

                //Evapotranspiração potencial
                gfcBalancoHidricoEntradasSaidas.Series.Add("Evapotranspiração potencial");
                gfcBalancoHidricoEntradasSaidas.Series[1].ChartArea = gfcBalancoHidricoEntradasSaidas.ChartAreas[0].Name;
                gfcBalancoHidricoEntradasSaidas.Series[1].ChartType = SeriesChartType.Spline;
                gfcBalancoHidricoEntradasSaidas.Series[1].XValueMember = "mes";
                gfcBalancoHidricoEntradasSaidas.Series[1].YValueMembers = "etp";
                gfcBalancoHidricoEntradasSaidas.Series[1].Legend = gfcBalancoHidricoEntradasSaidas.Legends[0].Name;
                gfcBalancoHidricoEntradasSaidas.Series[1].Color = Color.Green;
                // Widths 6 and 3 follow the same pattern as the storage chart, so the actual line
                // stays visible where it matches the potential one.
                gfcBalancoHidricoEntradasSaidas.Series[1].BorderWidth = 6;
                gfcBalancoHidricoEntradasSaidas.Series[1].EmptyPointStyle = emptyStyle();

                //Evapotranspiração real
                gfcBalancoHidricoEntradasSaidas.Series.Add("Evapotranspiração real");
                gfcBalancoHidricoEntradasSaidas.Series[2].ChartArea = gfcBalancoHidricoEntradasSaidas.ChartAreas[0].Name;
                gfcBalancoHidricoEntradasSaidas.Series[2].ChartType = SeriesChartType.Spline;
                gfcBalancoHidricoEntradasSaidas.Series[2].XValueMember = "mes";
                gfcBalancoHidricoEntradasSaidas.Series[2].YValueMembers = "etr";
                gfcBalancoHidricoEntradasSaidas.Series[2].Legend = gfcBalancoHidricoEntradasSaidas.Legends[0].Name;
                gfcBalancoHidricoEntradasSaidas.Series[2].Color = Color.Red;
                gfcBalancoHidricoEntradasSaidas.Series[2].BorderWidth = 3;
                gfcBalancoHidricoEntradasSaidas.Series[2].EmptyPointStyle = emptyStyle();
            }
            catch (Exception exception) {
                MessageBox.Show("Erro na elaboração de gráfico de dados climáticos.\n\nErro:\n" + exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the agriculture crop combo, but only while `_Agricultura` is set. Items are
        /// appended without clearing, so each extra call adds the whole list again.
        /// </summary>
        private void bindCulturaAgricolaAgricultura() {
            try {
                if (!_Agricultura)
                    return;

                // Only the first column of each row is used, converted to text. The query also
                // filters by `_idCultura` and `_tipoCultura`, not just by location.
                foreach (DataRow linha in _culturaAgricolaBO.selectCulturaAgricola(_idCultura, _tipoCultura, _geocodigoLocal, _nomeLocal, _escalaAgrupamento).Rows) {
                    tscbCulturaAgricultura.Items.Add(linha[0].ToString());
                }

                // When no crop matches, the flag is cleared and both agriculture tabs are removed.
                // Any later call to either crop method then returns at its guard without querying.
                if (tscbCulturaAgricultura.Items.Count == 0) {
                    _Agricultura = false;

                    tcGraficos.TabPages.Remove(tpEvolucaoAgricultura);
                    tcGraficos.TabPages.Remove(tpEvolucaoDesmatamentoAgricultura);
                }
                else
                    tscbCulturaAgricultura.SelectedIndex = 0;
            }
            catch (Exception exception) {
                // Unlike the chart methods, there is no finally block here, so the cursor is left
                // as it was.
                MessageBox.Show("Erro na consulta de culturas agrícolas.\n\nErro:\n" + exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the combo for the combined deforestation and agriculture tab, and only when both
        /// `_Agricultura` and `_Desmatamento` are set.
        /// </summary>
        private void bindCulturaAgricolaEvolucaoDesmatamentoEvolucaoAgricultura() {
            try {
                if (!_Agricultura || !_Desmatamento)
                    return;

                // This runs the same query with the same arguments as the agriculture combo, so
                // while the fields are unchanged both combos receive the same crop list.
                foreach (DataRow linha in _culturaAgricolaBO.selectCulturaAgricola(_idCultura, _tipoCultura, _geocodigoLocal, _nomeLocal, _escalaAgrupamento).Rows) {
                    tscbCulturaEvolucaoDesmatamentoEvolucaoAgricultura.Items.Add(linha[0].ToString());
                }

                // An empty result clears only `_Agricultura`, not `_Desmatamento`, and removes the
                // same two tabs. Whichever crop method runs first and finds nothing turns the
                // other one into a no-op.
                if (tscbCulturaEvolucaoDesmatamentoEvolucaoAgricultura.Items.Count == 0) {
                    _Agricultura = false;

                    tcGraficos.TabPages.Remove(tpEvolucaoAgricultura);
                    tcGraficos.TabPages.Remove(tpEvolucaoDesmatamentoAgricultura);
                }
                else
                    tscbCulturaEvolucaoDesmatamentoEvolucaoAgricultura.SelectedIndex = 0;
            }
            catch (Exception exception) {
                // Exceptions, for example from the query, are shown here. The combo may already
                // hold some items added before the failure.
                MessageBox.Show("Erro na consulta de culturas agrícolas.\n\nErro:\n" + exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
