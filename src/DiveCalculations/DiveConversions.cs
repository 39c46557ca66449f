using System;
using Logbook.Code.View.GraphBusinessLayer;
using Units = Logbook.Code.Controller.Enumerations.Units;

namespace Logbook.Code.DiveCalculations
{
    /// <summary>
    /// Converts one dive's stored values (depth in mbar or fsw, pressure in psi, temperature in
    /// Fahrenheit, volume in litres or cubic feet, times in minutes) into the units that
    /// CurrentUnit picks for each kind of unit. ConversionType.Format gives the value written in
    /// the unit's Format followed by its Label; ConversionType.Num gives the converted number.
    /// </summary>
    public class DiveConversions : DiveCalculationsBase
    {
        private readonly ConvertDepth _depth;
        private readonly ConvertTankPressure _pressure;
        private readonly ConvertDateTime _dateTime;

        public DiveConversions(byte units, byte storeFrequency) : base(units, storeFrequency)
        {
            _depth = new ConvertDepth(units, storeFrequency);
            _pressure = new ConvertTankPressure(units, storeFrequency);
            _dateTime = new ConvertDateTime(units, storeFrequency);
        }

        #region Date and time

        public string FormatDateTime(DateTime time)
        {
            return DateToDate<DateTime, string>(time, ConversionType.Format) + " " + DateToTime<DateTime, string>(time, ConversionType.Format);
        }

        /// <summary>
        /// Written in ConvertDateTime's pattern; its Label is the pattern itself, so none is added.
        /// </summary>
        public TOut DateToDate<TIn, TOut>(TIn value, ConversionType type)
        {
            var date = _dateTime.Value((DateTime)(object)value);
            return Result<TOut>(date.Value, date.Value.ToString(date.Format), type);
        }

        /// <summary>
        /// Metric gives the 24-hour clock, imperial the 12-hour clock.
        /// </summary>
        public TOut DateToTime<TIn, TOut>(TIn value, ConversionType type)
        {
            var time = (DateTime)(object)value;
            Format = CurrentUnit(DcUnits.TimeFormat) == Units.Metric ? "HH:mm" : "h:mm tt";
            return Result<TOut>(time, time.ToString(Format), type);
        }

        /// <summary>
        /// Takes whole minutes or a TimeSpan.
        /// </summary>
        public TOut RunTime<TIn, TOut>(TIn value)
        {
            return Duration<TIn, TOut>(value, ConversionType.Format);
        }

        public TOut SurfaceTime<TIn, TOut>(TIn value, ConversionType type)
        {
            return Duration<TIn, TOut>(value, type);
        }

        /// <summary>
        /// The time-format bit chooses between a time stamp (metric, "1:02:30 h") and elapsed
        /// minutes (imperial, "62:30 min"). Num gives the minutes.
        /// </summary>
        private TOut Duration<TIn, TOut>(TIn value, ConversionType type)
        {
            var time = value is TimeSpan ? (TimeSpan)(object)value : TimeSpan.FromMinutes(Convert.ToDouble(value));
            var metric = CurrentUnit(DcUnits.TimeFormat) == Units.Metric;
            Label = metric ? "h" : "min";
            var text = metric
                ? string.Format("{0}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds)
                : string.Format("{0}:{1:00}", (int)time.TotalMinutes, time.Seconds);
            return Result<TOut>(time.TotalMinutes, text + " " + Label, type);
        }

        #endregion

        #region Units

        public TOut MbarToDepthUnit<TIn, TOut>(TIn value, ConversionType type)
        {
            return Number<TOut>(_depth.MbarToDepth(Convert.ToDouble(value)), _depth, type, true);
        }

        public TOut FswToDepthUnit<TIn, TOut>(TIn value, ConversionType type)
        {
            var fsw = Convert.ToDouble(value);
            return CurrentUnit(DcUnits.Depth) == Units.Metric ? Own<TOut>(fsw * 0.3048, "m", "0.0", type) : Own<TOut>(fsw, "ft", "0", type);
        }

        public TOut FahrenheitToTemperatureUnits<TIn, TOut>(TIn value, ConversionType type)
        {
            var fahrenheit = Convert.ToDouble(value);
            return CurrentUnit(DcUnits.Temperature) == Units.Metric ? Own<TOut>((fahrenheit - 32) * 5 / 9, "°C", "0", type) : Own<TOut>(fahrenheit, "°F", "0", type);
        }

        // unitFormat false writes the value to two decimals instead of the unit's Format: the
        // callers pass it for the per-minute rates SAC and RMV, which the whole-number formats
        // would round away.
        public TOut PsiToPressureUnit<TIn, TOut>(TIn value, ConversionType type, bool unitFormat = true)
        {
            return Number<TOut>(_pressure.Value(Convert.ToDouble(value)), _pressure, type, unitFormat);
        }

        /// <summary>
        /// A partial pressure in mbar, in bar (metric) or ata (imperial).
        /// </summary>
        public TOut MbarToPressure<TIn, TOut>(TIn value, ConversionType type)
        {
            var mbar = Convert.ToDouble(value);
            return CurrentUnit(DcUnits.Pressure) == Units.Metric ? Own<TOut>(mbar / 1000, "bar", "0.00", type) : Own<TOut>(mbar / 1013.25, "ata", "0.00", type);
        }

        public TOut CuFtToVolumeUnits<TIn, TOut>(TIn value, ConversionType type, bool unitFormat = true)
        {
            var cuft = Convert.ToDouble(value);
            return CurrentUnit(DcUnits.Volume) == Units.Metric ? Own<TOut>(cuft * 28.3168467, "Lit.", "0", type, unitFormat) : Own<TOut>(cuft, "CuFt", "0.0", type, unitFormat);
        }

        public TOut LitersToVolumeUnits<TIn, TOut>(TIn value, ConversionType type)
        {
            var liters = Convert.ToDouble(value);
            return CurrentUnit(DcUnits.Volume) == Units.Metric ? Own<TOut>(liters, "Lit.", "0", type) : Own<TOut>(liters / 28.3168467, "CuFt", "0.0", type);
        }

        /// <summary>
        /// A tank stored without a rated pressure is sized in litres; otherwise its size is cubic
        /// feet of gas at the rated pressure in psi.
        /// </summary>
        public string TankName(double tankSize, double tankPressure)
        {
            if (tankPressure == 0)
                return LitersToVolumeUnits<double, string>(tankSize, ConversionType.Format);
            return CuFtToVolumeUnits<double, string>(tankSize, ConversionType.Format) + " / " + PsiToPressureUnit<double, string>(tankPressure, ConversionType.Format);
        }

        #endregion

        #region Private members

        private Units CurrentUnit(DcUnits unit)
        {
            return CurrentUnit((View.GraphBusinessLayer.DcUnits)unit);
        }

        private TOut Own<TOut>(double value, string label, string format, ConversionType type, bool unitFormat = true)
        {
            Label = label;
            Format = format;
            return Number<TOut>(value, this, type, unitFormat);
        }

        private static TOut Number<TOut>(double value, DiveCalculationsBase unit, ConversionType type, bool unitFormat)
        {
            return Result<TOut>(value, value.ToString(unitFormat ? unit.Format : "0.00") + " " + unit.Label, type);
        }

        private static TOut Result<TOut>(object value, string text, ConversionType type)
        {
            return (TOut)(type == ConversionType.Num ? Convert.ChangeType(value, typeof(TOut)) : text);
        }

        #endregion
    }
}
