using System;

namespace Logbook.Code.View
{
	class ValidateUnit
	{

		private static SerialInfo NewUnitStarts = new SerialInfo(48, 13, 1);
		
		/// <summary>
		/// Serial bytes are ASCII digits: week at 0-1, year at 2-3, series at 4-7. For example,
		/// "4813" then "0001" gives week 48, year 13, series 1. Only a Compare result of exactly 1
		/// means not new.
		/// </summary>
		public static bool IsNewUnit(byte[] serial)
		{
			if (ValidateUnit.NewUnitStarts.Compare(new SerialInfo( GetWeek(serial), GetYear(serial), GetSeries(serial))) == 1) return false;
			return true;
		}

		public static bool IsOldUnit(byte[] serial)
		{
			return !IsNewUnit(serial);
		}
		
		private static string partial(byte[] serialnr, int offset)
		{
			string temp = new String(new char[]{(char)serialnr[offset], (char)serialnr[1+offset]});
			return temp;
		}

		private static int GetWeek(byte[] serialnr)
		{
			Int16 Week = System.Convert.ToInt16(partial(serialnr, 0));
			return (int)Week;
		}
		
		private static int GetYear(byte[] serialnr)
		{
			Int16 Year = System.Convert.ToInt16(partial(serialnr, 2));
			return (int)Year;
		}
		
		private static int GetSeries(byte[] serialnr)
		{
			string is_in = partial(serialnr, 4) + partial(serialnr, 6);
			int result = System.Convert.ToInt16(is_in);
			return result;
		}


	}
}
