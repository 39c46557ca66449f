/*
 * Reads one dive block from the Cobalt over USB, either the first or the next one. The raw bytes
 * are parsed in a fixed order: a header, then NumberMixes mix records, NumberSwitches switch
 * records and Segments segment records. Each record is marshalled from the front of the bytes that
 * remain. The result goes to ProcessCobaltDive to build a GenericDive. A USB error, null data, a
 * wrong header flag or too few bytes raises an exception instead of returning a partial dive.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CobaltUsb.USB;
using CobaltUsb.USB.Entities;
using CobaltUsb.USB.Exceptions;
using Logbook.Code.Controller.Enumerations;

namespace Logbook.Code.Controller.Entities
{
  public static class DiveFromCobalt
  {
    /// <summary>
    /// The header's Flag must equal this marker, or the whole block is rejected.
    /// </summary>
    private const long ValidHeaderFlag = 0xFFFEFFFE;

    public static GenericDive OneDive(FirstNextDive whatdive)
    {
      Byte[] data;
      var err = UsbErrors.ERR_NONE;
      try
      {
        data = (whatdive == FirstNextDive.FirstDive) 
            ? UsbConnection.FirstDiveHeader(ref err) 
            : UsbConnection.NextDiveHeader(ref err);
      }
      catch (Exception e)
      {
        throw new UsbException("Invalid Diveheader: " + e);
      }
      if (data == null) throw new InvalidDiveDataException("Invalid Diveheader");

      var processCobaltDive = new ProcessCobaltDive();
      return processCobaltDive.Process(RawCobaltDataProcessing(data));
    }

    private static CobaltDiveRepresentation RawCobaltDataProcessing(byte[] rawdata)
    {
      var retVal = new CobaltDiveRepresentation {StartTime = DateTime.Now};
      var hdr = ByteArrayToStructure<CobaltDiveHeader>(rawdata);
      if (hdr.Flag != ValidHeaderFlag ) throw new InvalidDiveDataException("Invalid Diveheader");
      retVal.Hdr = hdr;
      // Each record is read from the front of the remaining bytes and then cut off, so the counts
      // in the header decide how far each stage advances. For example, a 100-byte block with a
      // 40-byte header leaves the last 60 bytes for the mixes.
      var step = Marshal.SizeOf(hdr);
      var mixes = rawdata.Skip(step).Take(rawdata.Length - step).ToArray();
      for (var i = 0; i < hdr.NumberMixes; i++)
      {
        var mix = ByteArrayToStructure<CobaltMixes>(mixes);
        retVal.Mixes.Add(mix);
        step = Marshal.SizeOf(mix);
        mixes = mixes.Skip(step).Take(mixes.Length - step).ToArray();
      }
      var switchdata = mixes;

      for (var i = 0; i < hdr.NumberSwitches; i++)
      {
        var switc = ByteArrayToStructure<CobaltSwitch>(switchdata);
        retVal.Switches.Add(switc);
        step = Marshal.SizeOf(switc);
        switchdata = switchdata.Skip(step).Take(switchdata.Length - step).ToArray();
      }
      var segmentdata =switchdata;

      for (var i = 0; i < hdr.Segments; i++)
      {
        var seg = ByteArrayToStructure<CobaltSegment>(segmentdata);
        retVal.Segments.Add(seg);
        step = Marshal.SizeOf(seg);
        segmentdata = segmentdata.Skip(step).Take(segmentdata.Length - step).ToArray();
      }
      retVal.EndTime = DateTime.Now;
      return retVal;
    }

    private static T ByteArrayToStructure<T>(byte[] bytes) where T : class
    {
      // Rejects a buffer shorter than one T. A header whose counts exceed the bytes received fails
      // here instead of reading past the array.
      if (bytes == null || bytes.Length < Marshal.SizeOf(typeof(T)))
        throw new InvalidDiveDataException("Invalid Diveheader");
      // Pinning keeps the array from moving while its address is used for the copy.
      var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
      var structure = (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
      handle.Free();
      return structure;
    }
  }
}
