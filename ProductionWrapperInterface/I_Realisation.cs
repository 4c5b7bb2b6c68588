using System;
using System.Data.SqlClient;

namespace ProductionWrapperInterface
{
    /// <summary>The realisation of a production order line (implemented by Produkcja's Cl_Realizacja).</summary>
    public interface I_Realisation
    {
        int ID { get; }
        int TechnologiaID { get; set; }
        decimal Ilosc { get; set; }
        string Opis { get; set; }
        int ProduktID { get; set; }
        DateTime TerminZak { get; set; }
        /// <summary>Id of the order line (object) realised.</summary>
        int Obid { get; set; }
        int MagazynID { get; set; }
        int ObjectType { get; set; }

        /// <summary>Saves the realisation (with its operations when asked) on the open connection; returns its id.</summary>
        int Zapisz(bool vrpZapiszOperacje, SqlConnection vrpSqlConnection);
    }
}
