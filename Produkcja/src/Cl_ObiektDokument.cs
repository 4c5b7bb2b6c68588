/*
 * Adds three settable numbering properties, Nr, NrRoz and NrPelny, to the base business object.
 */
using System;

namespace Produkcja
{
    public class Cl_ObiektDokument :Cl_Obiekt
    {
        #region Inicjuj
        public Cl_ObiektDokument()
        {
        }
        #endregion

        #region AutoProperties

        public int Nr { get; set; }
        public String NrRoz { get; set; }
        public String NrPelny { get; set; }
        #endregion
    }
}
