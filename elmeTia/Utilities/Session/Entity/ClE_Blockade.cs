/*
 * Holds one lock as GetBlockade reads it: UserLogin from result column se_UzLogin, the other
 * fields from the bl_ columns.
 */
using System;

namespace elmeTia.Utilities.Session.Entity
{
    /// <summary>One edit lock (row of elm_Blokada).</summary>
    public class ClE_Blockade
    {
        public int ObjectId { get; set; }
        public int ObjectType { get; set; }
        public int ProgramId { get; set; }
        public int SessionId { get; set; }
        public string UserLogin { get; set; }
        public DateTime Date { get; set; }
    }
}
