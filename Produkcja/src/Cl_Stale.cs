/*
 * Shared read-only constants; cngDataWzorcowa is the default for unset audit dates.
 */
using System;

namespace Produkcja
{
    public static class Cl_Stale
    {
        public static readonly DateTime cngDataWzorcowa = new DateTime(2100, 1, 1);
        public static readonly int cngMaksymalnyCzasStawka = 255;
    }
}
