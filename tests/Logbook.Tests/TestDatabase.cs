using System;
using System.Collections.Generic;
using System.IO;
using MdbStore.DTO;
using MdbStore.Updaters;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Logbook.Tests
{
    /// <summary>
    /// A fresh logbook for one test: the empty mdb copied to a new folder as Cobalt.mdb and
    /// converted beside it to Cobalt.db, as the program's first start does.
    /// </summary>
    public static class TestDatabase
    {
        /// <summary>Returns the new folder, ending with a separator.</summary>
        public static string NewFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "logbook-test-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "empty-mdb", "Cobalt - empty.mdb"), dir + "Cobalt.mdb");
            Mdb2Sqlite.Mbd2Sqlite.mdb2sqlite(dir, "Cobalt.mdb");
            return dir;
        }

        /// <summary>
        /// Points the program at a fresh logbook and loads its languages, as its start does.
        /// </summary>
        public static void UseNew()
        {
            ResourcesLocation.DataBasePath = NewFolder();
            ResourcesLocation.DataBaseName = "Cobalt.mdb";
            Program.Language = new Localization.Languages(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language") + Path.DirectorySeparatorChar);
        }

        /// <summary>Stores a dive of login 1 with one sample; returns its id.</summary>
        public static long StoreDive(string computerUserName, ushort diveNumber, DateTime start)
        {
            var header = new CobaltDiveHeader { Username = computerUserName, SerialNummer = "12345", DiveNumber = diveNumber, DiveStartTime = start, BirthData = start };
            var samples = new List<CobaltDiveDataPoints> { new CobaltDiveDataPoints { DepthPressure = 2013 } };
            return new InsertDiveReader(1, header, new List<CobaltGasMix>(), samples, new List<CobaltSwitch>(), ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType).ExecuteInsert();
        }
    }
}
