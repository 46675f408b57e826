/*
 * Turns a database field value into a nullable struct: DBNull becomes null, and anything else is
 * unboxed to T.
 */
using System;

namespace Zennelia.QuickTicket.Broker.Data
{
	static class DBNullUtils
	{
		internal static T? GetValue<T> (object value) where T : struct
		{
			if (value == DBNull.Value)
				return null;
			else
				return (T)value;
		}
	}
}
