using System;

namespace ProductionWrapperInterface
{
    /// <summary>A production order as the wrapper creates it for other modules (implemented by Produkcja's Cl_Zlecenie).</summary>
    public interface I_ProductionOrder
    {
        DateTime Data { get; set; }
        int KhID { get; set; }
        DateTime TerminPos { get; set; }
        I_ProductionOrderElement ProductionOrderElement { get; }

        /// <summary>Saves the order; returns its id.</summary>
        int Zapisz();
    }
}
