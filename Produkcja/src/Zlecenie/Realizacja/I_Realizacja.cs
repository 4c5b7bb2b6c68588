/*
 * Gives implementing types one read-write decimal quantity, IloscWyp.
 */
namespace Produkcja.Zlecenie.Realizacja
{
    internal interface I_Realizacja
    {
        decimal IloscWyp { get; set; }
    }
}
