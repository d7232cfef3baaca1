namespace TO
{
    /// <summary>
    /// One year of the social vulnerability index (IVS) of a place, for the report.
    /// </summary>
    public class IVSTO
    {
        public int Ano { get; set; }
        public decimal? IVS { get; set; }
    }
}
