using System.Collections.Generic;
using MdbStore.DTO;

namespace MdbStore.Updaters
{
    /// <summary>
    /// Stores a downloaded dive in one transaction: the header under the login's id, then its
    /// mixes, its samples and its switches. ExecuteInsert returns the new dive id.
    /// </summary>
    public class InsertDiveReader : ObjectReaderBase<long>
    {
        private readonly long userId;
        private readonly CobaltDiveHeader header;
        private readonly IList<CobaltGasMix> mixes;
        private readonly IList<CobaltDiveDataPoints> samples;
        private readonly IList<CobaltSwitch> switches;

        public InsertDiveReader(long userId, CobaltDiveHeader header, IList<CobaltGasMix> mixes, IList<CobaltDiveDataPoints> samples,
                                IList<CobaltSwitch> switches, string path, StoreType type)
            : base(path, type, null)
        {
            this.userId = userId;
            this.header = header;
            this.mixes = mixes;
            this.samples = samples;
            this.switches = switches;
        }

        /// <summary>
        /// Sample n (counted from 1) gets SegmentNumber n and a Runtime of n times the header's
        /// StoreFrequency seconds, in minutes.
        /// </summary>
        public override long ExecuteInsert()
        {
            using (var connection = Open())
            using (var transaction = connection.BeginTransaction())
            {
                header.UserId = userId;
                long diveId = Insert(connection, "DiveHeaders", Columns(header));
                foreach (var mix in mixes)
                    Insert(connection, "GasMixes", WithDive(mix, diveId));
                for (int i = 0; i < samples.Count; i++)
                {
                    samples[i].SegmentNumber = i + 1;
                    samples[i].Runtime = (i + 1) * header.StoreFrequency / 60.0;
                    Insert(connection, "DataPoints", WithDive(samples[i], diveId));
                }
                foreach (var gasSwitch in switches)
                    Insert(connection, "GasSwitches", WithDive(gasSwitch, diveId));
                transaction.Commit();
                return diveId;
            }
        }

        private static Dictionary<string, object> WithDive(object row, long diveId)
        {
            var columns = Columns(row);
            columns["DiveId"] = diveId;
            return columns;
        }
    }
}
