/*
 * Converts between DateTime and the fixed text format in Formats; the string and object overloads
 * return null for null or empty input, and the object one also returns null for unparsable text.
 */
using System;

namespace Zennelia.QuickTicket.Broker
{
	public static class DateConverter
	{
		public static DateTime ParseISODate (string dateString)
		{
			return DateTime.ParseExact (dateString, Formats.ISO8601, null);
		}

		public static string FormatAsISODate (DateTime date)
		{
			return date.ToString (Formats.ISO8601);
		}

		public static string FormatAsISODate (string date)
		{
			if (String.IsNullOrEmpty (date))
				return null;
			return DateTime.Parse (date).ToString (Formats.ISO8601);
		}

		public static string FormatAsISODate (object date)
		{
			if (date == null)
				return null;
			try {
				return FormatAsISODate (date.ToString ());
			} catch (FormatException) {
				return null;
			}
		}

		internal static class Formats 
		{
			/// <summary>
			/// zz writes the signed two-digit hour offset and 00 is literal text, so an offset of
			/// +02:00 ends the string in +0200.
			/// </summary>
			internal static readonly string ISO8601 = "yyyy-MM-ddTHH:mm:sszz00";
		}
	}
}
