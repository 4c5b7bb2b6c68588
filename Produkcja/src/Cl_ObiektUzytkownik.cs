/*
 * Audit fields, user id, name and date, for insert and for update, which subclasses fill.
 */
using System;

namespace Produkcja
{
    public class Cl_ObiektUzytkownik
    {
        protected int vrcUzIdIns;
        protected string vrcUzNazwaIns;
        protected DateTime vrcDataIns;
        protected int vrcUzIdUpd;
        protected string vrcUzNazwaUpd;
        protected DateTime vrcDataUpd;
    }
}
