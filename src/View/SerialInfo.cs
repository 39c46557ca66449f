using System;

namespace Logbook.Code.View
{
	/// <summary>
	/// A unit's serial as week, year and series, ordered by year, then week, then series.
	/// </summary>
	class SerialInfo
	{
		private readonly int _week;
		private readonly int _year;
		private readonly int _series;

		public SerialInfo(int week, int year, int series)
		{
			_week = week;
			_year = year;
			_series = series;
		}

		/// <summary>
		/// 1 when this serial is later than other, 0 when the same, -1 when earlier.
		/// </summary>
		public int Compare(SerialInfo other)
		{
			int result = _year.CompareTo(other._year);
			if (result == 0) result = _week.CompareTo(other._week);
			if (result == 0) result = _series.CompareTo(other._series);
			return Math.Sign(result);
		}
	}
}
