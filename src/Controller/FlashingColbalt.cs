/*
 * Flashes a dive computer from a hex file on a background thread and reports the outcome through
 * one event. Start hands the file to a BackgroundWorker, and StartFlashing opens the file and
 * passes the stream to UsbDao.FlashDiveComputer, turning a false result into an exception.
 * FlashingCompleted then raises RaiseCustomEvent with success and "Done", or with failure and the
 * error message. FlashProgress exposes the USB layer's live progress counters for polling while
 * the worker runs.
 */
using System;
using System.ComponentModel;
using System.IO;
using CobaltUsb.USB;
using CobaltUsb.USB.Exceptions;
using log4net;
using Logbook.Code.View.Helpers;

namespace Logbook.Code.Controller
{
    public class FlashingColbalt
    {
         public event EventHandler<FlashingEventArgs> RaiseCustomEvent;
          
         /// <summary>
         /// One worker per instance, so one flash runs at a time; Start checks its IsBusy flag.
         /// </summary>
         private readonly BackgroundWorker                 _bw = new BackgroundWorker();
         public bool IsSuccess { get; set; }
         public FlashProgress Progress = new FlashProgress();
         public HexFileInfo FileToFlash { get; set; }
        
        public FlashingColbalt ()
        {
            _bw.DoWork             += StartFlashing;
            _bw.RunWorkerCompleted += FlashingCompleted;
        }
        
        /// <summary>
        /// A second Start while a flash is running is not queued: it raises a "Fail" event at once
        /// and leaves FileToFlash to the running flash.
        /// </summary>
        public void Start (HexFileInfo HexFile)
        {
            if ( !_bw.IsBusy ) { FileToFlash = HexFile; _bw.RunWorkerAsync (); }
            else OnRaiseCustomEvent ( new FlashingEventArgs (false, "Fail") );
        }

        /// <summary>
        /// Runs on a worker thread; an exception thrown here is captured by BackgroundWorker and
        /// arrives as e.Error in FlashingCompleted, whose Message becomes the failure event text.
        /// </summary>
        private void StartFlashing (object sender, DoWorkEventArgs e)
        {
            string fileToFlash = FileToFlash.PathAndDir;

            try
            {
                using (FileStream fs = new FileStream (fileToFlash, FileMode.Open, FileAccess.Read))
                {
                    Boolean success = UsbDao.FlashDiveComputer (fs);
                    fs.Close ();
                    if ( !success )
                    {
                        Program.log.Info ("FlashingColbaltV1: start :Flashing of the Cobalt failed.");
                        throw new UsbException ("Flashing of the Cobalt failed.");
                    }
                }
            }
            catch (Exception ex)
            {
                Program.log.Info ("FlashingColbaltV1", ex);
                throw new Exception (ex.Message);
            }
        }

        private void FlashingCompleted (object sender, RunWorkerCompletedEventArgs e)
        {
            if ( e != null )
                if ( e.Error != null )
                {
                    OnRaiseCustomEvent (new FlashingEventArgs(false,e.Error.Message));
                }
                else
                {
                    OnRaiseCustomEvent ( new FlashingEventArgs ( true, "Done" ) );
                    
                }
        }

        protected virtual void OnRaiseCustomEvent(FlashingEventArgs e)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a null invocation.
            EventHandler<FlashingEventArgs> raiseEvent = RaiseCustomEvent;

            //If there's no handler attached to the event, ignore it. 
            if (raiseEvent != null) 
            { 
                raiseEvent(this, e); 
            } 
        } 
    }

    /// <summary>
    /// Each property reads UsbDao.UsbProgress afresh, so State, TotalBytes and CurrentBytes read
    /// one after another may reflect different moments of the transfer.
    /// </summary>
    public class FlashProgress
    {
        public FlashPhases State { get { return UsbDao.UsbProgress.State; } }
        public long TotalBytes { get { return UsbDao.UsbProgress.TotalBytes; } }
        public long CurrentBytes { get { return UsbDao.UsbProgress.CurrentBytes; } }
    }
}
