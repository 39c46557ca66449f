/*
 * Holds one parsed Cobalt dive: the header, then the mix, switch and segment records that follow
 * it in the raw block.
 */
using System;
using System.Collections.Generic;
using CobaltUsb.USB.Entities;

namespace Logbook.Code.Controller.Entities
{
    public class CobaltDiveRepresentation
    {
        /// <summary>
        /// Times are stamped when parsing starts and ends, not taken from the dive itself.
        /// </summary>
        public DateTime StartTime;
        public DateTime EndTime;
        public CobaltDiveHeader Hdr = new CobaltDiveHeader();
        public List<CobaltMixes> Mixes = new List<CobaltMixes>();
        public List<CobaltSwitch> Switches = new List<CobaltSwitch>();
        public List<CobaltSegment> Segments = new List<CobaltSegment>();
    }
}
