namespace ProductionCommon
{
    /// <summary>Program parameters read as typed values.</summary>
    public static class Cl_ProgramParameter
    {
        /// <summary>Decimal places of prices (pa_DecimalSpaces).</summary>
        public static int DecimalSpaces => Cl_Common.Parameters.GetIntegerParameter("pa_DecimalSpaces");
    }
}
