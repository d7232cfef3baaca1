/*
 * Builds three groups of Windows Forms charts for the currently selected location: yearly
 * deforestation variation against harvested area, the agricultural area, production and value
 * charts, and the monthly climate chart for a weather station. Each method follows the same path:
 * clear the chart's series, set its DataSource from a `_graficosBO` query keyed by
 * `_geocodigoLocal`, `_nomeLocal` and `_escalaAgrupamento` plus the item chosen in a toolbar combo
 * box, set the subtitles, then add and configure series that bind columns of that source by name.
 * The two agricultural methods then scan the returned rows and drop any series whose column holds
 * only nulls. Errors are reported in a message box, and every method resets the cursor in its
 * finally block.
 */
using BO;
using System;

using System.Collections.Generic;

using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static Utilitarios.Util;

namespace ExpAgrSus_Amazonia
{
  public partial class frmGraficos : Form
  {
    #region Métodos de apoio

    //Elabora gráfico que cruza a variação anual do desmatamento com a área colhida
    private void bindGraficoEvolucaoDesmatamentoAgricultura()
    {
      // The try also covers the early return below, so the finally block still resets the cursor
      // when the chart is skipped.
      try
      {
        // Both flags must be set for this chart to be built; if either is false the chart keeps
        // whatever series and data it already had.
        if (!this._Desmatamento || !this._Agricultura)
        {
          return;
        }

        // Conjugação de estatísticas
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series.Clear();
        // Clearing first matters because the series below are reached by index 0 and 1 and removed
        // by name, which assumes only the series added in this call exist. The query uses the
        // culture currently selected in the toolbar combo box, so SelectedItem must not be null
        // here.
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.DataSource = this._graficosBO.selectEvolucaoManejoAgricultura(this._geocodigoLocal, this._nomeLocal, this.tscbCulturaEvolucaoDesmatamentoEvolucaoAgricultura.SelectedItem.ToString(), this._escalaAgrupamento);

        // At country scale the name in `_nomeLocal` is shown directly with a "Região: " prefix; at
        // any other scale the name is looked up from `_geocodigoLocal.Value`, so that value must
        // be set for those scales or the error ends in the catch below.
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Titles[1].Text = this._escalaAgrupamento == EscalaLocal.Pais ? "Região: " + this._nomeLocal : this._graficosBO.selectNomeLocal(this._geocodigoLocal.Value, this._escalaAgrupamento);

        // The name given here is the key used later to remove the series, so both strings must
        // stay identical.
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series.Add("Variação anual do desmatamento");
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[0].ChartType = SeriesChartType.Column;
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[0].ChartArea = this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.ChartAreas[0].Name;
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[0].YAxisType = AxisType.Primary;
        // XValueMember and YValueMembers are column names in the data source; a renamed column in
        // the query would break the binding and surface as an error in the catch.
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[0].XValueMember = "ano";
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[0].YValueMembers = "variacao_anual";
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[0].BorderWidth = 5;

        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series.Add("Área colhida");
        // Both series share the first chart area and the primary Y axis, so yearly deforestation
        // variation and harvested area are drawn against one scale.
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[1].ChartArea = this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.ChartAreas[0].Name; 
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[1].YAxisType = AxisType.Primary;
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[1].ChartType = SeriesChartType.Spline;
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[1].XValueMember = "ano";
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[1].YValueMembers = "area_colhida";
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[1].Legend = this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Legends[0].Name;
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[1].BorderWidth = 5;
        // Only the harvested-area line gets the shared empty-point style from `emptyStyle()`; the
        // deforestation columns keep the chart's default handling of null values.
        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series[1].EmptyPointStyle = emptyStyle();

        this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Titles[0].Text = string.Format("Evolução do desmatamento x evolução da agricultura ({0}) ", tscbCulturaEvolucaoDesmatamentoEvolucaoAgricultura.SelectedItem.ToString());

        // Each flag starts true, meaning "this column has no value in any row," and is cleared by
        // the first non-null cell found.
        Boolean varDesmatamento = true, areaPlantada = true;
        // The cast assumes the query returned a DataView; the loop then reads the rows of its
        // underlying table from the last row to the first.
        for (int i = ((DataView)gfcEvolucaoDesmatamentoEvolucaoAgricultura.DataSource).Table.Rows.Count - 1; i >= 0; i--)
        {

          // Example: with three rows where variacao_anual is DBNull in all of them and
          // area_colhida has a value only in the second, varDesmatamento stays true and
          // areaPlantada becomes false, so only the deforestation series is removed. With zero
          // rows both flags stay true and both series are removed.
          if (((DataView)gfcEvolucaoDesmatamentoEvolucaoAgricultura.DataSource).Table.Rows[i]["variacao_anual"] != DBNull.Value)
            varDesmatamento = false;

          if (((DataView)gfcEvolucaoDesmatamentoEvolucaoAgricultura.DataSource).Table.Rows[i]["area_colhida"] != DBNull.Value)
            areaPlantada = false;

        }
        // Removing a series that has no data keeps an empty entry out of the legend and the plot,
        // while the other series still shows.
        if (varDesmatamento)
          this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series.Remove(this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series["Variação anual do desmatamento"]);
        if (areaPlantada)
          this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series.Remove(this.gfcEvolucaoDesmatamentoEvolucaoAgricultura.Series["Área colhida"]); 

      }//fim do try
      catch (Exception ex)
      {
        MessageBox.Show("Erro na elaboração de gráfico de evolução da pecuária sobre evolução do desmatamento.\n\nErro:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }//fim do catch
      finally
      {
        // Resets the cursor on every exit path: success, early return or caught error.
        System.Windows.Forms.Cursor.Current = Cursors.Default;
      }
    }

    //elabora gráfico com relatórios de de produção agrícola
    private void bindGraficoAgricultura()
    {
      // Builds three independent charts from one culture selection; any failure in one aborts the
      // rest, because all share this single try.
      try
      {
        //limpa os gráficos para caso de o usuário trocar a cultura apresentada
        this.gfcEvolucaoAgriculturaArea.Series.Clear();
        // All three charts are cleared up front so that a culture change does not stack new series
        // on top of the old ones and shift the indexes used below.
        this.gfcEvolucaoAgriculturaProducao.Series.Clear();
        this.gfcEvolucaoAgriculturaValorProducao.Series.Clear();

        //Seleciona a área
        this.gfcEvolucaoAgriculturaArea.DataSource = this._graficosBO.selectAgriculturaArea(this._geocodigoLocal, this._nomeLocal, this._escalaAgrupamento, this.tscbCulturaAgricultura.SelectedItem.ToString());
        // Each chart repeats the same subtitle rule: the "Região: " prefix at country scale,
        // otherwise a name lookup that needs `_geocodigoLocal` to have a value.
        this.gfcEvolucaoAgriculturaArea.Titles[1].Text = this._escalaAgrupamento == EscalaLocal.Pais ? "Região: " + this._nomeLocal : this._graficosBO.selectNomeLocal(this._geocodigoLocal.Value, this._escalaAgrupamento);

        //Seleciona a produção
        this.gfcEvolucaoAgriculturaProducao.DataSource = this._graficosBO.selectAgriculturaProducao(this._geocodigoLocal, this._nomeLocal, this._escalaAgrupamento, this.tscbCulturaAgricultura.SelectedItem.ToString());
        this.gfcEvolucaoAgriculturaProducao.Titles[1].Text = this._escalaAgrupamento == EscalaLocal.Pais ? "Região: " + this._nomeLocal : this._graficosBO.selectNomeLocal(this._geocodigoLocal.Value, this._escalaAgrupamento);

        //Seleciona o valor da produção
        this.gfcEvolucaoAgriculturaValorProducao.DataSource = this._graficosBO.selectAgriculturaValorProducao(this._geocodigoLocal, this._nomeLocal, this._escalaAgrupamento, this.tscbCulturaAgricultura.SelectedItem.ToString());
        this.gfcEvolucaoAgriculturaValorProducao.Titles[1].Text = this._escalaAgrupamento == EscalaLocal.Pais ? "Região: " + this._nomeLocal : this._graficosBO.selectNomeLocal(this._geocodigoLocal.Value, this._escalaAgrupamento);



        //plota o gráfico de área plantada, colhida e perdida
        this.gfcEvolucaoAgriculturaArea.Series.Add("Área perdida");
        // The lost area is added first, as a filled spline area, so the two lines added after it
        // are drawn over it.
        this.gfcEvolucaoAgriculturaArea.Series[0].ChartArea = this.gfcEvolucaoAgriculturaArea.ChartAreas[0].Name;
        this.gfcEvolucaoAgriculturaArea.Series[0].ChartType = SeriesChartType.SplineArea;
        this.gfcEvolucaoAgriculturaArea.Series[0].XValueMember = "ano";
        this.gfcEvolucaoAgriculturaArea.Series[0].YValueMembers = "area_perdida";
        // Lost area uses the first legend, while planted and harvested area below use the second,
        // so the area chart's legend layout depends on having at least two legends defined on the
        // chart.
        this.gfcEvolucaoAgriculturaArea.Series[0].Legend = this.gfcEvolucaoAgriculturaArea.Legends[0].Name;

        this.gfcEvolucaoAgriculturaArea.Series.Add("Área plantada");
        this.gfcEvolucaoAgriculturaArea.Series[1].ChartArea = this.gfcEvolucaoAgriculturaArea.ChartAreas[0].Name;
        this.gfcEvolucaoAgriculturaArea.Series[1].ChartType = SeriesChartType.Spline;
        this.gfcEvolucaoAgriculturaArea.Series[1].XValueMember = "ano";
        this.gfcEvolucaoAgriculturaArea.Series[1].YValueMembers = "area_destinada_colheita";
        // The planted-area series reads the area_destinada_colheita column, not a column named
        // after planting.
        this.gfcEvolucaoAgriculturaArea.Series[1].Legend = this.gfcEvolucaoAgriculturaArea.Legends[1].Name;
        this.gfcEvolucaoAgriculturaArea.Series[1].BorderWidth = 6;
        // Planted and harvested lines use the shared empty-point style; the lost-area fill does
        // not set one.
        this.gfcEvolucaoAgriculturaArea.Series[1].EmptyPointStyle = emptyStyle();

        this.gfcEvolucaoAgriculturaArea.Series.Add("Área colhida");
        this.gfcEvolucaoAgriculturaArea.Series[2].ChartArea = this.gfcEvolucaoAgriculturaArea.ChartAreas[0].Name;
        this.gfcEvolucaoAgriculturaArea.Series[2].ChartType = SeriesChartType.Spline;
        this.gfcEvolucaoAgriculturaArea.Series[2].XValueMember = "ano";
        this.gfcEvolucaoAgriculturaArea.Series[2].YValueMembers = "area_colhida";
        this.gfcEvolucaoAgriculturaArea.Series[2].Legend = this.gfcEvolucaoAgriculturaArea.Legends[1].Name;   
        this.gfcEvolucaoAgriculturaArea.Series[2].BorderWidth = 3;
        this.gfcEvolucaoAgriculturaArea.Series[2].EmptyPointStyle = emptyStyle();

        //plota o gáfico de produção
        this.gfcEvolucaoAgriculturaProducao.Series.Add("Produção agrícola");
        this.gfcEvolucaoAgriculturaProducao.Series[0].ChartArea = this.gfcEvolucaoAgriculturaProducao.ChartAreas[0].Name;
        this.gfcEvolucaoAgriculturaProducao.Series[0].ChartType = SeriesChartType.Spline;
        this.gfcEvolucaoAgriculturaProducao.Series[0].XValueMember = "ano";
        this.gfcEvolucaoAgriculturaProducao.Series[0].YValueMembers = "producao";
        this.gfcEvolucaoAgriculturaProducao.Series[0].Legend = this.gfcEvolucaoAgriculturaProducao.Legends[0].Name;
        this.gfcEvolucaoAgriculturaProducao.Series[0].BorderWidth = 5;
        this.gfcEvolucaoAgriculturaProducao.Series[0].EmptyPointStyle = emptyStyle();

        //plota o gráfico de valor da produção
        this.gfcEvolucaoAgriculturaValorProducao.Series.Add("Valor da produção");
        this.gfcEvolucaoAgriculturaValorProducao.Series[0].ChartArea = this.gfcEvolucaoAgriculturaValorProducao.ChartAreas[0].Name;
        this.gfcEvolucaoAgriculturaValorProducao.Series[0].ChartType = SeriesChartType.Spline;
        this.gfcEvolucaoAgriculturaValorProducao.Series[0].XValueMember = "ano";
        this.gfcEvolucaoAgriculturaValorProducao.Series[0].YValueMembers = "valor_monetario";
        this.gfcEvolucaoAgriculturaValorProducao.Series[0].Legend = this.gfcEvolucaoAgriculturaValorProducao.Legends[0].Name;
        this.gfcEvolucaoAgriculturaValorProducao.Series[0].BorderWidth = 5;
        this.gfcEvolucaoAgriculturaValorProducao.Series[0].EmptyPointStyle = emptyStyle();

        //define os títulos dos gráficos
        this.gfcEvolucaoAgriculturaValorProducao.Titles[0].Text = string.Format("Valor da produção ({0}) ", this.tscbCulturaAgricultura.SelectedItem.ToString());
        this.gfcEvolucaoAgriculturaArea.Titles[0].Text = string.Format("Área plantada, colhida e perdida ({0}) ", this.tscbCulturaAgricultura.SelectedItem.ToString());
        this.gfcEvolucaoAgriculturaProducao.Titles[0].Text = string.Format("Produção ({0}) ", this.tscbCulturaAgricultura.SelectedItem.ToString());

        // There is one flag for each plotted column; as in the previous method, each stays true
        // only if every row holds DBNull for its column.
        Boolean areaPerdida = true, areaDestinada = true, areaColhida = true, producao = true, valMonetario = true;

        //verifica se os gráficos foram preenchidos com algum valor, caso contrário, o gráfico é removido
        for (int i = ((DataView)gfcEvolucaoAgriculturaArea.DataSource).Table.Rows.Count - 1; i >= 0; i--)
        {

          // The three area columns are checked in a single pass because they come from the same
          // data source.
          if (((DataView)gfcEvolucaoAgriculturaArea.DataSource).Table.Rows[i]["area_colhida"] != System.DBNull.Value)
            areaColhida = false;

          if (((DataView)gfcEvolucaoAgriculturaArea.DataSource).Table.Rows[i]["area_destinada_colheita"] != System.DBNull.Value)
            areaDestinada = false;

          if (((DataView)gfcEvolucaoAgriculturaArea.DataSource).Table.Rows[i]["area_perdida"] != System.DBNull.Value)
            areaPerdida = false;
        }

        // Production and value come from separate queries, so each needs its own scan of its own
        // table.
        for (int i = ((DataView)gfcEvolucaoAgriculturaProducao.DataSource).Table.Rows.Count - 1; i >= 0; i--)
        {

          if (((DataView)gfcEvolucaoAgriculturaProducao.DataSource).Table.Rows[i]["producao"] != System.DBNull.Value)
            producao = false;
        }

        // The same all-null test is applied to the monetary value column.
        for (int i = ((DataView)gfcEvolucaoAgriculturaValorProducao.DataSource).Table.Rows.Count - 1; i >= 0; i--)
        {

          if (((DataView)gfcEvolucaoAgriculturaValorProducao.DataSource).Table.Rows[i]["valor_monetario"] != System.DBNull.Value)
            valMonetario = false;
        }

        // Removal is by name, so these strings must match the names used in Series.Add above; an
        // unmatched name would raise an error and skip the remaining removals.
        if (valMonetario)
          this.gfcEvolucaoAgriculturaValorProducao.Series.Remove(this.gfcEvolucaoAgriculturaValorProducao.Series["Valor da produção"]);
        if (producao)
          this.gfcEvolucaoAgriculturaProducao.Series.Remove(this.gfcEvolucaoAgriculturaProducao.Series["Produção agrícola"]);
        if (areaColhida)
          this.gfcEvolucaoAgriculturaArea.Series.Remove(this.gfcEvolucaoAgriculturaArea.Series["Área colhida"]);
        if (areaDestinada)
          this.gfcEvolucaoAgriculturaArea.Series.Remove(this.gfcEvolucaoAgriculturaArea.Series["Área plantada"]);
        // If all three area flags are true, the area chart is left with no series at all.
        if (areaPerdida)
          this.gfcEvolucaoAgriculturaArea.Series.Remove(this.gfcEvolucaoAgriculturaArea.Series["Área perdida"]);

      }//fim do try
      catch (Exception ex)
      {
        MessageBox.Show("Erro na elaboração de gráfico de evolução da agricultura.\n\nErro:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }//fim do catch
      finally
      {
        // Resets the cursor here as well, whatever path is taken through the try block.
        System.Windows.Forms.Cursor.Current = Cursors.Default;
      }
    }

    //Elabora gráfico com relatórios das estações meteorológicas
    private void bindGraficoClima()
    {
      // Unlike the agricultural charts, this chart never removes series that are empty; null
      // months are handled only through the empty-point style where one is set.
      try
      {

        // Clearing is needed when the user picks another station, because the series below are
        // addressed by index 0 to 2.
        this.gfcFatoresMeteorologicos.Series.Clear();

        //Obtém os dados do relatório da estação meteorológica selecionada
        this.gfcFatoresMeteorologicos.DataSource = this._graficosBO.selectFatoresMeteorologicos(this._geocodigoLocal, this._nomeLocal, this._escalaAgrupamento, this.tscbEstacaoMeteorologica.SelectedItem.ToString());
        // The first subtitle follows the same location rule as the other charts, and the query is
        // keyed by the station selected in the combo box.
        this.gfcFatoresMeteorologicos.Titles[1].Text = this._escalaAgrupamento == EscalaLocal.Pais ? "Região: " + this._nomeLocal : this._graficosBO.selectNomeLocal(this._geocodigoLocal.Value, this._escalaAgrupamento);
        // The second subtitle adds the soil type returned for the same location and station,
        // followed by a period.
        this.gfcFatoresMeteorologicos.Titles[2].Text = "Solo: " + this._graficosBO.selectTipoSolo(this._geocodigoLocal, this._nomeLocal, this._escalaAgrupamento, this.tscbEstacaoMeteorologica.SelectedItem.ToString()) + ".";

        //Plota o gráfico de precipitação
        this.gfcFatoresMeteorologicos.Series.Add("Precipitação");
        this.gfcFatoresMeteorologicos.Series[0].ChartArea = this.gfcFatoresMeteorologicos.ChartAreas[0].Name;
        this.gfcFatoresMeteorologicos.Series[0].ChartType = SeriesChartType.Column;
        // The climate data is indexed by month in the mes column instead of by year.
        this.gfcFatoresMeteorologicos.Series[0].XValueMember = "mes";
        this.gfcFatoresMeteorologicos.Series[0].YValueMembers = "prec";
        this.gfcFatoresMeteorologicos.Series[0].Legend = this.gfcFatoresMeteorologicos.Legends[0].Name;
        this.gfcFatoresMeteorologicos.Series[0].EmptyPointStyle = emptyStyle();
        this.gfcFatoresMeteorologicos.Series[0].Color = Color.Blue;

        //Plota o gráfico de evapotranspiração potencial
        this.gfcFatoresMeteorologicos.Series.Add("Evapotranspiração potencial");
        this.gfcFatoresMeteorologicos.Series[1].ChartArea = this.gfcFatoresMeteorologicos.ChartAreas[0].Name;
        this.gfcFatoresMeteorologicos.Series[1].ChartType = SeriesChartType.Spline;
        this.gfcFatoresMeteorologicos.Series[1].XValueMember = "mes";
        this.gfcFatoresMeteorologicos.Series[1].YValueMembers = "etp";
        this.gfcFatoresMeteorologicos.Series[1].Legend = this.gfcFatoresMeteorologicos.Legends[0].Name;
        this.gfcFatoresMeteorologicos.Series[1].BorderWidth = 6;
        this.gfcFatoresMeteorologicos.Series[1].EmptyPointStyle = emptyStyle();
        this.gfcFatoresMeteorologicos.Series[1].Color = Color.Green;

        //Plota o gráfico de temperatura
        this.gfcFatoresMeteorologicos.Series.Add("Temperatura");
        this.gfcFatoresMeteorologicos.Series[2].ChartArea = this.gfcFatoresMeteorologicos.ChartAreas[0].Name;
        this.gfcFatoresMeteorologicos.Series[2].ChartType = SeriesChartType.Spline;
        // Temperature goes on the secondary Y axis so its scale is separate from precipitation and
        // evapotranspiration, which share the primary axis.
        this.gfcFatoresMeteorologicos.Series[2].YAxisType = AxisType.Secondary;
        this.gfcFatoresMeteorologicos.Series[2].XValueMember = "mes";
        this.gfcFatoresMeteorologicos.Series[2].YValueMembers = "temp";
        this.gfcFatoresMeteorologicos.Series[2].BorderWidth = 6;
        // Temperature is listed in the second legend, which keeps it apart from the two water
        // series in the first.
        this.gfcFatoresMeteorologicos.Series[2].Legend = this.gfcFatoresMeteorologicos.Legends[1].Name;
        // The fixed colors keep each measure recognizable across stations; temperature sets no
        // empty-point style, unlike the other two series.
        this.gfcFatoresMeteorologicos.Series[2].Color = Color.Red;

      }//fim do try
      catch (Exception ex)
      {
        MessageBox.Show("Erro na elaboração de gráfico de dados climáticos.\n\nErro:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }//fim do catch
      finally
      {
        // Resets the cursor on every exit path of the climate chart, including a caught error.
        System.Windows.Forms.Cursor.Current = Cursors.Default;
      }
    }
    #endregion
  }
}
