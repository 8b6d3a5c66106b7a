/*
 * Base for data-access classes: holds one Enterprise Library database object, wraps SQL text plus
 * a SqlParameter list into a command wrapper, and reads nullable columns as plain values with a
 * sentinel for NULL, which AsObject turns back into null for dates.
 */
using System;
using System.Data;
using Info=Microsoft.Practices.EnterpriseLibrary.Data;

namespace EllaVio.TaskSystem.DataLayer
{

    public abstract class BaseData
    {
        private Info.Database dataHelper = Info.DatabaseFactory.CreateDatabase("Database Instance");
    
        protected virtual Info.Database DataHelper
        {
            get { return dataHelper; }
        }

        /// <summary>
        /// Copies each parameter's name, DbType and value as an input parameter; any failure, such
        /// as a null list or an element that is not a SqlParameter, is rethrown as a DataException
        /// without the inner error.
        /// </summary>
        protected Info.DBCommandWrapper DBCommandWrap(string command, System.Collections.ArrayList parameters)
        {
            Info.DBCommandWrapper dbWrap = DataHelper.GetSqlStringCommandWrapper(command);
            try
            {
                foreach (System.Data.SqlClient.SqlParameter sqlParam in parameters)
                {
                    dbWrap.AddInParameter(sqlParam.ParameterName, sqlParam.DbType, sqlParam.Value);
                }
            }
            catch
            {
                throw new DataException("BaseData: Paramater Wrapping Failed");
            }
            return dbWrap;
        }

        /// <summary>
        /// A NULL column yields DateTime.MinValue, which AsObject maps back to null.
        /// </summary>
        protected static DateTime GetDateTime(IDataRecord record, int i)
        {
            return !record.IsDBNull(i) ? record.GetDateTime(i) : DateTime.MinValue;
        }

        protected static int GetInt32(IDataRecord record, int i)
        {
            return !record.IsDBNull(i) ? record.GetInt32(i) : default(Int32);
        }

        protected static string GetString(IDataRecord record, int i)
        {
            return !record.IsDBNull(i) ? record.GetString(i) : null;
        }

        protected static byte GetByte(IDataRecord record, int i)
        {
            return !record.IsDBNull(i) ? record.GetByte(i) : default(byte);
        }

        protected static object AsObject(DateTime dt)
        {
            return(dt!=DateTime.MinValue?dt:(object)null);
        }
    }
}
