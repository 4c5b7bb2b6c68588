namespace ProductionCommon
{
    /// <summary>Rounding of the quantity ordered for missing components (pa_RoundType).</summary>
    public enum SuppliesRealizationRoundingType
    {
        None = 0,
        Up = 1,
        Down = 2
    }
}
