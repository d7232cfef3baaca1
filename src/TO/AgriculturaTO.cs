namespace TO
{
    /// <summary>
    /// One year of one crop in a place: areas, production and its value.
    /// </summary>
    public class AgriculturaTO
    {
        public string Cultura { get; set; }
        public int Ano { get; set; }
        public decimal? AreaDestinadaColheita { get; set; }
        public decimal? AreaColhida { get; set; }
        public decimal? AreaPerdida { get; set; }
        public decimal? Producao { get; set; }
        public decimal? ValorMonetario { get; set; }
    }
}
