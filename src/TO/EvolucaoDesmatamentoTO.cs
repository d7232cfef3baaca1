namespace TO
{
    /// <summary>
    /// One year of accumulated deforested area of a place and its change from the year before.
    /// </summary>
    public class EvolucaoDesmatamentoTO
    {
        public int Ano { get; set; }
        public decimal? AreaDesmatada { get; set; }
        public decimal? VariacaoAnual { get; set; }
    }
}
