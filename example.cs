/*
 * Calls the stored procedure named by the first argument with the remaining arguments as its
 * values and prints the scalar result.
 */
#:project src
using System.Configuration;
using EnterpriseLibraryContrib.Data.PostgreSQL;

var settings = new ConnectionStringSettings("pg", "Host=localhost;Username=postgres;Password=postgres");
var database = new PostgreSQLDatabaseAssembler().Assemble("pg", settings, null);
Console.WriteLine(database.ExecuteScalar(args[0], args[1..]));
