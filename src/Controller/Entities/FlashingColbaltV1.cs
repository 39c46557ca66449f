/*
 * Flashes firmware from a hex file onto the Cobalt on a BackgroundWorker and reports the outcome
 * through RaiseCustomEvent. Start stores the file and launches the worker. StartFlashing streams
 * the file to UsbDao and turns a false result or any error into an exception. FlashingCompleted
 * then raises success with "Done", or failure with the error message. FlashProgress reads UsbDao's
 * shared progress on each access, so callers can poll it while the flash runs.
 */
using System;
using CobaltUsb.USB;
using Logbook.Code.View.Helpers;
using Microsoft.Win32;
using System.Security.Permissions;
using System.IO;
using System.ComponentModel;
using CobaltUsb.USB.Exceptions;

namespace Logbook.Code.Controller.Entities
{
  public class FlashingColbaltV1
  {
    private readonly BackgroundWorker _bw = new BackgroundWorker();
    public event EventHandler<FlashingEventArgs> RaiseCustomEvent;
    public bool IsSuccess { get; set; }

    public FlashProgress Progress = new FlashProgress();
    public HexFileInfo FileToFlash { get; set; }

    public FlashingColbaltV1()
    {
      _bw.DoWork += StartFlashing;
      _bw.RunWorkerCompleted += FlashingCompleted;
    }

    public void Start(HexFileInfo HexFile)
    {
      // Only one flash runs at a time. A Start while busy reports failure at once and touches
      // neither the device nor the file of the running flash.
      if (!_bw.IsBusy)
      {
        FileToFlash = HexFile;
        _bw.RunWorkerAsync();
      }
      else
      {
        OnRaiseCustomEvent(new FlashingEventArgs(false, "Fail"));
      }
    }

    public byte[] GetSerial()
    {
      return UsbDao.GetSerial();
    }

    private void StartFlashing(object sender, DoWorkEventArgs e)
    {
      // This runs on the worker thread. Start sets FileToFlash before RunWorkerAsync, so this run
      // uses the file chosen for it.
      var filename = FileToFlash.PathAndDir;
      try
      {
        using (var d = new FileStream(filename, FileMode.Open, FileAccess.Read))
        {
          var ret = UsbDao.FlashDiveComputer(d);
          d.Close();
          if (!ret)
          {
            Program.log.Info("FlashingColbaltV1: start :Flashing of the Cobalt failed.");
            throw new UsbException("Flashing of the Cobalt failed.");
          }
        }
      }
      catch (Exception ex)
      {
        Program.log.Info("FlashingColbaltV1", ex);
        // Only the message survives this rethrow. BackgroundWorker passes the exception to
        // FlashingCompleted as e.Error, and its Message becomes the failure text.
        throw new Exception(ex.Message);
      }
    }

    private void FlashingCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (e != null)
      {
        if (e.Error != null)
        {
          OnRaiseCustomEvent(new FlashingEventArgs(false, e.Error.Message));
        }
        else
        {
          OnRaiseCustomEvent(new FlashingEventArgs(true, "Done"));
        }
      }
    }

    protected virtual void OnRaiseCustomEvent(FlashingEventArgs e)
    {
      // Copying the delegate first keeps the null check and the call consistent if the last
      // handler unsubscribes in between.
      var handler = RaiseCustomEvent;
      if (handler != null) handler(this, e);
    }
  }

  public class FlashProgress
  {
    public FlashPhases State
    {
      get
      {
        return UsbDao.UsbProgress.State;
      }
    }

    public long TotalBytes
    {
      get
      {
        return UsbDao.UsbProgress.TotalBytes;
      }
    }

    public long CurrentBytes
    {
      get
      {
        return UsbDao.UsbProgress.CurrentBytes;
      }
    }

  }
}
