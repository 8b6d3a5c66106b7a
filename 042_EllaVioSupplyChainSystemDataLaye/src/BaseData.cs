using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Globalization;

namespace EllaVio.SupplyChainSystem.DataLayer
{
    /// <summary>Base data class.</summary>
    public abstract class BaseData
    {
        /// <summary>Initializes a new instance of the BaseData class.</summary>
        protected BaseData()
        {
        }

        /// <summary>Gets a singleton DataHelper instance.</summary>
        /// <remarks>Helps in separating request for the database and loc.conf._</remarks>
        protected Database DataHelper
        {
            // The same Database object is returned on every call for a given instance, and it is
            // created from the "Database Instance" configuration entry when that instance is
            // constructed.
            get { return dataHelper; }
        }

        /// <summary>Gets a value from an IDataRecord.</summary>
        /// <param name="record">IDataRecord point at data to retrieve.</param>
        /// <param name="i">Column number to retrieve data from.</param>
        /// <returns>Column field value from IDataRecord.</returns>
        /// <remarks>If the value in the specified field is NULL, then a default value will be returned.</remarks>
        protected static object GetValue(IDataRecord record, int i)
        {
            if (!record.IsDBNull(i))
            {
                return record.GetValue(i);
            }
            // A NULL field yields the default of the column's own type, so an int column gives 0
            // and a string column gives null.
            return GetDefaultValue(record.GetFieldType(i));
        }

        /// <summary>Gets a value from an IDataRecord and converts the type.</summary>
        /// <param name="record">IDataRecord point at data to retrieve.</param>
        /// <param name="i">Column number to retrieve data from.</param>
        /// <param name="conversionType">Type to convert the data to.</param>
        /// <returns>Column field value from IDataRecord.</returns>
        /// <remarks>If the value in the specified field is NULL, then a default value will be returned.</remarks>
        protected static object GetValue(IDataRecord record, int i, Type conversionType)
        {
            if (!record.IsDBNull(i))
            {
                // Conversion uses the current culture, so a text value such as "1,5" converts to a
                // decimal differently on machines set to different cultures.
                return Convert.ChangeType(record.GetValue(i), conversionType, CultureInfo.CurrentCulture);
            }
            // The default follows the requested type rather than the column type, so asking for
            // int on a NULL text column yields 0.
            return GetDefaultValue(conversionType);
        }

        /// <summary>Gets a default value of a value type.</summary>
        /// <param name="type">Value type to receive the default value.</param>
        /// <returns>Default value of type passed.</returns>
        private static object GetDefaultValue(Type type)
        {
            // Reference types, including string, default to null, and Activator.CreateInstance is
            // reached only for value types.
            if (!type.IsValueType)
            {
                return null;
            }
            // For a value type this gives its zero value, such as 0, false or DateTime.MinValue.
            return Activator.CreateInstance(type);
        }

        /// <summary>Instantiate an instance of the Database.</summary>
        /// <remarks>Helps in separating request for the database and loc.conf.</remarks>
        private readonly Database dataHelper = DatabaseFactory.CreateDatabase("Database Instance");
    }
}
