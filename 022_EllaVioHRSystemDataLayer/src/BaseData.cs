/*
 * Abstract base for the data classes: it opens one Enterprise Library Database per instance on
 * first use, under the configuration name "Database Instance", and offers static column readers
 * that turn a DBNull into a default value (DateTime.MinValue, 0, null, decimal zero or false)
 * instead of throwing.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace EllaVio.HRSystem.DataLayer
{
	public abstract class BaseData
	{
		private Database dataHelper;

		protected virtual Database DataHelper
		{
			get 
			{
				// Created on first access and reused by every later call on the same instance.
				if (dataHelper == null)
					dataHelper = DatabaseFactory.CreateDatabase("Database Instance");
			
				return dataHelper;
			}
		}
		
		protected static DateTime GetDateTime(IDataReader reader, int i)
		{
			return (reader.IsDBNull(i)) ? DateTime.MinValue : reader.GetDateTime(i);
		}

		protected static int GetInt32(IDataReader reader, int i)
		{
			return (reader.IsDBNull(i)) ? 0 : reader.GetInt32(i);
		}
		
		protected static string GetString(IDataReader reader, int i)
		{
			return (reader.IsDBNull(i)) ? null : reader.GetString(i);
		}

		protected static decimal GetDecimal(IDataReader reader, int i)
		{
			return (reader.IsDBNull(i)) ? decimal.Zero : reader.GetDecimal(i);
		}
		
		protected static object GetObject(IDataReader reader, int i)
		{
			return (reader.IsDBNull(i)) ? null : reader.GetValue(i);
		}

		/// <summary>
		/// A NULL bit reads as false, so callers cannot tell a stored false from a missing value.
		/// </summary>
		protected static bool GetBool(IDataReader reader, int i)
		{
			return (!reader.IsDBNull(i) && reader.GetBoolean(i));
		}
	}
}
