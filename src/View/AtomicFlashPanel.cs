using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CobaltUsb.USB.Exceptions;
using Logbook.Code.Controller.Entities;
using Logbook.Code.View.Helpers;

namespace Logbook.Code.View
{
  /// <summary>
  /// Lists the firmware files that fit the connected dive computer and flashes the chosen one.
  /// </summary>
  public partial class AtomicFlashPanel : UserControl
  {
    private readonly FlashingColbaltV1 _flasher = new FlashingColbaltV1();

    public AtomicFlashPanel(UserInformation userInformation)
    {
      InitializeComponent();
      _flasher.RaiseCustomEvent += FlashingEnded;
      this.Load += OnLoad;
      // MainView keeps one panel and adds it again each time it is shown, so the list is read
      // anew for the computer connected then.
      this.ParentChanged += (o, e) => { if (Parent != null) ListFirmware(); };
    }

    /// <summary>
    /// The firmware files in the hex file folder for this serial: .hex for a new unit, .S19 for
    /// an old one.
    /// </summary>
    internal static List<HexFileInfo> FirmwareFor(byte[] serial)
    {
      string ext = ValidateUnit.IsNewUnit(serial) ? ".hex" : ".S19";
      return new HexFilesHandling().Items.Where(i => i.Ext == ext).ToList();
    }

    private void OnLoad(object o, EventArgs e)
    {
      UpdateLanguages(null, null);
      Program.Language.PropertyChanged += UpdateLanguages;
    }

    #region Private methods

    private void ListFirmware()
    {
      listFiles.Items.Clear();
      labelStatus.Text = string.Empty;
      try
      {
        listFiles.Items.AddRange(FirmwareFor(_flasher.GetSerial()).ToArray());
      }
      catch (UsbException ex)
      {
        // No computer connected.
        labelStatus.Text = ex.Message;
      }
    }

    private void buttonFlash_Click(object sender, EventArgs e)
    {
      var file = listFiles.SelectedItem as HexFileInfo;
      if (file == null)
      {
        MessageBox.Show(Program.Language.GetValue("ChooseFirmwareFile"), Program.Language.GetValue("ProgramTitle"));
        return;
      }
      _flasher.Start(file);
      timerProgress.Start();
    }

    private void timerProgress_Tick(object sender, EventArgs e)
    {
      labelStatus.Text = Program.Language.GetValue("Flashing") + " " + _flasher.Progress.State + ": " +
        _flasher.Progress.CurrentBytes + " / " + _flasher.Progress.TotalBytes + " " + Program.Language.GetValue("Bytes");
    }

    /// <summary>
    /// Raised on the UI thread, which started the flash: "Done", or the error.
    /// </summary>
    private void FlashingEnded(object sender, FlashingEventArgs e)
    {
      timerProgress.Stop();
      labelStatus.Text = e.Message;
    }

    #endregion Private methods

    #region IChange language

    public void UpdateLanguages(object o, PropertyChangedEventArgs e)
    {
      label1.Text = Program.Language.GetValue("FlashTheCobalt");
      labelFiles.Text = Program.Language.GetValue("FirmwareFiles");
      buttonFlash.Text = Program.Language.GetValue("Flash");
    }

    #endregion IChange language
  }
}
