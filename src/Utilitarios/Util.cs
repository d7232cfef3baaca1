namespace Utilitarios
{
    /// <summary>
    /// Enumerations shared by the forms, the filters and the BO classes. The order of each enum
    /// follows the items of the combo boxes that are cast to it.
    /// </summary>
    public class Util
    {
        public enum EscalaLocal { Municipio, Microrregiao, Mesorregiao, Estado, Regiao, Pais, Pontual }

        public enum TipoCultura { Temporaria, Permanente, Todas }

        public enum Amostragem { QualquerValor, Media, Total }
    }
}
