/*
 * Loads every dive header stored for one user from the configured database and returns them as a
 * list of DiveHeader objects. Each one is filled by a shallow member copy from the reader's row.
 */
using System.Collections.Generic;
using CobaltUsb.USB;
using log4net;
using log4net.Config;
using Logbook.Code.Controller.Extentions;
using Logbook.Code.Controller.Entities;
using MdbStore.Readers;

namespace Logbook.Code.Controller
{
    public static class AllDivesRepository
    {
        public static List<DiveHeader> AllDiveHeaders(long userid)
        {
            var reader = new AllDiveHeadersReader(userid, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            var headers = reader.Execute();
            var ret = new List<DiveHeader>();
            // Makes one new DiveHeader per stored row. If the reader returns no rows, the result
            // is an empty list rather than null.
            foreach (var dive in headers)
            {
                var dh = new DiveHeader();
                dh.DuckCopyShallow(dive);
                ret.Add(dh);
            }
            return ret;
        }
    }
}
