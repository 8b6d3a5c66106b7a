/*
 * Reads typed columns from an IDataReader by ordinal, turning a database NULL into a default value
 * (DateTime.MinValue, 0, null or false) instead of calling the typed getter on it. The Optional
 * variants also report through their return value whether a real value was present.
 */
using System;
using System.Data;
using System.Xml.Serialization;

namespace EllaVio.ExpenseReports.DAL
{
	public class DataReaderHelper
	{
		/// <summary>
		/// On NULL this returns false and stores DateTime.MinValue, so callers can tell a missing
		/// date from a stored one, which GetDateTime cannot.
		/// </summary>
		public static bool GetDateTimeOptional(IDataReader reader, int i, ref DateTime field)
		{
			if(reader.IsDBNull(i))
			{
				field = DateTime.MinValue;
				return false;
			}
			else
			{
				field = reader.GetDateTime(i);
				return true;
			}
		}

		public static DateTime GetDateTime(IDataReader reader, int i)
		{
			return reader.IsDBNull(i) ? DateTime.MinValue : reader.GetDateTime(i);
		}

		/// <summary>
		/// Returns null rather than DBNull.Value, so callers can test the result with a plain null
		/// check.
		/// </summary>
		public static object GetObject(IDataReader reader, int i)
		{
			return reader.IsDBNull(i) ? null : reader.GetValue(i);
		}

		public static int GetInt32(IDataReader reader, int i)
		{
			return reader.IsDBNull(i) ? 0 : reader.GetInt32(i);
		}

		public static string GetString(IDataReader reader, int i)
		{
			return reader.IsDBNull(i) ? null : reader.GetString(i);
		}

		public static decimal GetDecimal(IDataReader reader, int i)
		{
			return reader.IsDBNull(i) ? 0.0M : reader.GetDecimal(i);
		}

		public static bool GetDecimalOptional(IDataReader reader, int i, ref decimal field)
		{
			if(reader.IsDBNull(i))
			{
				field = 0.0M;
				return false;
			}
			else
			{
				field = reader.GetDecimal(i);
				return true;
			}
		}

		public static bool GetBool(IDataReader reader, int i)
		{
			return reader.IsDBNull(i) ? false : reader.GetBoolean(i);
		}

		public static bool GetBoolOptional(IDataReader reader, int i, ref bool field)
		{
			if(reader.IsDBNull(i))
			{
				field = false;
				return false;
			}
			else
			{
				field = reader.GetBoolean(i);
				return true;
			}
		}
	}
}
