namespace ProductionWrapperInterface
{
    /// <summary>The product line of a production order (implemented by Produkcja's Cl_ZlecenieElement).</summary>
    public interface I_ProductionOrderElement
    {
        int ID { get; }
        int ProduktID { get; set; }
        decimal Ilosc { get; set; }
        string Jm { get; set; }
        int TechnologiaID { get; set; }
        string Opis { get; set; }
    }
}
