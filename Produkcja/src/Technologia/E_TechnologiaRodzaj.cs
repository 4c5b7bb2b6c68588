/*
 * Kompletacja 1 and Dekompletacja 2. Unlike E_ZlecenieRodzaj, there is no zero member.
 */
namespace Produkcja.Technologia
{
    public enum E_TechnologiaRodzaj
    {
        Kompletacja = 1,
        Dekompletacja,
    }
}
