namespace TO
{
    /// <summary>
    /// One month of the weather normals and climatological water balance of a station.
    /// </summary>
    public class ClimaTO
    {
        public string Estacao { get; set; }
        public int Mes { get; set; }
        public decimal? Temp { get; set; }
        public decimal? Prec { get; set; }
        public decimal? Etp { get; set; }
        public decimal? Etr { get; set; }
        public decimal? Arm { get; set; }
        public decimal? Def { get; set; }
        public decimal? Exc { get; set; }
    }
}
