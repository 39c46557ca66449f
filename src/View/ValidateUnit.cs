/*
 * Classifies a unit as new or old by parsing week, year and series digits from its serial bytes
 * and comparing them with a fixed reference.
 */
using System;

namespace Logbook.Code.View
{
	class ValidateUnit
	{

		private static SerialInfo NewUnitStarts = new SerialInfo(48, 13, 1);
		
		public static bool IsNewUnit(byte[] serial)
		{
			// Only a Compare result of exactly 1 makes the unit not new; any other result counts
			// as new.
			if (ValidateUnit.NewUnitStarts.Compare(new SerialInfo( GetWeek(serial), GetYear(serial), GetSeries(serial))) == 1) return false;
			return true;
		}

		public static bool IsOldUnit(byte[] serial)
		{
			return !IsNewUnit(serial);
		}
		
		private static string partial(byte[] serialnr, int offset)
		{
			return new String(new char[]{(char)serialnr[offset], (char)serialnr[1+offset]});
		}

		private static int GetWeek(byte[] serialnr)
		{
			return System.Convert.ToInt16(partial(serialnr, 0));
		}
		
		private static int GetYear(byte[] serialnr)
		{
			return System.Convert.ToInt16(partial(serialnr, 2));
		}
		
		private static int GetSeries(byte[] serialnr)
		{
			// Bytes 4 to 7 form one four-digit string, so "0001" gives 1; non-digit characters
			// make Convert.ToInt16 throw.
			return System.Convert.ToInt16(partial(serialnr, 4) + partial(serialnr, 6));
		}


	}
}
