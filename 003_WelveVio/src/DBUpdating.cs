/*
 * Brings a SQL Server database schema up to the version the application expects by running
 * numbered scripts embedded as XML resources. The target version comes from the DBUpdateInfo.xml
 * resource (GetAppVersion), and the current version from row du_id = 1 of table DBUpdate
 * (GetDBUpdateVersion). CheckDBUpdate compares the two and, after user confirmation, runs each
 * missing version in order. For each version it executes that script through ExecuteScriptNew,
 * writes an audit row to DBUpdateLog (created on demand by CreateDBUpdateLog), and stores the new
 * version with SetDBUpdateVersion. Errors along the way are reported in info boxes rather than
 * thrown.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;

namespace WelveVio
{
	/// <summary>
	/// Summary description for DBUpdating.
	/// </summary>
	public class DBUpdating
	{
		/// <summary>
		/// Used for the version table and the DBUpdateLog table; the scripts themselves run on
		/// LibClass's connection string.
		/// </summary>
		private string 		connectionString;
		private string 		serverName;
		private string 		databaseName;
		private string 		user;
		private string		pw;
		private string		appPath;
    private Form      mdiParent;
    /// <summary>
    /// Name of an already loaded assembly that carries the DBUpdate.xml and DBUpdateInfo.xml
    /// manifest resources.
    /// </summary>
    private string    resAssemblyName;
    /// <summary>
    /// Prefix of the resource names, e.g. "X" gives "X.DBUpdate.xml".
    /// </summary>
    private string    resNameSpace;
		
		public DBUpdating(string connectionString, string serverName, string databaseName, string user, string pw, string appPath, Form mdiParent, string resAssemblyName, string resNameSpace)
		{
			this.connectionString = connectionString;
			this.serverName   = serverName;
			this.databaseName = databaseName;
			this.user			    = user;
			this.pw			      = pw;
			this.appPath      = appPath;
      this.mdiParent    = mdiParent;
			this.resAssemblyName  = resAssemblyName;
			this.resNameSpace     = resNameSpace;
		}
		
		/// <summary>
		/// Stores nr in row du_id = 1 and returns true only when exactly one row was changed; on
		/// any exception it shows the message and returns false.
		/// </summary>
		public bool SetDBUpdateVersion(int nr)
		{
			string qry				= "update DBUpdate set du_version = @version where du_id = 1";
			bool	 result			= false;
			SqlConnection conn		= new SqlConnection(this.connectionString);
			SqlCommand	  cmd		= new SqlCommand(qry, conn);
			cmd.Parameters.Add("@version", SqlDbType.Int).Value = nr;

			try
			{
				cmd.Connection.Open();
				result =  (cmd.ExecuteNonQuery() == 1);
			}
			catch (Exception ex)
			{
				result = false;
				OF.InfoBox("SysaLin debug info", @"SetDBUpdateVersion probleem. Controleer of tabel DBUpdate bestaat. ]" + "\n\n" + ex.Message);
			}
			finally
			{
				// Closing in finally also covers a failed Open, where the connection was never
				// opened.
				cmd.Connection.Close();
			}
			return result;
		}

		public int GetDBUpdateVersion()
		{
			string qry = @"select du_version from DBUpdate where du_id = 1";
			int result = 0;
			SqlConnection conn		 = new SqlConnection(this.connectionString);
			SqlCommand	  command  = new SqlCommand(qry, conn);

			try
			{
				command.Connection.Open();
				// If no row matches, ExecuteScalar yields null and the unboxing cast throws, so
				// the catch turns a missing row into version 0.
				result = (int) command.ExecuteScalar();
			}
			catch (Exception ex)
			{
				result = 0;
				OF.InfoBox("SysaLin debug info", @"GetDBUpdateVersion probleem. Controleer of tabel DBUpdate bestaat. ]" + "\n\n" + ex.Message);
			}
			finally
			{
				command.Connection.Close();
			}
			return result;
		}

    /// <summary>
    /// Returns 0 when the resource is missing; callers treat 0 as "no update possible".
    /// </summary>
    public int GetAppVersion()
    {
    	int result=0;
    	// GetAssemblyByName finds no assembly unless it is already loaded in the current
    	// AppDomain.
    	Assembly thisExe = GetAssemblyByName(resAssemblyName);
    	string fileName = resNameSpace + ".DBUpdateInfo.xml";
      System.IO.Stream file =
    		thisExe.GetManifestResourceStream(fileName);
      if(file != null) {
	      System.Xml.XmlTextReader      xtr     = new System.Xml.XmlTextReader(file);
	      // Clearing the resolver keeps the reader from fetching external DTDs or entities.
	      xtr.XmlResolver = null;
	      System.Data.DataSet           ds      = new DataSet();
	      ds.ReadXml(xtr,System.Data.XmlReadMode.Auto);
	      // The first table's first row holds the expected schema version in column "Info",
	      // unboxed straight to int.
	      result = (int) ds.Tables[0].Rows[0]["Info"];
      }
      else 
      {
      	result = 0;
        OF.InfoBox("SysaLin debug info", "CheckDBUpdate probleem bij benaderen van resource " + resNameSpace + ".DBUpdateInfo.xml");
      }
    	return result;
   }


		/// <summary>
		/// Returns true when an update was due, even if the user declined it; false when versions
		/// match or either version is 0.
		/// </summary>
		public bool CheckDBUpdate()
		{
			const string C_CASELABEL = "Database update";
			bool result	= false;
			Assembly thisExe = GetAssemblyByName(resAssemblyName);;
			int appVersion = GetAppVersion();
			int dbVersion = GetDBUpdateVersion();
      // A missing or unreadable app version forces dbVersion to 0, which fails the dbVersion > 0
      // test below and skips updating.
      if (appVersion == 0)
      {
    	  dbVersion = 0;
      }

      // The log table must exist before DBUpdateLogEntryExists and ExecuteScriptNew query or
      // insert into it.
      CreateDBUpdateLog();
      // Example: db 5 and app 8 qualify, and scripts 6, 7 and 8 then run; a db version of 0 (read
      // failure) never starts an update.
      if (dbVersion < appVersion && dbVersion > 0)
      {
        result = true;
        FormDBUpdateWarning Dlg = new FormDBUpdateWarning();
        Dlg.MdiParent = mdiParent;
        Dlg.IsModal = true;
        Dlg.Show();
        if (Dlg.doProceed)
        {
          // Holding only Ctrl marks every pending version as done and skips its script, so the
          // version number advances without any script running.
          bool forceLogOnly = (Control.ModifierKeys == (Keys.Control));
          int loopnr  = 0;
          FormProgress Dlg2 = new FormProgress();
			    Dlg2.MdiParent = this.mdiParent;
			    Dlg2.BarProgress.Properties.Minimum = 1;
			    // With db 5 and app 8 the bar spans 1..3, matching loopnr as it goes from 1 to 3.
			    Dlg2.BarProgress.Properties.Maximum = appVersion - dbVersion;
			    Dlg2.PsbCancel.Visible = false;
			    Dlg2.Show();

          // Lets the progress form paint before the long-running work blocks the UI thread.
          Application.DoEvents();
					try
					{
						using (HourGlass hg = new HourGlass())
						{
							string fileName = resNameSpace + ".DBUpdate.xml";
							System.IO.Stream file = thisExe.GetManifestResourceStream(fileName);
							if(file != null) 
							{
								System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(file);
								xtr.XmlResolver = null;
								System.Data.DataSet ds = new System.Data.DataSet();
								ds.ReadXml(xtr,System.Data.XmlReadMode.Auto);
								while (dbVersion < appVersion)
								{
									loopnr++;
									Dlg2.BarProgress.Position = loopnr;
									// Incremented before use, so the first script run is dbVersion
									// + 1.
									dbVersion++;
									Dlg2.Message = "Uitvoeren van script " + dbVersion.ToString() + "...";
									bool reallyExec = true;
									// A log row for this version means it ran before; the user
									// must confirm a rerun, and declining still advances the
									// stored version.
									if (DBUpdateLogEntryExists(dbVersion))
									{
										reallyExec = OF.YesNoWarningBox(@"Database script " + dbVersion.ToString(), "Dit script is al eens eerder uitgevoerd! \nKies alleen 'Ja' of 'Yes' als u zeker weet dat dat de bedoeling is.\n\nNeem contact op met SysaLin als u hier niet zeker van bent.\n\nScript toch uitvoeren?", false);
									}
									if ((reallyExec) && (!forceLogOnly)) 
									{
										ExecuteScriptNew(ds, dbVersion);
									}
									// Runs after every iteration, even when the script was skipped
									// or reported errors, so the database never stays behind a
									// version that was attempted.
									SetDBUpdateVersion(dbVersion);
									LibClass.Instance.SetStatusbarText("");
								}
							}
							else 
							{
								OF.InfoBox("SysaLin debug info", "CheckDBUpdate probleem bij benaderen van resource " + fileName);
							}
						}
					}
					finally
					{
						// The completion message appears even when an exception escapes the loop.
						Dlg2.Close();
						OF.InfoBox(C_CASELABEL, "De aanpassing is voltooid.\nAndere gebruikers mogen het programma nu ook weer starten.");
					}
				}
			}

			return result;
		}
		
		/// <summary>
		/// Looks up the row for version, runs its script batch by batch, then writes one
		/// DBUpdateLog row with the collected error text.
		/// </summary>
		public bool ExecuteScriptNew(DataSet dsScript, int version)
		{
      // Rows.Find needs a primary key on the table read from the resource; an unknown version
      // leaves the database untouched.
      DataRow drScript = dsScript.Tables[0].Rows.Find(version);
      if (drScript != null)
      {
    		string script = @drScript["script"].ToString();
    		// Batches are split only on a line that is exactly "GO" between CRLFs, much like the
    		// client-side GO separator in SQL Server tools.
    		string[] splitter = {"\r\nGO\r\n"};
    		string[] fragments = script.Split(splitter, System.StringSplitOptions.RemoveEmptyEntries);
    		SqlSession conn		= new SqlSession(LibClass.Instance.SqlConnectionString);
    		string msgExceptions = "";
    		foreach (string frag in fragments)
    		{
    			SqlCommand	cmd = conn.SqlCmd(frag);
    			try 
    			{
    				cmd.ExecuteNonQuery();
    			}
    			catch (System.Data.SqlClient.SqlException sqlEx) 
    			{
    				// Only SqlExceptions are gathered here so later batches still run; any other
    				// exception propagates.
    				msgExceptions += sqlEx.Message;
    			}
    		}
    		conn.Close();

    		bool passed = true;
        if (msgExceptions.Length > 0) 
        {
        	passed = false;
          string warningText = "Er heeft zich mogelijk een probleem voorgedaan met het onderhoud van de database.\nNeem a.u.b. contact op met SysaLin (000-0000000 of info@vendor.example), met vermelding van scriptnummer " + version.ToString() + ".";
          OF.InfoBox("Database script " + version.ToString(), warningText);
        }
    		string qry = "insert into DBUpdateLog(ug_logtext, ug_passed, ug_version) values (@logtext, @passed, @version)";
    		SqlConnection connw		= new SqlConnection(connectionString);
    		SqlCommand	  cmdw	= new SqlCommand(qry, connw);
    		// An empty msgExceptions is logged with passed = true.
    		cmdw.Parameters.Add("@logtext",SqlDbType.Text).Value = msgExceptions;
    		cmdw.Parameters.Add("@passed",SqlDbType.Bit).Value = passed;
    		cmdw.Parameters.Add("@version",SqlDbType.Int).Value = version;
    		cmdw.Connection.Open();
    		cmdw.ExecuteNonQuery();
    		cmdw.Connection.Close();
      }
			return true;
		}
		
		/// <summary>
		/// Creates DBUpdateLog only if it is absent, so calling it on every check is harmless; its
		/// defaults fill ug_datetime and the other columns the insert omits.
		/// </summary>
		private void CreateDBUpdateLog()
		{
			string qry = @"if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[DBUpdateLog]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
			"begin " + 
			"CREATE TABLE dbo.DBUpdateLog( \tug_id int NOT NULL IDENTITY (1, 1), ug_version int NULL, \tug_logtext text NOT NULL, ug_passed bit NOT NULL, \tug_datetime datetime NOT NULL ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY] " +
			"ALTER TABLE dbo.DBUpdateLog ADD CONSTRAINT DF_DBUpdateLog_ug_logtext DEFAULT '' FOR ug_logtext " +
			"ALTER TABLE dbo.DBUpdateLog ADD CONSTRAINT DF_DBUpdateLog_ug_passed DEFAULT 0 FOR ug_passed " +
			"ALTER TABLE dbo.DBUpdateLog ADD CONSTRAINT DF_DBUpdateLog_ug_datetime DEFAULT GetDate() FOR ug_datetime " +
			"ALTER TABLE dbo.DBUpdateLog ADD CONSTRAINT PK_DBUpdateLog PRIMARY KEY CLUSTERED (ug_id) ON [PRIMARY] end " +
			"";	
			SqlConnection conn		 = new SqlConnection(connectionString);
			SqlCommand	  command  = new SqlCommand(qry, conn);

			try
			{
				command.Connection.Open();
				command.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				OF.InfoBox("SysaLin debug info", @"Probleem bij controle van tabel DBUpdateLog." + "\n\n" + ex.Message);
			}
			finally
			{
				command.Connection.Close();
			}
		}

    /// <summary>
    /// Returns false on a query error as well as when no row exists, so a failure never prompts for
    /// confirmation.
    /// </summary>
    private bool DBUpdateLogEntryExists(int dbVersion)
    {
      int result = 0;
      string qry = @"select count(*) from DBUpdateLog where ug_version = @version";
      SqlConnection conn		 = new SqlConnection(connectionString);
      SqlCommand	  command  = new SqlCommand(qry, conn);
      command.Parameters.Add("@version", SqlDbType.Int).Value = dbVersion;

      try
      {
        command.Connection.Open();
        result = (int) command.ExecuteScalar();
      }
      catch (Exception ex)
      {
        result = 0;
        OF.InfoBox("SysaLin debug info", @"GetDBUpdateVersion probleem. Controleer of tabel DBUpdate bestaat. ]" + "\n\n" + ex.Message);
      }
      finally
      {
        command.Connection.Close();
      }
      return (result > 0);
    }
            
	  private Assembly GetAssemblyByName(string name)
		{
	    // SingleOrDefault returns null when no loaded assembly has this simple name, and throws if
	    // more than one does.
	    return AppDomain.CurrentDomain.GetAssemblies().SingleOrDefault(assembly => assembly.GetName().Name == name);
	  }    
  }
}
