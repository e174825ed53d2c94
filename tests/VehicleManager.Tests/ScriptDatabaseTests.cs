/*
 * Checks FirebirdDatabase running small scripts of the tests' own, from files and from readers,
 * and ConnectionTester on a good file and on an unreachable path. Each test instance works in its
 * own temporary folder, and Dispose removes that folder after the test. Scalar reads results back
 * on its own embedded connection.
 */
using System;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.VehicleMaintenance.DataAccess;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// FirebirdDatabase with scripts of its own, and ConnectionTester, on embedded files in a temporary folder.
	/// </summary>
	public class ScriptDatabaseTests : IDisposable
	{
		/// <summary>
		/// Two statements ending in semicolons: a version table and its first row, version 1.
		/// </summary>
		private const string Script = "CREATE TABLE SCHEMAVERSION (SCHEMAVERSION INTEGER);\nINSERT INTO SCHEMAVERSION VALUES (1);\n";
		private readonly string folder = Path.Combine(Path.GetTempPath(), "vmtest-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			// Pooled connections are cleared first so that none still holds a database file when
			// the folder is deleted.
			FbConnection.ClearAllPools();
			Directory.Delete(folder, true);
		}

		private string Write(string name, string text)
		{
			Directory.CreateDirectory(folder);
			string path = Path.Combine(folder, name);
			File.WriteAllText(path, text);
			return path;
		}

		private static object Scalar(string dbPath, string sql)
		{
			using (FbConnection con = new FbConnection("Database=" + dbPath + ";ServerType=1;User=SYSDBA;Password=masterkey"))
			{
				con.Open();
				return new FbCommand(sql, con).ExecuteScalar();
			}
		}

		[Fact]
		public void CreateFromScriptFileThenUpdateSchemaFromFileAndReader()
		{
			// The db subfolder does not exist yet, so Create has to make it.
			string dbPath = Path.Combine(folder, "db", "test.fdb");
			FirebirdDatabase db = new FirebirdDatabase(dbPath);
			db.Create(Write("create.sql", Script));
			Assert.Equal(1, Convert.ToInt32(Scalar(dbPath, "SELECT MAX(SCHEMAVERSION) FROM SCHEMAVERSION")));

			db.UpdateSchema(Write("update.sql", "INSERT INTO SCHEMAVERSION VALUES (2);"));
			// SET TERM switches the statement end to ^ so the semicolons inside the procedure body
			// do not split it, then switches back. The procedure returns 3, so the highest version
			// becomes 3.
			db.UpdateSchema(new StringReader("SET TERM ^ ;\nCREATE PROCEDURE P_THREE RETURNS (V INTEGER) AS BEGIN V = 3; SUSPEND; END^\nSET TERM ; ^\nINSERT INTO SCHEMAVERSION SELECT V FROM P_THREE;"));
			Assert.Equal(3, Convert.ToInt32(Scalar(dbPath, "SELECT MAX(SCHEMAVERSION) FROM SCHEMAVERSION")));
		}

		[Fact]
		public void CreateFromReaderAndTheRefusals()
		{
			string dbPath = Path.Combine(folder, "reader.fdb");
			FirebirdDatabase db = new FirebirdDatabase(dbPath);
			db.CreateFromScript(new StringReader(Script));
			Assert.True(File.Exists(dbPath));

			// Creating over an existing file is refused, whether the script comes from a reader or
			// from a file.
			Assert.Throws<InvalidOperationException>(() => db.CreateFromScript(new StringReader(Script)));
			Assert.Throws<InvalidOperationException>(() => db.Create(Write("again.sql", Script)));
			// A missing script file and a null reader are both reported as FileNotFoundException.
			Assert.Throws<FileNotFoundException>(() => db.UpdateSchema(Path.Combine(folder, "missing.sql")));
			Assert.Throws<FileNotFoundException>(() => db.UpdateSchema((TextReader)null));

			FirebirdDatabase other = new FirebirdDatabase(Path.Combine(folder, "other.fdb"));
			Assert.Throws<FileNotFoundException>(() => other.Create(Path.Combine(folder, "missing.sql")));
			// Updating a database whose file does not exist also throws FileNotFoundException, and
			// neither call leaves a file behind.
			Assert.Throws<FileNotFoundException>(() => other.UpdateSchema(Write("u.sql", Script)));
			Assert.False(File.Exists(other.DatabasePath));
		}

		[Fact]
		public void AFailingScriptLeavesNoFile()
		{
			string dbPath = Path.Combine(folder, "bad.fdb");
			// The first statement succeeds, and the second names a table that does not exist.
			Assert.ThrowsAny<Exception>(() => new FirebirdDatabase(dbPath).CreateFromScript(new StringReader("CREATE TABLE T (A INTEGER);\nINSERT INTO NOSUCHTABLE VALUES (1);")));
			Assert.False(File.Exists(dbPath));
		}

		[Fact]
		public void ConnectionTesterOnAGoodFileAndABadPath()
		{
			string dbPath = Path.Combine(folder, "tester.fdb");
			new FirebirdDatabase(dbPath).CreateFromScript(new StringReader(Script));
			Assert.True(ConnectionTester.TestConnection(dbPath, DatabaseType.FirebirdEmbedded));
			Assert.True(ConnectionTester.TestReader(dbPath, DatabaseType.FirebirdEmbedded));

			// The folder of this path does not exist, so both tests fail and LastException holds a
			// message.
			string bad = Path.Combine(folder, "nowhere", "none.fdb");
			Assert.False(ConnectionTester.TestConnection(bad, DatabaseType.FirebirdEmbedded));
			Assert.False(string.IsNullOrEmpty(ConnectionTester.LastException));
			Assert.False(ConnectionTester.TestReader(bad, DatabaseType.FirebirdEmbedded));
		}
	}
}
