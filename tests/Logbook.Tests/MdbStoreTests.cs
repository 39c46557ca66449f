/*
 * Checks two MdbStore behaviours on fresh databases from TestDatabase.NewFolder: a failing
 * conversion leaves stored logins readable, and gas mixes read back sorted by their number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MdbStore;
using MdbStore.DTO;
using MdbStore.Readers;
using MdbStore.Updaters;
using Xunit;

namespace Logbook.Tests
{
    public class MdbStoreTests
    {
        [Fact]
        public void ConvertingADbThrowsAndKeepsItsLogins()
        {
            var folder = TestDatabase.NewFolder();
            long id = new InsertLoginReader("Ann", "a", folder + "Cobalt.mdb", StoreType.SQLITE).ExecuteInsert();

            // The conversion must throw InvalidOperationException, and the login inserted just
            // before it must still be readable by its returned id.
            Assert.Throws<InvalidOperationException>(() => Mdb2Sqlite.Mbd2Sqlite.mdb2sqlite(folder, "Cobalt.db"));
            Assert.Equal("Ann", new AllUsersReader(folder + "Cobalt.mdb", StoreType.SQLITE).Execute().Single(l => l.Id == id).Name);
        }

        [Fact]
        public void MixesComeBackInGasMixNumberOrder()
        {
            var path = TestDatabase.NewFolder() + "Cobalt.mdb";
            // The mixes are inserted as 2, 0, 1, so the reader must sort them to return 0, 1, 2.
            var mixes = new[] { 2, 0, 1 }.Select(n => new CobaltGasMix { GasMixNumber = n }).ToList();
            long diveId = new InsertDiveReader(1, new CobaltDiveHeader(), mixes, new List<CobaltDiveDataPoints>(), new List<CobaltSwitch>(),
                                               path, StoreType.SQLITE).ExecuteInsert();

            Assert.Equal(new long[] { 0, 1, 2 }, new GasmixReader(diveId, path, StoreType.SQLITE).Execute().Select(m => m.GasMixNumber));
        }
    }
}
