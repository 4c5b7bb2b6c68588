using System;
using ProductionCommon;
using Produkcja.Start;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Produkcja.Tests
{
    /// <summary>The program started as its Main starts it (connection, user, session, parameters), once for the tests.</summary>
    public class ProgramFixture : IDisposable
    {
        public ProgramFixture() { Cl_Start.Inicjuj(); }

        public void Dispose() { (Cl_Common.Common as IDisposable)?.Dispose(); }
    }

    /// <summary>
    /// Every class marked Collection("Program") shares one ProgramFixture. It starts before the
    /// first test and is disposed after the last.
    /// </summary>
    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }
}
