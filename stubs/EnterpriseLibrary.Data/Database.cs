// Stand-in for Enterprise Library's Data Access Application Block
// (Microsoft.Practices.EnterpriseLibrary.Data), which no package registry serves. It holds only the
// members that DomainsOnFireCore calls and hands every call on to PostgreSQL through Npgsql: the
// stored procedure [dbo].X or [dbo].[X] runs as the function dbo.X, and a parameter @Name is the
// function's parameter name in lower case.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        /// <summary>
        /// Takes the connection string of that name from the host's config file.
        /// </summary>
        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
            {
                throw new ConfigurationErrorsException("No connection string named \"" + name + "\" in the config file.");
            }
            return new Database(settings.ConnectionString);
        }
    }

    public class Database
    {
        private readonly string connectionString;

        static Database()
        {
            // A stored-procedure command then runs SELECT * FROM name("param" => value, ...): omitted
            // parameters take the function's defaults and output parameters are read from the row.
            AppContext.SetSwitch("Npgsql.EnableStoredProcedureCompatMode", true);
        }

        public Database(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            NpgsqlCommand command = new NpgsqlCommand(storedProcedureName.Replace("[", "").Replace("]", ""));
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        /// <summary>
        /// The PostgreSQL type is taken from the value, as the function declares it; a null goes untyped.
        /// </summary>
        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            command.Parameters.Add(new NpgsqlParameter(ParameterName(name), value ?? DBNull.Value));
        }

        public void AddOutParameter(DbCommand command, string name, DbType dbType, int size)
        {
            NpgsqlParameter parameter = new NpgsqlParameter(ParameterName(name), dbType);
            parameter.Size = size;
            parameter.Direction = ParameterDirection.Output;
            command.Parameters.Add(parameter);
        }

        public object GetParameterValue(DbCommand command, string name)
        {
            return command.Parameters[ParameterName(name)].Value;
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            DataSet dataSet = new DataSet();
            using (Open(command))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter((NpgsqlCommand)command))
            {
                adapter.Fill(dataSet);
            }
            return dataSet;
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (Open(command))
            {
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (Open(command))
            {
                return command.ExecuteScalar();
            }
        }

        private NpgsqlConnection Open(DbCommand command)
        {
            NpgsqlConnection connection = new NpgsqlConnection(connectionString);
            connection.Open();
            command.Connection = connection;
            return connection;
        }

        private static string ParameterName(string name)
        {
            return name.TrimStart('@').ToLowerInvariant();
        }
    }
}
