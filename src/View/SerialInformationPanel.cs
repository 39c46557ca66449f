/*
 * Fills the two labels it inherits from InformationPanel from a DiveHeader. Setting SerialHeader
 * writes the formatted serial into lblHeading, and the program and boot code versions, last dive
 * number and last dive start into lblInfo, with captions from Program.Language. The header is kept
 * only so that it can be read back.
 */
using System;
using Logbook.Code.Controller.Entities;
using Logbook.Code.DiveCalculations;

namespace Logbook.Code.View
{
  public class SerialInformationPanel : InformationPanel
  {
    private DiveHeader _serialHeader;
    public DiveHeader SerialHeader
    {
      get { return _serialHeader; }
      set
      {
        _serialHeader = value;
        // The serial is written as the tree writes it: zero-padded to eight and split four-four.
        var serialnummer = string.Format("{0}", value.SerialNummer).PadLeft(8, '0');
        // Serial 12345 pads to 00012345 and shows as 0001-2345.
        lblHeading.Text = Program.Language.GetValue("SerialNumber") + " " + serialnummer.Substring(0, 4) + "-" + serialnummer.Substring(4, 4);
        var conv = new DiveConversions(value.Units, value.StoreFrequency);
        lblInfo.Text =
          Program.Language.GetValue("ProgramVersion") + " " + value.ProgramVersion + "\n" +
          Program.Language.GetValue("BootCodeVersion") + " " + value.BootCodeVersion + "\n" +
          Program.Language.GetValue("LastDiveNumber") + " " + value.DiveNumber + "\n" +
          Program.Language.GetValue("LastDiveStart") + " " + Convert.ToString(conv.FormatDateTime(value.DiveStartTime));
      }
    }
  }
}
