/*
 * Creates, upgrades, backs up and restores the application's Firebird database, using the embedded
 * engine or a server depending on the shared settings in VehicleMaintenanceDataAccessBase. Create
 * and CreateFromScript make a new file at the instance DatabasePath and then pass the script to
 * UpdateSchema, which runs each parsed statement in order. Backup and Restore ignore the instance
 * path and use the static base DatabasePath. In server mode that static value holds the host name,
 * and the database alias is VehicleManager. A server restore takes the database offline with gfix,
 * tests the archive, replaces the database with gbak and brings it back online if anything fails.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using FirebirdSql.Data.Isql;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	public class FirebirdDatabase
	{
		/// <summary>
		/// Used only by Create, CreateFromScript and the UpdateSchema overloads. The parameterless
		/// constructor leaves it null, so it must be set before those are called.
		/// </summary>
		private string databasepath;

		public FirebirdDatabase(string databasePath)
		{
			DatabasePath = databasePath;
		}

		public FirebirdDatabase() : base()
		{
		}

		public string DatabasePath
		{
			get { return this.databasepath; }
			set { this.databasepath = value; }
		}

		/// <summary>
		/// The script must exist and the database file must not. If creation or any schema
		/// statement fails, the partly built file is deleted and the exception is rethrown, so a
		/// retry does not hit "already exists".
		/// </summary>
		public virtual void Create(string dbScriptPath)
		{
			if (File.Exists(DatabasePath))
			{
				throw new InvalidOperationException("Database file already exists.");
			}
			if (!File.Exists(dbScriptPath))
			{
				throw new FileNotFoundException("The database alter script file does not exist.");
			}
			// Directory.GetParent needs a rooted or relative path with a parent. The folder is
			// created because Firebird will not create missing directories for the new file.
			if (!Directory.GetParent(DatabasePath).Exists)
			{
				Directory.CreateDirectory(Directory.GetParent(DatabasePath).FullName);
			}
			FbConnectionStringBuilder fbcsb = new FbConnectionStringBuilder();
			fbcsb.ServerType = FbServerType.Embedded;
			fbcsb.Database = DatabasePath;
			fbcsb.UserID = VehicleMaintenanceDataAccessBase.DatabaseUser;
			fbcsb.Password = VehicleMaintenanceDataAccessBase.DatabasePassword;
			
			try
			{
				FbConnection.CreateDatabase(fbcsb.ToString());
				UpdateSchema(dbScriptPath);
			}
			catch (Exception)
			{
				if (File.Exists(DatabasePath))
				{
					File.Delete(DatabasePath);
				}
				throw;
			}
		}
		/// <summary>
		/// Same as Create, but the script is read from a TextReader.
		/// </summary>
		public void CreateFromScript(TextReader dbScript)
		{
			if (File.Exists(DatabasePath))
			{
				throw new InvalidOperationException("Database file already exists.");
			}
			if (!Directory.GetParent(DatabasePath).Exists)
			{
				Directory.CreateDirectory(Directory.GetParent(DatabasePath).FullName);
			}
			FbConnectionStringBuilder fbcsb = new FbConnectionStringBuilder();
			fbcsb.ServerType = FbServerType.Embedded;
			fbcsb.Database = DatabasePath;
			fbcsb.UserID = VehicleMaintenanceDataAccessBase.DatabaseUser;
			fbcsb.Password = VehicleMaintenanceDataAccessBase.DatabasePassword;
			
			try
			{
				FbConnection.CreateDatabase(fbcsb.ToString());
				UpdateSchema(dbScript);
			}
			catch (Exception)
			{
				if (File.Exists(DatabasePath))
				{
					File.Delete(DatabasePath);
				}
				throw;
			}
		}

		/// <summary>
		/// The archive is written to toFileName through the Firebird services API. Embedded mode
		/// points at the file in the static base path; server mode uses that path as the host and
		/// VehicleManager as the alias.
		/// </summary>
		public void Backup(string toFileName)
		{
			// Create the connection string
			FbConnectionStringBuilder fbcsb = new FbConnectionStringBuilder();
			if (VehicleMaintenanceDataAccessBase.dbType == DatabaseType.FirebirdEmbedded)
			{
				fbcsb.ServerType = FbServerType.Embedded;
				fbcsb.Database = VehicleMaintenanceDataAccessBase.DatabasePath;
			}
			else
			{
				fbcsb.ServerType = FbServerType.Default;
				fbcsb.DataSource = VehicleMaintenanceDataAccessBase.DatabasePath;
				fbcsb.Database = "VehicleManager";
			}
			fbcsb.UserID = VehicleMaintenanceDataAccessBase.DatabaseUser;
			fbcsb.Password = VehicleMaintenanceDataAccessBase.DatabasePassword;

			// Configure parameters for the backup operation
			FbBackup backupSvc = new FbBackup();
			backupSvc.ConnectionString = fbcsb.ToString();
			// Added to BackupFiles as the only target file.
			backupSvc.BackupFiles.Add(new FbBackupFile(toFileName, 2048));
			backupSvc.Verbose = true;
			backupSvc.Options = FbBackupFlags.IgnoreLimbo;

			// Subscribe to the service output event 
			// to get verbose information about the operation. 
			backupSvc.ServiceOutput += ServiceOutput;

			// Start the backup process 
			backupSvc.Execute();
		}
		/// <summary>
		/// Dispatches on the shared dbType and returns false, rather than throwing, when the
		/// archive cannot be restored.
		/// </summary>
		public bool Restore(string fromFileName)
		{
			if (VehicleMaintenanceDataAccessBase.dbType == DatabaseType.FirebirdEmbedded)
			{
				return restoreembedded(fromFileName);
			}
			return restoreserver(fromFileName, "VehicleManager");
		}
		/// <summary>
		/// Restores into a sibling file named after the current path with _Restored appended, then
		/// swaps files. For vm.fdb, the archive goes to vm.fdb_Restored, vm.fdb becomes vm.fdbold
		/// (replacing any earlier one), and vm.fdb_Restored becomes vm.fdb.
		/// </summary>
		private bool restoreembedded(string fromFileName)
		{
			string originalFile = VehicleMaintenanceDataAccessBase.DatabasePath;
			string restoreFile = VehicleMaintenanceDataAccessBase.DatabasePath + "_Restored";

			FbConnectionStringBuilder fbcsb = new FbConnectionStringBuilder();
			// The static path is redirected while the restore runs; the finally block always puts
			// the original back, whether the restore succeeded or failed.
			VehicleMaintenanceDataAccessBase.DatabasePath = restoreFile;
			fbcsb.Database = restoreFile;
			fbcsb.ServerType = FbServerType.Embedded;
			fbcsb.UserID = VehicleMaintenanceDataAccessBase.DatabaseUser;
			fbcsb.Password = VehicleMaintenanceDataAccessBase.DatabasePassword;

			FbRestore restoreSvc = new FbRestore();
			restoreSvc.ConnectionString = fbcsb.ToString();
			restoreSvc.BackupFiles.Add(new FbBackupFile(fromFileName, 2048));
			restoreSvc.Verbose = true;
			restoreSvc.PageSize = 4096;
			restoreSvc.Options = FbRestoreFlags.Create | FbRestoreFlags.Replace;

			restoreSvc.ServiceOutput += ServiceOutput;
			try
			{
				// Pools are cleared before the restore and again before the renames, so pooled
				// connections do not keep either file open and block File.Move.
				FbConnection.ClearAllPools();
				restoreSvc.Execute();
				FbConnection.ClearAllPools();
				if (File.Exists(originalFile + "old"))
				{
					File.Delete (originalFile + "old");
				}
				File.Move(originalFile, originalFile + "old");
				File.Move(restoreFile, originalFile);
			}
			catch (Exception ex)
			{
				MessageBox.Show("The backup file does not appear to be a valid archive.  Additional information: " + ex.Message);
				return false;
			}
			finally
			{
				VehicleMaintenanceDataAccessBase.DatabasePath = originalFile;
				Application.DoEvents();
			}
			return true;
		}
		/// <summary>
		/// The database is shut down first. gbak leaves a restored database online; when the restore
		/// fails, the database is brought back online. A gfix failure in either step throws an
		/// ApplicationException.
		/// </summary>
		private bool restoreserver(string fromFileName, string toDatabase)
		{
			bool restored = false;
			try
			{
				TakeDatabaseOffline();
				restored = RestoreViaGbak(fromFileName, VehicleMaintenanceDataAccessBase.DatabasePath, toDatabase, Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
				return restored;
			}
			catch (Exception ex)
			{
				MessageBox.Show("The backup file does not appear to be a valid archive.  Additional information: " + ex.Message);
				return false;
			}
			finally
			{
				if (!restored)
					BringDatabaseOnline();
			}
		}

		/// <summary>
		/// Runs in three steps. First, gbak -b backs up the live database machineName:databaseName
		/// to TempBackup.bak under tempDirectory\VehicleManager; for host srv that source is
		/// srv:VehicleManager. Second, the archive is trial-restored into a scratch file. Third,
		/// only if the trial succeeds, gbak -c -rep overwrites the live database. Any exception
		/// makes the method return false.
		/// </summary>
		public static bool RestoreViaGbak(string fromFileName, string machineName, string databaseName, string tempDirectory)
		{
			try
			{
				string tempDB = tempDirectory + "\\VehicleManager\\TempDatabase.db";
				string tempBackup = tempDirectory + "\\VehicleManager\\TempBackup.bak";
				string arguments = "-b -v -t -user " + VehicleMaintenanceDataAccessBase.DatabaseUser + " -password " + VehicleMaintenanceDataAccessBase.DatabasePassword + " " + machineName + ":" + databaseName + " \"" + tempBackup + "\"";
				executeGbak(arguments, false, true);
				// The archive is first restored into a scratch file to test it, and only then
				// replaces the live database with gbak -rep.
				bool trialRestored = restoreviaservicemanager(fromFileName, tempDB);
				if (trialRestored)
				{
					arguments = "-c -rep -v -user " + VehicleMaintenanceDataAccessBase.DatabaseUser + " -password " + VehicleMaintenanceDataAccessBase.DatabasePassword + " \"" + fromFileName + "\" \"" + machineName + ":" + databaseName + "\"";
					return executeGbak(arguments, true, true);
				}
				else
				{
					MessageBox.Show("The backup file does not appear to be a valid database backup.", "Unable to restore");
					return false;
				}
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Runs gbak.exe from the application's startup folder with no window and blocks until it
		/// exits. A positive exit code, or any exception while starting it, yields false.
		/// </summary>
		private static bool executeGbak(string arguments, bool raiseEvents, bool clearAllPools)
		{
			try
			{
				// Clearing pools first releases connections this process holds, so gbak can get
				// the access it needs.
				if (clearAllPools)
				{
					FbConnection.ClearAllPools();
				}
				using (Process gbakProcess = new Process())
				{
					gbakProcess.StartInfo.UseShellExecute = false;
					gbakProcess.StartInfo.Arguments = arguments;
					gbakProcess.StartInfo.FileName = Application.StartupPath + "\\gbak.exe";
					gbakProcess.StartInfo.CreateNoWindow = true;
					gbakProcess.Start();
					gbakProcess.WaitForExit();
					if (gbakProcess.ExitCode > 0)
					{
						return false;
					}
					return true;
				}
			}
			catch
			{
				return false;
			}
		}
		void ServiceOutput(object sender, ServiceOutputEventArgs e)
		{
			Console.WriteLine(e.Message);
		}
		/// <summary>
		/// Restores fromFileName into toDatabase with the embedded engine, using the Create and
		/// Replace flags so an existing scratch file is overwritten. A failed restore shows a
		/// message box and returns false.
		/// </summary>
		private static bool restoreviaservicemanager(string fromFileName, string toDatabase)
		{
			FbConnectionStringBuilder fbcsb = new FbConnectionStringBuilder();
			fbcsb.ServerType = FbServerType.Embedded;
			fbcsb.DataSource = VehicleMaintenanceDataAccessBase.DatabasePath;
			fbcsb.Database = toDatabase;
			fbcsb.UserID = VehicleMaintenanceDataAccessBase.DatabaseUser;
			fbcsb.Password = VehicleMaintenanceDataAccessBase.DatabasePassword;
			
			// Configure parameters for the restore operation 
			FbRestore restoreSvc = new FbRestore();
			restoreSvc.ConnectionString = fbcsb.ToString();
			restoreSvc.BackupFiles.Add(new FbBackupFile(fromFileName, 2048));
			restoreSvc.Verbose = true;
			restoreSvc.PageSize = 4096;
			restoreSvc.Options = FbRestoreFlags.Create | FbRestoreFlags.Replace;
			try
			{
				FbConnection.ClearAllPools();
				restoreSvc.Execute();
			}
			catch (Exception ex)
			{
				MessageBox.Show("The backup file does not appear to be a valid archive.  Additional information: " + ex.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Opens one connection to the instance DatabasePath and runs each statement FbScript
		/// parses from the file, in script order; a failing statement stops the rest and
		/// propagates. Closing and clearing pools in finally releases the file for later callers
		/// such as the restore swap.
		/// </summary>
		public virtual void UpdateSchema(string dbScriptPath)
		{
			if (!File.Exists(DatabasePath))
			{
				throw new FileNotFoundException("The database file does not exist.");
			}
			if (!File.Exists(dbScriptPath))
			{
				throw new FileNotFoundException("The database alter script file does not exist.");
			}
			FbCommand fbcmd;
			
			// Get a connection
			FbConnection fbcon = new FbConnection("Database=" + DatabasePath + ";ServerType=1;User=" + VehicleMaintenanceDataAccessBase.DatabaseUser + ";Password=" + VehicleMaintenanceDataAccessBase.DatabasePassword);
			
			// Open database
			fbcon.Open();
			
			// Create a command
			fbcmd = new FbCommand();
			fbcmd.Connection = fbcon;
			
			try
			{
				// Parse a create table script
				FbScript script = FbScript.LoadFromFile(dbScriptPath);
				script.Parse();

				// Add tables to the newly created database
				foreach (string cmd in script.Results.ConvertAll(s => s.Text))
				{
					fbcmd.CommandText = cmd;
					fbcmd.ExecuteNonQuery();
				}
			}
			finally
			{
				fbcon.Close();
				FbConnection.ClearAllPools();
			}
		}

		/// <summary>
		/// Same sequence as the file overload, but the whole reader is read with ReadToEnd. A null
		/// reader throws FileNotFoundException to match the file overload.
		/// </summary>
		public virtual void UpdateSchema(TextReader dbScript)
		{
			if (!File.Exists(DatabasePath))
			{
				throw new FileNotFoundException("The database file does not exist.");
			}
			if (dbScript == null)
			{
				throw new FileNotFoundException("The database alter script does not exist.");
			}
			FbCommand fbcmd;
			
			// Get a connection
			FbConnection fbcon = new FbConnection("Database=" + DatabasePath + ";ServerType=1;User=" + VehicleMaintenanceDataAccessBase.DatabaseUser + ";Password=" + VehicleMaintenanceDataAccessBase.DatabasePassword);
			
			// Open database
			fbcon.Open();
						
			// Create a command
			fbcmd = new FbCommand();
			fbcmd.Connection = fbcon;
			try
			{
				// Parse a create table script
				FbScript script = new FbScript(dbScript.ReadToEnd());
				script.Parse();

				// Add tables to the newly created database
				foreach (string cmd in script.Results.ConvertAll(s => s.Text))
				{
					fbcmd.CommandText = cmd;
					fbcmd.ExecuteNonQuery();
				}
			}
			finally
			{
				fbcon.Close();
				FbConnection.ClearAllPools();
			}
		}
		/// <summary>
		/// Runs gfix.exe from the startup folder and waits for it. A positive exit code throws
		/// ApplicationException with that code; the process is disposed in finally on every path.
		/// </summary>
		private static bool executeGfix(string arguments)
		{
			Process gfixProcess = new Process();
			try
			{
				gfixProcess.StartInfo.UseShellExecute = false;
				gfixProcess.StartInfo.Arguments = arguments;
				gfixProcess.StartInfo.FileName = Application.StartupPath + "\\gfix.exe";
				gfixProcess.StartInfo.CreateNoWindow = true;
				gfixProcess.Start();
				gfixProcess.WaitForExit();
				if (gfixProcess.ExitCode > 0)
				{
					throw new ApplicationException("gfix failed. Exit code: " + gfixProcess.ExitCode.ToString());
				}
				return true;
			}
			catch
			{
				throw new ApplicationException("gfix failed. Exit code: " + gfixProcess.ExitCode.ToString());
			}
			finally
			{
				gfixProcess.Dispose();
			}
		}
		/// <summary>
		/// Only acts for FirebirdServer, forcing an immediate shutdown of host:VehicleManager,
		/// where the host is the static DatabasePath. For the embedded type it returns true and
		/// does nothing.
		/// </summary>
		public static bool TakeDatabaseOffline()
		{
			if (VehicleMaintenanceDataAccessBase.dbType == DatabaseType.FirebirdServer)
			{
				string databaseName = "VehicleManager";
				string databaseMachine = VehicleMaintenanceDataAccessBase.DatabasePath;
				return executeGfix("-shut -force 0 -user " + VehicleMaintenanceDataAccessBase.DatabaseUser + " -password " + VehicleMaintenanceDataAccessBase.DatabasePassword + " " + databaseMachine + ":" + databaseName);
			}
			return true;
		}
		/// <summary>
		/// The counterpart of TakeDatabaseOffline: it returns host:VehicleManager to the online
		/// state, and likewise does nothing for the embedded type.
		/// </summary>
		public static bool BringDatabaseOnline()
		{
			if (VehicleMaintenanceDataAccessBase.dbType == DatabaseType.FirebirdServer)
			{
				string databaseName = "VehicleManager";
				string databaseMachine = VehicleMaintenanceDataAccessBase.DatabasePath;
				return executeGfix("-online -user " + VehicleMaintenanceDataAccessBase.DatabaseUser + " -password " + VehicleMaintenanceDataAccessBase.DatabasePassword + " " + databaseMachine + ":" + databaseName);
			}
			return true;
		}
	}
}
