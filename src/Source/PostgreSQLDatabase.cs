/*
 * Adapts the Enterprise Library Database base class to PostgreSQL. Connections and commands come
 * from the CoreLab PgSqlDirectFactory, and stored-procedure parameter discovery is handed to the
 * CoreLab command builder.
 */
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using CoreLab.PostgreSql;

namespace EnterpriseLibraryContrib.Data.PostgreSQL {
	[DatabaseAssembler(typeof(PostgreSQLDatabaseAssembler))]
    public class PostgreSQLDatabase : Database {
        
		private string connectionString;

		public PostgreSQLDatabase(string connectionString)
			: base(connectionString, PgSqlDirectFactory.Instance) {
			this.connectionString = connectionString;
		}


		/// <summary>
		/// The cast expects a command created by this database's PgSql factory; any other DbCommand
		/// type throws InvalidCastException.
		/// </summary>
		protected override void DeriveParameters(DbCommand discoveryCommand) {
			PgSqlCommandBuilder.DeriveParameters((PgSqlCommand)discoveryCommand);
		}

	}
}
