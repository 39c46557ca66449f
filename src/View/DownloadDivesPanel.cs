using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CobaltUsb.USB.Exceptions;
using Logbook.Code.Controller;
using Logbook.Code.Controller.Entities;
using Logbook.Code.Controller.Enumerations;
using Logbook.Code.DiveCalculations;
using MdbStore.Updaters;

namespace Logbook.Code.View
{
  public partial class DownloadDivesPanel : UserControl, INotifyPropertyChanged
  {
    private readonly long _userId;

    public event PropertyChangedEventHandler PropertyChanged;

    public DownloadState State { get; private set; }

    public DownloadDivesPanel(long userId)
    {
      InitializeComponent();
      _userId = userId;
      State = DownloadState.Stopped;
      UpdateLanguages(null, null);
      Program.Language.PropertyChanged += UpdateLanguages;
    }

    private void UpdateLanguages(object o, PropertyChangedEventArgs e)
    {
      btnDownload.Text = Program.Language.GetValue("DownloadDives");
    }

    /// <summary>
    /// Reads dive after dive until the computer has no more (InvalidDiveDataException). A dive
    /// whose serial number, dive number and start time the login already has is skipped.
    /// </summary>
    internal void btnDownload_Click(object sender, EventArgs e)
    {
      State = DownloadState.Downloading;
      lbDives.Items.Clear();
      var known = AllDivesRepository.AllDiveHeaders(_userId);
      var stored = 0;
      try
      {
        for (var which = FirstNextDive.FirstDive; ; which = FirstNextDive.NextDive)
        {
          var dive = DiveFromCobalt.OneDive(which);
          var hdr = dive.DiveHeader;
          dive.IsSkiped = known.Any(d => d.SerialNummer == hdr.SerialNummer && d.DiveNumber == hdr.DiveNumber && d.DiveStartTime == hdr.DiveStartTime);
          if (!dive.IsSkiped)
          {
            new InsertDiveReader(_userId, hdr, dive.GasMixes, dive.DiveSegments, dive.GasSwitches, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType).ExecuteInsert();
            stored++;
          }
          var date = new DiveConversions(hdr.Units, hdr.StoreFrequency).FormatDateTime(hdr.DiveStartTime);
          lbDives.Items.Add(hdr.DiveNumber + ". " + Convert.ToString(date) + " " + Program.Language.GetValue(dive.IsSkiped ? "DiveSkipped" : "DiveStored"));
          lbDives.Refresh();
        }
      }
      catch (InvalidDiveDataException)
      {
        lbDives.Items.Add(Program.Language.GetValue("DivesStored") + " " + stored);
      }
      catch (UsbException ex)
      {
        Program.log.Error("Download dives", ex);
        lbDives.Items.Add(Program.Language.GetValue("NoDiveComputerConnected"));
      }
      State = DownloadState.Stopped;
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs("State"));
    }
  }
}
