/*
 * Builds a PostgreSQLDatabase from configuration; the DatabaseAssembler attribute on
 * PostgreSQLDatabase points Enterprise Library at this class.
 */
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

namespace EnterpriseLibraryContrib.Data.PostgreSQL {
	// Configuration/builder helper
	public class PostgreSQLDatabaseAssembler : IDatabaseAssembler {

        public Database Assemble(string name,
                                 ConnectionStringSettings connectionStringSettings,
                                 IConfigurationSource configurationSource) {
			// Only the connection string is read, so name and configurationSource have no effect;
			// a null connectionStringSettings throws NullReferenceException.
			return new PostgreSQLDatabase(connectionStringSettings.ConnectionString);
		}

	}

}
