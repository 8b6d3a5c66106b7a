// Stand-in for Enterprise Library 1.x Data: the members the data layers call, over SqlClient.
// An instance's connection string is read from dataconfiguration.config in the program's folder.
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// Creates the Database of a named instance from dataconfiguration.config:
	/// &lt;instance name="..." connectionString="..."/&gt; names a &lt;connectionString&gt; whose
	/// &lt;parameter name="..." value="..."/&gt; pairs make the SqlClient connection string.
	/// </summary>
	public sealed class DatabaseFactory
	{
		private DatabaseFactory()
		{
		}

		public static Database CreateDatabase(string instanceName)
		{
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dataconfiguration.config");
			XmlDocument config = new XmlDocument();
			config.Load(file);
			XmlElement instance = (XmlElement)config.SelectSingleNode(
				String.Format("//instances/instance[@name='{0}']", instanceName));
			if (instance == null)
			{
				throw new ArgumentException(String.Format("No database instance '{0}' in {1}", instanceName, file));
			}
			StringBuilder connectionString = new StringBuilder();
			foreach (XmlElement parameter in config.SelectNodes(String.Format(
				"//connectionStrings/connectionString[@name='{0}']/parameters/parameter", instance.GetAttribute("connectionString"))))
			{
				connectionString.AppendFormat("{0}={1};", parameter.GetAttribute("name"), parameter.GetAttribute("value"));
			}
			// The instance's type entry is not read, so this stub always builds a SqlDatabase;
			// Enterprise Library creates whatever database class that entry names.
			return new SqlDatabase(connectionString.ToString());
		}
	}

	/// <summary>A database reached through one connection string.</summary>
	public abstract class Database
	{
		public abstract IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues);

		public abstract IDataReader ExecuteReader(DBCommandWrapper command);

		public abstract object ExecuteScalar(string storedProcedureName, params object[] parameterValues);

		public abstract int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues);

		public abstract DBCommandWrapper GetSqlStringCommandWrapper(string query);
	}

	/// <summary>A command with its parameters, ready to run on a Database.</summary>
	public abstract class DBCommandWrapper
	{
		public abstract void AddInParameter(string name, DbType dbType, object value);
	}

	/// <summary>SQL Server through SqlClient.</summary>
	internal class SqlDatabase : Database
	{
		private readonly string connectionString;

		internal SqlDatabase(string connectionString)
		{
			this.connectionString = connectionString;
		}

		public override IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues)
		{
			// Enterprise Library first asks the server for the procedure's parameters and assigns
			// the values to them; this stub sends the values without names or types.
			return ExecuteReader(StoredProcedure(storedProcedureName, parameterValues));
		}

		public override IDataReader ExecuteReader(DBCommandWrapper command)
		{
			SqlCommand sqlCommand = ((SqlCommandWrapper)command).Command;
			sqlCommand.Connection = new SqlConnection(connectionString);
			sqlCommand.Connection.Open();
			try
			{
				return sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				sqlCommand.Connection.Close();
				throw;
			}
		}

		public override object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
		{
			SqlCommand command = ((SqlCommandWrapper)StoredProcedure(storedProcedureName, parameterValues)).Command;
			using (command.Connection = new SqlConnection(connectionString))
			{
				command.Connection.Open();
				return command.ExecuteScalar();
			}
		}

		public override int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
		{
			SqlCommand command = ((SqlCommandWrapper)StoredProcedure(storedProcedureName, parameterValues)).Command;
			using (command.Connection = new SqlConnection(connectionString))
			{
				command.Connection.Open();
				return command.ExecuteNonQuery();
			}
		}

		public override DBCommandWrapper GetSqlStringCommandWrapper(string query)
		{
			return new SqlCommandWrapper(query, CommandType.Text);
		}

		/// <summary>
		/// The values are sent without names, so the server gives them to the procedure's
		/// parameters in their order.
		/// </summary>
		private static DBCommandWrapper StoredProcedure(string storedProcedureName, object[] parameterValues)
		{
			SqlCommandWrapper wrapper = new SqlCommandWrapper(storedProcedureName, CommandType.StoredProcedure);
			foreach (object value in parameterValues)
			{
				SqlParameter parameter = new SqlParameter();
				parameter.Value = value == null ? DBNull.Value : value;
				wrapper.Command.Parameters.Add(parameter);
			}
			return wrapper;
		}
	}

	internal class SqlCommandWrapper : DBCommandWrapper
	{
		internal readonly SqlCommand Command;

		internal SqlCommandWrapper(string commandText, CommandType commandType)
		{
			Command = new SqlCommand(commandText);
			Command.CommandType = commandType;
		}

		public override void AddInParameter(string name, DbType dbType, object value)
		{
			SqlParameter parameter = new SqlParameter(name, value == null ? DBNull.Value : value);
			parameter.DbType = dbType;
			Command.Parameters.Add(parameter);
		}
	}
}
