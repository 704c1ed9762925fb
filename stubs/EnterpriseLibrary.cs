// Stand-ins for Enterprise Library and CoreLab's PostgreSQLDirect, which no registry serves.
global using PgSqlDirectFactory = Npgsql.NpgsqlFactory;
global using PgSqlCommandBuilder = Npgsql.NpgsqlCommandBuilder;
global using PgSqlCommand = Npgsql.NpgsqlCommand;
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary {
	namespace Common.Configuration {
		public interface IConfigurationSource { }
	}

	namespace Data {
		public abstract class Database(string connectionString, DbProviderFactory dbProviderFactory) {
			protected abstract void DeriveParameters(DbCommand discoveryCommand);

			public object ExecuteScalar(string storedProcedureName, params object[] parameterValues) {
				using DbConnection connection = dbProviderFactory.CreateConnection();
				connection.ConnectionString = connectionString;
				connection.Open();
				using DbCommand command = connection.CreateCommand();
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = storedProcedureName;
				// This stub derives parameters again on every call and never checks that the value
				// count matches the parameter count; Enterprise Library instead caches derived
				// parameters and throws on a count mismatch.
				DeriveParameters(command);
				for (int i = 0; i < parameterValues.Length; i++)
					command.Parameters[i].Value = parameterValues[i];
				return command.ExecuteScalar();
			}
		}
	}

	namespace Data.Configuration {
		public interface IDatabaseAssembler {
			Database Assemble(string name, ConnectionStringSettings connectionStringSettings, Common.Configuration.IConfigurationSource configurationSource);
		}

		public class DatabaseAssemblerAttribute(Type assemblerType) : Attribute {
			public Type AssemblerType { get; } = assemblerType;
		}
	}
}

namespace CoreLab.PostgreSql { }
