// A stand-in for SQL Server, for the tests and the example; it is no part of the product.
// It listens on a TCP port of this machine, speaks just the TDS that Mono's SqlClient uses, and
// hands every statement to SQLite (Mono.Data.Sqlite) with the few rewrites SQLite needs. It keeps
// the database in a fresh folder at each start and first runs the script named on its command
// line (batches split at GO lines), as sqlcmd -i would. Sign-in is not rebuilt: any login is
// accepted. Usage: mono SqlServer.exe schema.sql [port]
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

/// <summary>
/// Each accepted connection gets its own thread and Session. Serve loops reading one message at a
/// time, which may span several packets, answers it through Respond, and sends the reply, built
/// whole in memory, in packets of at most 4088 payload bytes. Respond decodes the packet type and
/// hands SQL to Session.Execute, which rewrites a few SQL Server forms for SQLite and writes
/// result, done and error tokens into the reply. All sessions open the same SQLite file. A CREATE
/// SCHEMA run in any session is attached as its own file to that session and, through the locked
/// Schemas list, to every session opened later, but not to sessions already open. Unlike SQL
/// Server, which parses a batch as a whole, Execute cuts it at blank lines and at semicolons ending
/// a line, so a statement with a blank line inside runs as two.
/// </summary>
static class SqlServer
{
	static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
	static readonly DbProviderFactory Sqlite = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
	static readonly List<string> Schemas = new List<string>();
	static string folder;

	static int Main(string[] args)
	{
		folder = Path.Combine(Path.GetTempPath(), "sqlserver-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		if (args.Length > 0)
		{
			var session = new Session();
			foreach (string batch in Regex.Split(File.ReadAllText(args[0]), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
			{
				string error = session.Execute(batch, new Dictionary<string, object>(), new BinaryWriter(new MemoryStream()), 0xFD);
				if (error != null)
				{
					Console.Error.WriteLine(args[0] + ": " + error);
					return 1;
				}
			}
		}
		int port = args.Length > 1 ? int.Parse(args[1]) : 1433;
		var listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Console.WriteLine("listening on port " + port);
		while (true)
		{
			TcpClient client = listener.AcceptTcpClient();
			new Thread(() =>
			{
				try { Serve(client); }
				catch (Exception e) { Console.Error.WriteLine(e.Message); } // ends that session only
			}) { IsBackground = true }.Start();
		}
	}

	static void Serve(TcpClient client)
	{
		using (client)
		using (var session = new Session())
		{
			NetworkStream stream = client.GetStream();
			while (true)
			{
				byte type = 0, status = 0;
				var message = new MemoryStream();
				var header = new byte[8];
				do
				{
					if (!ReadExactly(stream, header))
						return;
					if (message.Length == 0)
					{
						type = header[0];
						status = header[1];
					}
					var payload = new byte[(header[2] << 8 | header[3]) - 8];
					if (!ReadExactly(stream, payload))
						return;
					message.Write(payload, 0, payload.Length);
				} while ((header[1] & 0x01) == 0);
				if ((status & 0x08) != 0)
					session.Rollback();
				var reply = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
				Respond(session, type, message.ToArray(), reply);
				Send(stream, ((MemoryStream)reply.BaseStream).ToArray());
			}
		}
	}

	static void Respond(Session session, byte type, byte[] message, BinaryWriter w)
	{
		switch (type)
		{
			case 0x12: // PRELOGIN: VERSION 10.0, ENCRYPTION not supported
				w.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 10, 0, 0, 0, 0, 0, 2 });
				break;
			case 0x10: // LOGIN7: collation, LOGINACK for TDS 7.4 and version 10.0, DONE
				w.Write(new byte[] { 0xE3, 8, 0, 7, 5 });
				w.Write(Collation);
				w.Write((byte)0);
				const string name = "SQL Server";
				w.Write((byte)0xAD);
				w.Write((ushort)(10 + 2 * name.Length));
				w.Write(new byte[] { 1, 0x74, 0, 0, 4 });
				WriteBVarChar(w, name);
				w.Write(new byte[] { 10, 0, 0, 0 });
				WriteDone(w, 0xFD, 0, 0);
				break;
			case 0x01: // SQL batch
			{
				int start = BitConverter.ToInt32(message, 0);
				string text = Encoding.Unicode.GetString(message, start, message.Length - start);
				string error = session.Execute(text, new Dictionary<string, object>(), w, 0xFD);
				WriteDone(w, 0xFD, error == null ? 0 : 0x02, 0);
				break;
			}
			case 0x03: // RPC: sp_executesql with @stmt, @params and the values
			{
				int p = BitConverter.ToInt32(message, 0);
				if (BitConverter.ToUInt16(message, p) != 0xFFFF || BitConverter.ToUInt16(message, p + 2) != 10)
					throw new NotSupportedException("only sp_executesql is supported");
				p += 6;
				var values = new List<KeyValuePair<string, object>>();
				while (p < message.Length)
				{
					string paramName = Encoding.Unicode.GetString(message, p + 1, 2 * message[p]);
					p += 1 + 2 * message[p] + 1;
					values.Add(new KeyValuePair<string, object>(paramName, ReadValue(message, ref p)));
				}
				var parameters = new Dictionary<string, object>();
				for (int i = 2; i < values.Count; i++)
					parameters[values[i].Key] = values[i].Value;
				string error = session.Execute((string)values[0].Value, parameters, w, 0xFF);
				WriteDone(w, 0xFE, error == null ? 0 : 0x02, 0);
				break;
			}
			case 0x0E: // transaction manager: begin, commit, rollback
			{
				int request = BitConverter.ToUInt16(message, BitConverter.ToInt32(message, 0));
				string sql = request == 5 ? "BEGIN" : request == 7 ? "COMMIT" : request == 8 ? "ROLLBACK" : null;
				if (sql == null)
					throw new NotSupportedException("transaction request " + request);
				string error = session.Execute(sql, new Dictionary<string, object>(), w, 0xFD);
				WriteDone(w, 0xFD, error == null ? 0 : 0x02, 0);
				break;
			}
			case 0x06: // attention
				WriteDone(w, 0xFD, 0x20, 0);
				break;
			default:
				throw new NotSupportedException("TDS packet type " + type);
		}
	}

	static object ReadValue(byte[] m, ref int p)
	{
		byte type = m[p++];
		if (type == 0xE7) // NVARCHAR, in the PLP format when its maximum length is 0xFFFF
		{
			int max = BitConverter.ToUInt16(m, p);
			p += 2 + Collation.Length;
			if (max != 0xFFFF)
			{
				int length = BitConverter.ToUInt16(m, p);
				p += 2;
				if (length == 0xFFFF)
					return null;
				p += length;
				return Encoding.Unicode.GetString(m, p - length, length);
			}
			ulong total = BitConverter.ToUInt64(m, p);
			p += 8;
			if (total == ulong.MaxValue)
				return null;
			var text = new StringBuilder();
			for (int chunk; (chunk = BitConverter.ToInt32(m, p)) != 0; p += chunk)
			{
				p += 4;
				text.Append(Encoding.Unicode.GetString(m, p, chunk));
			}
			p += 4;
			return text.ToString();
		}
		if (type != 0x26 && type != 0x68 && type != 0x6F)
			throw new NotSupportedException("TDS type 0x" + type.ToString("X2"));
		p++; // maximum length
		int size = m[p++];
		p += size;
		if (size == 0)
			return null;
		if (type == 0x68)
			return m[p - 1] != 0;
		if (type == 0x6F)
			return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, p - 8)).AddTicks(BitConverter.ToUInt32(m, p - 4) * 100000L / 3);
		return size == 8 ? BitConverter.ToInt64(m, p - 8) : size == 4 ? BitConverter.ToInt32(m, p - 4) : size == 2 ? BitConverter.ToInt16(m, p - 2) : (object)m[p - 1];
	}

	sealed class Session : IDisposable
	{
		readonly DbConnection connection = Sqlite.CreateConnection();

		public Session()
		{
			connection.ConnectionString = "Data Source=" + Path.Combine(folder, "database.db");
			connection.Open();
			Run("PRAGMA foreign_keys=ON");
			Run("PRAGMA busy_timeout=10000");
			lock (Schemas)
				foreach (string schema in Schemas)
					Attach(schema);
		}

		void Attach(string schema)
		{
			Run("ATTACH DATABASE '" + Path.Combine(folder, schema + ".db") + "' AS [" + schema + "]");
		}

		void Run(string sql)
		{
			using (DbCommand command = connection.CreateCommand())
			{
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}
		}

		public void Rollback()
		{
			try { Run("ROLLBACK"); } catch (DbException) { } // none was open
		}

		// Runs each statement of the text and writes its results; returns the error that stopped it.
		public string Execute(string text, Dictionary<string, object> parameters, BinaryWriter w, byte done)
		{
			text = Regex.Replace(text, @"CONVERT\(Int,\s*SCOPE_IDENTITY\(\)\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"\bINT\s+IDENTITY\s*(\(\s*\d+\s*,\s*\d+\s*\))?\s*PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"\bREFERENCES\s+\[?\w+\]?\.", "REFERENCES ", RegexOptions.IgnoreCase);
			foreach (string part in Regex.Split(text, @"\r?\n[ \t]*\r?\n|;[ \t]*(?:\r?\n|$)"))
			{
				string sql = Regex.Replace(part, @"^(\s*--[^\n]*)+", "").Trim();
				if (sql.Length == 0)
					continue;
				// Only a leading SELECT TOP (n) with parentheses becomes LIMIT n. TOP without
				// parentheses, or TOP inside a subquery, reaches SQLite unchanged; SQLite has no
				// TOP, so the statement fails where SQL Server would run it.
				Match top = Regex.Match(sql, @"^SELECT\s+TOP\s*\(([^)]*)\)", RegexOptions.IgnoreCase);
				if (top.Success)
					sql = "SELECT" + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
				Match schema = Regex.Match(sql, @"^CREATE\s+SCHEMA\s+\[?(\w+)\]?$", RegexOptions.IgnoreCase);
				try
				{
					if (schema.Success)
					{
						Attach(schema.Groups[1].Value);
						lock (Schemas)
							Schemas.Add(schema.Groups[1].Value);
						WriteDone(w, done, 0x01, 0);
						continue;
					}
					using (DbCommand command = connection.CreateCommand())
					{
						command.CommandText = sql;
						foreach (KeyValuePair<string, object> value in parameters)
						{
							DbParameter parameter = command.CreateParameter();
							parameter.ParameterName = value.Key;
							parameter.Value = value.Value ?? DBNull.Value;
							command.Parameters.Add(parameter);
						}
						using (DbDataReader reader = command.ExecuteReader())
						{
							if (reader.FieldCount == 0)
							{
								WriteDone(w, done, 0x11, Math.Max(reader.RecordsAffected, 0));
								continue;
							}
							var rows = new List<object[]>();
							var declared = new string[reader.FieldCount];
							for (int i = 0; i < declared.Length; i++)
								declared[i] = reader.GetDataTypeName(i);
							while (reader.Read())
							{
								var row = new object[reader.FieldCount];
								reader.GetValues(row);
								rows.Add(row);
							}
							WriteResults(w, reader, declared, rows);
							WriteDone(w, done, 0x11, rows.Count);
						}
					}
				}
				catch (Exception e)
				{
					w.Write((byte)0xAA);
					string message = e.Message, server = "localhost";
					w.Write((ushort)(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4));
					// Every failure, whatever its cause, goes out as error number 50000 with state
					// 1 and class 16 and the exception's message, where SQL Server sends the real
					// error's own number, so a caller reading SqlException.Number sees only 50000.
					w.Write(50000);
					w.Write((byte)1);
					w.Write((byte)16);
					w.Write((ushort)message.Length);
					w.Write(message.ToCharArray());
					WriteBVarChar(w, server);
					WriteBVarChar(w, "");
					w.Write(1);
					return message;
				}
			}
			return null;
		}

		public void Dispose()
		{
			connection.Dispose();
		}
	}

	// Column types: i INTN 4, b BITN, d DATETIMN, s NVARCHAR. A column with no declared type
	// (an expression) takes the type of its first value that isn't null.
	static void WriteResults(BinaryWriter w, DbDataReader reader, string[] declared, List<object[]> rows)
	{
		var kinds = new char[declared.Length];
		w.Write((byte)0x81);
		w.Write((ushort)kinds.Length);
		for (int i = 0; i < kinds.Length; i++)
		{
			string name = declared[i].ToUpperInvariant();
			object sample = null;
			foreach (object[] row in rows)
				if (sample == null && !(row[i] is DBNull))
					sample = row[i];
			kinds[i] = name.Contains("INT") ? 'i' : name.Contains("BIT") ? 'b' : name.Contains("DATE") ? 'd'
				: name.Contains("CHAR") || name.Contains("TEXT") ? 's'
				: sample is bool ? 'b' : sample is DateTime ? 'd' : sample is string ? 's' : 'i';
			w.Write(0);
			w.Write((ushort)0x0001);
			if (kinds[i] == 's')
			{
				w.Write((byte)0xE7);
				w.Write((ushort)8000);
				w.Write(Collation);
			}
			else
				w.Write(kinds[i] == 'i' ? new byte[] { 0x26, 4 } : kinds[i] == 'b' ? new byte[] { 0x68, 1 } : new byte[] { 0x6F, 8 });
			WriteBVarChar(w, reader.GetName(i));
		}
		foreach (object[] row in rows)
		{
			w.Write((byte)0xD1);
			for (int i = 0; i < kinds.Length; i++)
			{
				object value = row[i] is DBNull ? null : row[i];
				if (kinds[i] == 's')
				{
					string text = value == null ? null : Convert.ToString(value);
					w.Write(text == null ? (ushort)0xFFFF : (ushort)(2 * text.Length));
					if (text != null)
						w.Write(text.ToCharArray());
				}
				else if (value == null)
					w.Write((byte)0);
				else if (kinds[i] == 'i')
				{
					w.Write((byte)4);
					w.Write(Convert.ToInt32(value));
				}
				else if (kinds[i] == 'b')
				{
					w.Write((byte)1);
					w.Write(Convert.ToBoolean(value));
				}
				else
				{
					DateTime time = value as DateTime? ?? DateTime.Parse(Convert.ToString(value));
					long units = (long)Math.Round(time.TimeOfDay.Ticks * 3 / 100000.0);
					w.Write((byte)8);
					w.Write((int)(time.Date - new DateTime(1900, 1, 1)).TotalDays + (int)(units / 25920000));
					w.Write((uint)(units % 25920000));
				}
			}
		}
	}

	// DONE (0xFD), DONEINPROC (0xFF) or DONEPROC (0xFE); status 0x01 more, 0x02 error, 0x10 count.
	static void WriteDone(BinaryWriter w, byte token, int status, long count)
	{
		w.Write(token);
		w.Write((ushort)status);
		w.Write((ushort)0);
		w.Write(count);
	}

	static void WriteBVarChar(BinaryWriter w, string text)
	{
		w.Write((byte)text.Length);
		w.Write(text.ToCharArray());
	}

	static void Send(Stream stream, byte[] data)
	{
		byte packet = 1;
		for (int offset = 0; ; offset += 4088)
		{
			int size = Math.Min(4088, data.Length - offset);
			bool last = offset + size == data.Length;
			stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0, packet++, 0 }, 0, 8);
			stream.Write(data, offset, size);
			if (last)
				break;
		}
	}

	static bool ReadExactly(Stream stream, byte[] buffer)
	{
		for (int read = 0, n; read < buffer.Length; read += n)
			if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
				return false;
		return true;
	}
}
