/*
 * Reads typed column values from an IDataReader by ordinal and turns a database NULL into a fixed
 * default, so callers never receive DBNull: DateTime.MinValue for dates, 0 for numbers, false for
 * booleans and null for strings and objects.
 */
using System;
using System.Data;

namespace EllaVio.EmployeeReviews.DAL
{
	public class DataReaderHelper
	{
		public static DateTime GetDateTime(IDataReader reader, int i)
		{
			if (!reader.IsDBNull(i))
				return reader.GetDateTime(i);

			return DateTime.MinValue;
		}

		public static object GetObject(IDataReader reader, int i)
		{
			if (!reader.IsDBNull(i))
				return reader.GetValue(i);

			return null;
		}

		/// <summary>
		/// A NULL column and a stored 0 both come back as 0, so callers cannot tell them apart.
		/// </summary>
		public static int GetInt32(IDataReader reader, int i)
		{
			if (!reader.IsDBNull(i))
				return reader.GetInt32(i);

			return 0;
		}

		public static string GetString(IDataReader reader, int i)
		{
			if (!reader.IsDBNull(i))
				return reader.GetString(i);

			return null;
		}

		public static decimal GetDecimal(IDataReader reader, int i)
		{
			if (!reader.IsDBNull(i))
				return reader.GetDecimal(i);

			return 0;
		}

		public static bool GetBool(IDataReader reader, int i)
		{
			if (reader.IsDBNull(i))
				return false;

			return reader.GetBoolean(i);
		}
	}
}
