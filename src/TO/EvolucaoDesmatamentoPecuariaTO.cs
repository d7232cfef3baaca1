namespace TO
{
    /// <summary>
    /// One year of the yearly deforestation of a place set against its cattle herd.
    /// </summary>
    public class EvolucaoDesmatamentoPecuariaTO
    {
        public int Ano { get; set; }
        public decimal? VariacaoAnual { get; set; }
        public decimal? ProducaoPecuaria { get; set; }
    }
}
