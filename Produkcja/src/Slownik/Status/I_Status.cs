/*
 * UstawWybranyStatus takes an int id. StatusID is read-write, while ZmienilID, Data, Uwaga and
 * JestUwaga are read-only.
 */
using System;

namespace Produkcja.Slownik.Status
{
    internal interface I_Status
    {
        void UstawWybranyStatus(int vrpXstId);
        int ZmienilID { get; }
        DateTime Data { get; }
        string Uwaga { get; }
        int StatusID { get; set; }
        bool JestUwaga { get; }
    }
}
