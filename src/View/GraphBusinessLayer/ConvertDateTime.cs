/*
 * Wraps a DateTime in a DataPoint whose Label and Format carry a date pattern picked by the
 * time-format unit: day-first under metric, month-first otherwise. The time value itself passes
 * through unchanged.
 */
using Logbook.Code.Controller.Entities;
using System;

namespace Logbook.Code.View.GraphBusinessLayer
{
    public class ConvertDateTime : DiveCalculationsBase
    {
        public ConvertDateTime(byte dcunits, byte storefrequency) : base(dcunits,storefrequency)
        {

        }

        public DataPoint<DateTime> Value(DateTime time)
        {
            if (CurrentUnit(DcUnits.TimeFormat) == Controller.Enumerations.Units.Metric)
            {
                return new DataPoint<DateTime>()
                {
                    Value = time,
                    Label = "dd-MM-yyyy",
                    Format = "dd-MM-yyyy"
                };
            }
            else
            {
                // Any unit other than metric, imperial included, lands here.
                return new DataPoint<DateTime>()
                {
                    Value = time,
                    Label = "MM-dd-yyyy",
                    Format = "MM-dd-yyyy"
                };
            }
        }
    }
}
