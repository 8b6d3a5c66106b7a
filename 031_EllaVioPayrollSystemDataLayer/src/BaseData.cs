/*
 * Gives data-access classes a shared Enterprise Library database and column readers that tolerate
 * nulls. Subclasses run commands through DataHelper and map each column with the Get helpers,
 * which turn a database null into a default value instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace EllaVio.PayrollSystem.DataLayer
{
    public abstract class BaseData
    {
        private Database dataHelper;
        private string connectionString;

        protected virtual Database DataHelper
        {
            get
            {
                // The database is created on first access from the configured entry of that name,
                // then reused by the same object.
                if (this.dataHelper == null)
                {
                    this.dataHelper = DatabaseFactory.CreateDatabase("Database Instance");
                }
                return this.dataHelper;
            }
        }

        protected static DateTime GetDateTime(IDataRecord record, int i)
        {
            if (!record.IsDBNull(i))
                return record.GetDateTime(i);
            else
                return DateTime.MinValue;
        }

        protected static int GetInt32(IDataRecord record, int i)
        {
            if (!record.IsDBNull(i))
                return record.GetInt32(i);
            else
                return 0;
        }

        protected static decimal GetDecimal(IDataRecord record, int i)
        {
            if (!record.IsDBNull(i))
                return record.GetDecimal(i);
            else
                return 0m;
        }

        protected static string GetString(IDataRecord record, int i)
        {
            // Null comes back as null here, unlike the value-type helpers, so callers must handle
            // it.
            if (!record.IsDBNull(i))
                return record.GetString(i);
            else
                return null;
        }
    }
}
