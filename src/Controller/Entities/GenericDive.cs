/*
 * Bundles the parts of one dive from MdbStore.DTO types: a CobaltDiveHeader, lists of
 * CobaltGasMix, CobaltDiveDataPoints and CobaltSwitch entries, and a skip flag. Every list starts
 * null, so callers must assign them before adding entries.
 */
using System;
using System.Collections.Generic;
using MdbStore.DTO;

namespace Logbook.Code.Controller.Entities
{
    public class GenericDive
    {
        /// <summary>
        /// Defaults to false. This class never reads it, so marking a dive as skipped has an effect
        /// only where other code checks the flag.
        /// </summary>
        private Boolean isSkiped;
        public Boolean IsSkiped
        {
            get { return isSkiped; }
            set { isSkiped = value; }
        }

        private CobaltDiveHeader diveHeader;
        public CobaltDiveHeader DiveHeader
        {
            get { return diveHeader; }
            set { diveHeader = value; }
        }

        private List<CobaltGasMix> gasMixes;
        public List<CobaltGasMix> GasMixes
        {
            get { return gasMixes; }
            set { gasMixes = value; }
        }

        private List<CobaltDiveDataPoints> diveSegments;
        public List<CobaltDiveDataPoints> DiveSegments
        {
            get { return diveSegments; }
            set { diveSegments = value; }
        }

        private List<CobaltSwitch> gasSwitches;
        public List<CobaltSwitch> GasSwitches
        {
            get { return gasSwitches; }
            set { gasSwitches = value; }
        }
    }
}
