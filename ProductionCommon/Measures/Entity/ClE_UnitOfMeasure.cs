namespace ProductionCommon.Measures.Entity
{
    /// <summary>A unit of measure of a good: 1 UoM = Converter base units (the base unit has 1).</summary>
    public class ClE_UnitOfMeasure
    {
        public string UoM { get; set; }
        public decimal Converter { get; set; }
    }
}
