namespace TO
{
    /// <summary>
    /// One year of the cattle herd of a place.
    /// </summary>
    public class PecuariaTO
    {
        public int Ano { get; set; }
        public decimal? EfetivoBovino { get; set; }
    }
}
