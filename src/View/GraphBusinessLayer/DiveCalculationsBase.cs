namespace Logbook.Code.View.GraphBusinessLayer
{
    /// <summary>
    /// Base of the unit conversions: each conversion asks CurrentUnit for its kind of unit and
    /// leaves the unit's Label and number Format behind for the caller.
    /// </summary>
    public class DiveCalculationsBase
    {
        private readonly byte _dcunits;

        public string Label { get; protected set; }
        public string Format { get; protected set; }

        public DiveCalculationsBase(byte dcunits, byte storefrequency)
        {
            _dcunits = dcunits;
        }

        /// <summary>
        /// DcUnits and SeperateUnitsOnDC share their bit values, so the kind is passed on as the
        /// dive computer's unit bit.
        /// </summary>
        protected Controller.Enumerations.Units CurrentUnit(DcUnits unit)
        {
            return UnitsUsed.CurrentUnits(_dcunits, (SeperateUnitsOnDC)unit);
        }
    }
}
