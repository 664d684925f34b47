using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Starts the SQL Server stand-in (stubs/SqlServer) on this machine's port 1433, where the
// default setting points, with src/schema.sql; the database tests share it one at a time.
public sealed class SqlServerFixture : IDisposable
{
	public const string ConnectionString = "Data Source=localhost;Initial Catalog=QUAVARIAOnlieDB;User ID=tests;Password=tests";

	readonly Process server;

	public SqlServerFixture()
	{
		string folder = AppDomain.CurrentDomain.BaseDirectory;
		server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "SqlServer.exe") + "\" \"" + Path.Combine(folder, "schema.sql") + "\"")
		{
			UseShellExecute = false,
			RedirectStandardOutput = true,
			RedirectStandardError = true,
		});
		string line = server.StandardOutput.ReadLine();
		if (line == null || !line.StartsWith("listening"))
			throw new InvalidOperationException("the SQL Server stand-in did not start: " + server.StandardError.ReadToEnd());
	}

	public void Dispose()
	{
		server.Kill();
		server.WaitForExit();
	}
}

[CollectionDefinition("database")]
public class DatabaseCollection : ICollectionFixture<SqlServerFixture>
{
}
