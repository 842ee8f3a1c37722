// Stand-in for SQL Server LocalDB, which cannot run here: it attaches the file that a
// connection string's AttachDbFilename names as schema dbo of an in-memory SQLite database,
// so that DBDataContext's T-SQL is answered by SQLite.
namespace Intel8008Emulator.Database {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.IO;
	using Mono.Data.Sqlite;

	public static class LocalDb {
		const string DataDirectory = "|DataDirectory|";

		public static IDbConnection Open(string connectionString) {
			string file = new SqlConnectionStringBuilder(connectionString).AttachDBFilename;
			if (file.StartsWith(DataDirectory, StringComparison.OrdinalIgnoreCase)) {
				string folder = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
				file = Path.Combine(folder, file.Substring(DataDirectory.Length).TrimStart('\\'));
			}
			file = file.Replace('\\', Path.DirectorySeparatorChar);
			bool created = !File.Exists(file);
			var connection = new SqliteConnection("Data Source=:memory:");
			connection.Open();
			using (var command = connection.CreateCommand()) {
				command.CommandText = "ATTACH DATABASE @file AS dbo";
				command.Parameters.Add(new SqliteParameter("@file", file));
				command.ExecuteNonQuery();
				if (created) {
					command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "data.sql"));
					command.ExecuteNonQuery();
				}
			}
			return connection;
		}
	}
}
