/*
 * Runs the download panel against a device folder named by the COBALT_DEVICE environment variable
 * and a fresh logbook from TestDatabase. It then checks what the click handler stores and shows: a
 * repeated download must store nothing new, and a missing device must leave only an error line.
 */
using System;
using System.IO;
using Logbook.Code.Controller;
using Logbook.Code.View;
using Xunit;

namespace Logbook.Tests
{
    public class DownloadTests
    {
        private static DownloadDivesPanel NewPanel(string device)
        {
            TestDatabase.UseNew();
            // Passing null removes the variable, which is how the no-computer test runs.
            Environment.SetEnvironmentVariable("COBALT_DEVICE", device);
            return new DownloadDivesPanel(1);
        }

        [Fact]
        public void SecondDownloadSkipsTheStoredDives()
        {
            var panel = NewPanel(DeviceFolder.Create(
                new DeviceFolder.Dive(1, new DateTime(2020, 5, 1, 10, 0, 0), (2000, 60)),
                new DeviceFolder.Dive(2, new DateTime(2020, 5, 1, 14, 0, 0), (3000, 58))));
            var changes = 0;
            panel.PropertyChanged += (o, e) => changes++;

            panel.btnDownload_Click(null, EventArgs.Empty);
            Assert.Equal(2, AllDivesRepository.AllDiveHeaders(1).Count);
            // A whole download raises exactly one PropertyChanged and ends in the Stopped state
            // before the handler returns.
            Assert.Equal(1, changes);
            Assert.Equal(DownloadState.Stopped, panel.State);

            panel.btnDownload_Click(null, EventArgs.Empty);
            Assert.Equal(2, AllDivesRepository.AllDiveHeaders(1).Count);
            // The third status line reports zero stored dives, because both dives already have
            // headers in the logbook.
            Assert.Equal(Program.Language.GetValue("DivesStored") + " 0", panel.lbDives.Items[2]);
        }

        [Fact]
        public void WithoutComputerShowsErrorAndStoresNothing()
        {
            var panel = NewPanel(null);

            panel.btnDownload_Click(null, EventArgs.Empty);
            Assert.Equal(Program.Language.GetValue("NoDiveComputerConnected"), panel.lbDives.Items[0]);
            Assert.Empty(AllDivesRepository.AllDiveHeaders(1));
        }
    }
}
