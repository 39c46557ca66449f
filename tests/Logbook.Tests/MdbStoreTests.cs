using System.Collections.Generic;
using System.Linq;
using MdbStore;
using MdbStore.DTO;
using MdbStore.Readers;
using MdbStore.Updaters;
using Mono.Data.Sqlite;
using Xunit;

namespace Logbook.Tests
{
    public class MdbStoreTests
    {
        [Fact]
        public void ConversionGivesEveryTable()
        {
            var folder = TestDatabase.NewFolder();
            var tables = new List<string>();
            using (var connection = new SqliteConnection("Data Source=" + folder + "Cobalt.db;Version=3"))
            {
                connection.Open();
                using (var reader = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = 'table'", connection).ExecuteReader())
                    while (reader.Read())
                        tables.Add(reader.GetString(0));
            }
            Assert.Subset(new HashSet<string>(tables),
                new HashSet<string> { "Logins", "DiveHeaders", "GasMixes", "DataPoints", "GasSwitches", "ListItems", "SelectedItems" });
        }

        [Fact]
        public void InsertedLoginGetsFreshIdAndReadsBack()
        {
            var path = TestDatabase.NewFolder() + "Cobalt.mdb";
            long first = new InsertLoginReader("Ann", "a", path, StoreType.SQLITE).ExecuteInsert();
            long second = new InsertLoginReader("Bob", "b", path, StoreType.SQLITE).ExecuteInsert();

            Assert.NotEqual(first, second);
            var bob = new AllUsersReader(path, StoreType.SQLITE).Execute().Single(l => l.Id == second);
            Assert.Equal("Bob", bob.Name);
            Assert.Equal("b", bob.Password);
        }

        [Fact]
        public void MixesComeBackInGasMixNumberOrder()
        {
            var path = TestDatabase.NewFolder() + "Cobalt.mdb";
            var mixes = new[] { 2, 0, 1 }.Select(n => new CobaltGasMix { GasMixNumber = n }).ToList();
            long diveId = new InsertDiveReader(1, new CobaltDiveHeader(), mixes, new List<CobaltDiveDataPoints>(), new List<CobaltSwitch>(),
                                               path, StoreType.SQLITE).ExecuteInsert();

            Assert.Equal(new long[] { 0, 1, 2 }, new GasmixReader(diveId, path, StoreType.SQLITE).Execute().Select(m => m.GasMixNumber));
        }

        [Fact]
        public void SelectionUpdateOnDiveWithoutOneChangesNoRow()
        {
            var path = TestDatabase.NewFolder() + "Cobalt.mdb";
            Assert.Equal(0, new UpdateSelectedItemReader(ItemTypes.Buddy, 1, 1, path, StoreType.SQLITE).ExecuteUpdate());
        }
    }
}
