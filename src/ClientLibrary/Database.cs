using System.Data;
using Npgsql;
using Obdalin.Forms.Properties;
using Obdalin.Framework;

namespace Obdalin.ClientLibrary
{
	/// <summary>
	/// Runs SQL on the database the ConnectionString setting names.
	/// </summary>
	internal static class Database
	{
		/// <summary>
		/// The rows the query returns, with key as their PrimaryKey when one is given.
		/// </summary>
		internal static ExchTable Fill(string sql, string key, params NpgsqlParameter[] parameters)
		{
			ExchTable table = new ExchTable();
			using (NpgsqlConnection connection = new NpgsqlConnection(Settings.Default.ConnectionString))
			using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
			{
				command.Parameters.AddRange(parameters);
				new NpgsqlDataAdapter(command).Fill(table);
			}
			if (key != null)
			{
				table.PrimaryKey = new DataColumn[] { table.Columns[key] };
			}
			return table;
		}

		/// <summary>
		/// Runs the statement and returns the number of rows it changed.
		/// </summary>
		internal static int Execute(string sql, params NpgsqlParameter[] parameters)
		{
			using (NpgsqlConnection connection = new NpgsqlConnection(Settings.Default.ConnectionString))
			using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
			{
				command.Parameters.AddRange(parameters);
				connection.Open();
				return command.ExecuteNonQuery();
			}
		}
	}
}
