// Stand-in for System.Data.SqlClient: SQL Server can't be had here, so each class hands on to Npgsql
// and a local PostgreSQL. The connection string keeps its SQL Server form: Data Source is the host,
// Initial Catalog the database, and Integrated Security=True the OS user's own role.
using System;
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal readonly NpgsqlConnection Connection;

        public SqlConnection(string connectionString)
        {
            var sql = new SqlConnectionStringBuilder(connectionString);
            var postgres = new NpgsqlConnectionStringBuilder { Host = sql.DataSource, Database = sql.InitialCatalog };
            if (sql.IntegratedSecurity)
                postgres.Username = Environment.UserName;
            Connection = new NpgsqlConnection(postgres.ConnectionString);
        }

        public void Open() { Connection.Open(); }
        public void Close() { Connection.Close(); }
    }

    public class SqlCommand
    {
        readonly NpgsqlCommand command;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            command = new NpgsqlCommand(cmdText, connection.Connection);
        }

        public NpgsqlParameterCollection Parameters { get { return command.Parameters; } }
        public DbDataReader ExecuteReader() { return command.ExecuteReader(); }
        public int ExecuteNonQuery() { return command.ExecuteNonQuery(); }
    }

    public class SqlDataAdapter
    {
        readonly NpgsqlDataAdapter adapter;

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
        {
            adapter = new NpgsqlDataAdapter(selectCommandText, selectConnection.Connection);
        }

        public int Fill(DataSet dataSet, string srcTable) { return adapter.Fill(dataSet, srcTable); }
    }
}
