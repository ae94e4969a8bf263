/*
 * Manages one shared OLE DB (Jet) connection to a game database file so that edits go to a working
 * copy and reach the chosen file only when saved. The Connection getter copies DATABASE_FILE to
 * WORKING_FILE and opens the copy; DATABASE_FILE is first created from the shipped original if it
 * is missing. Setting Connection to null closes it and clears Dirty. Save, SaveAs, Open, Close and
 * Reset drop the connection before touching files, and the next Connection read reopens on a fresh
 * working copy. BeginBusy and EndBusy are called in pairs around slow file work.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace AnstossEditor.Codes
{
	public class DBConnection
	{
		/// <summary>
		/// {0} is filled with WORKING_FILE, never DATABASE_FILE, so the open connection only ever
		/// changes the working copy.
		/// </summary>
		const string CONNECTION_STRING = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=0;"+
			"Jet OLEDB:Database Password=;Data Source=\"{0}\";Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;"+
			"Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;"+
			"Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;"+
			"Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False";
		// Forward slashes: Mono (6.x has no MONO_IOMAP) takes no backslash as a path separator.
		const string ORIGINAL_FILE = @"Data.A2006/Orig/Anstoss2007.dat";
		const string WORKING_FILE  = @"Data.A2006/Anstoss2007.bak";

        private static OleDbConnection connection = null;
		/// <summary>
		/// Target of Save. EnsureExistence fills it from ORIGINAL_FILE, and SaveAs and Open replace
		/// it with the path the user chose.
		/// </summary>
		public static string DATABASE_FILE = @"Data.A2006/Anstoss2007.dat";

        /// <summary>
        /// Save prompts only while this is true, and every assignment to Connection resets it to
        /// false.
        /// </summary>
        public static bool Dirty  = false;
		/// <summary>
		/// When true, YesNoQuestion answers yes without asking, while OkCancelQuestion and
		/// ShowError still show their dialogs.
		/// </summary>
		public static bool NonInteractive = false;
		public static String VERSION = "2";

		/// <summary>
		/// Nesting depth of BeginBusy calls; the wait cursor shows while it is above zero.
		/// </summary>
		static int counter = 0;
		
		/// <summary>
		/// Returns true only when MISC holds a string VERSION equal to VERSION. Otherwise it shows
		/// the version dialog with the value found, or "-" when the query failed or gave a
		/// non-string, and returns false.
		/// </summary>
		public static bool CheckVersion()
		{
			object o;
            OleDbCommand sel;
			
			
			try
			{
				sel = DBConnection.Connection.CreateCommand();
				sel.CommandText = "SELECT VERSION FROM MISC";
				o = sel.ExecuteScalar();
			}
			catch
			{
				o = null;
			}

			AnstossEditor.Controls.VersionsFehler diag = new AnstossEditor.Controls.VersionsFehler();
			
			if (o != null && o is String)
			{
				string s = o as string;
				
				if (s.Equals(DBConnection.VERSION))
				{
					return true;
				}

				diag.Version = s;
			}
			else
			{
				diag.Version = "-";
			}
				  
			diag.ShowDialog();
			return false;
		}

		public static void Save()
		{
			if (Dirty)
			{
				if (YesNoQuestion("Wollen Sie ihre Änderungen speichern?"))
				{
                    BeginBusy();
                    // Closing the connection first releases the working file, so the copy back
                    // takes all its changes.
                    Connection = null;
                    if (File.Exists(WORKING_FILE) && (File.Exists(WORKING_FILE)))
                        File.Copy(WORKING_FILE, DATABASE_FILE, true);
                    EndBusy();
				}
			}
		}

		public static void SaveAs()
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "DAT-Dateien (*.dat)|*.dat|Alle Dateien (*.*)|*.*";
			dlg.RestoreDirectory = true;

			if (DialogResult.OK == dlg.ShowDialog())
			{
				// SaveAs copies regardless of Dirty, and the next Connection read opens a copy
				// made from the new path.
				Connection   = null;
                DATABASE_FILE = dlg.FileName;
                
                if (File.Exists(WORKING_FILE))
                    File.Copy(WORKING_FILE, DATABASE_FILE, true);
			}
		}

		public static void Open()
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "DAT-Dateien (*.dat)|*.dat|Alle Dateien (*.*)|*.*";
			dlg.CheckFileExists = true;
			dlg.RestoreDirectory = true;

			if (DialogResult.OK == dlg.ShowDialog())
			{
				// Save runs before the switch so that pending edits to the old file can still be
				// kept.
				Save();
				Connection   = null;
				// Deleting the working copy stops the old file's edits from carrying over, and the
				// next Connection read copies the newly chosen file.
				if (File.Exists(WORKING_FILE))
                    File.Delete(WORKING_FILE);
                DATABASE_FILE = dlg.FileName;
			}
		}
        
		public static void Close()
		{
			Save ();

			Connection   = null;
		}

		public static void EnsureExistence()
		{
			// An existing file is left untouched; only a missing one is recreated from the
			// original.
			if (!File.Exists(DATABASE_FILE))
			{
				BeginBusy ();

				if (!File.Exists(ORIGINAL_FILE))
					throw new Exception("Installation ist kaputt, Originaldatenbank fehlt.");

				File.Copy(ORIGINAL_FILE, DATABASE_FILE, true);

				EndBusy ();
			}
		}

		public static void Reset()
		{
			try
			{
				BeginBusy ();

				// When DATABASE_FILE does not exist yet, nothing is asked or deleted, and the next
				// Connection read creates it.
				if (File.Exists(DATABASE_FILE))
				{
					if (!File.Exists(ORIGINAL_FILE))
						throw new Exception("Installation ist kaputt, Originaldatenbank fehlt.");

					if (YesNoQuestion("Soll der Auslieferungszustand der Datenbank wieder hergestellt werden?\nAlle Ihre Änderung gehen dadurch verloren!"))
					{
						Connection   = null;
						if (File.Exists(DATABASE_FILE))
							File.Delete(DATABASE_FILE);

						// Recreates DATABASE_FILE from the original; the connection is reopened
						// only when Connection is next read.
						EnsureExistence();
					}
				}
			}
			catch (Exception ex)
			{
				ShowError(ex.Message);
			}
			finally
			{
				EndBusy ();
			}
		}

		public static bool YesNoQuestion(string text)
		{
			if (NonInteractive)
				return true;

			return DialogResult.Yes == MessageBox.Show(text, "Anstoss 2007 Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		public static bool OkCancelQuestion(string text)
		{
			return DialogResult.OK == MessageBox.Show(text, "Anstoss 2007 Editor", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
		}

		public static void ShowError(string text)
		{
			MessageBox.Show(text, "Anstoss 2007 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

        public static OleDbConnection Connection
        {
            get
            {
                // A closed connection is reopened on the existing working copy, so its edits are
                // kept; a broken one raises an error instead.
                if (null != connection)
                    switch (connection.State)
                    {
                        case System.Data.ConnectionState.Connecting:
                            System.Console.WriteLine("connecting...");
                            break;
                        case System.Data.ConnectionState.Executing:
                            System.Console.WriteLine("executing...");
                            break;
                        case System.Data.ConnectionState.Fetching:
                            System.Console.WriteLine("fetching...");
                            break;
                        case System.Data.ConnectionState.Closed:
                            connection.Open();
                            break;
                        case System.Data.ConnectionState.Broken:
                            throw new Exception("Verbindung zur Datenbank zusammengebrochen!!!");
                    }
                // Failures here are shown to the user instead of being thrown, so a caller can get
                // null back when the copy fails before the connection is created.
                if (null == connection)
					{
					BeginBusy ();

					try
					{
						EnsureExistence();

						File.Copy(DATABASE_FILE, WORKING_FILE, true);

						connection = new OleDbConnection(string.Format(CONNECTION_STRING,
							WORKING_FILE));

						connection.Open();
					}
					catch (Exception ex)
					{
						ShowError(ex.Message);
					}

					EndBusy ();
					}

                return connection;
            }
            set
            {
                if (connection != null)
					{
					BeginBusy ();
					
                    connection.Close();
					EndBusy();
					}

				// Any change of connection counts as clean, so Save, which assigns null, leaves
				// Dirty false.
				Dirty = false;
                connection = value;
            }
        }
        
		/// <summary>
		/// Discards edits, but only while a connection exists: it copies DATABASE_FILE over the
		/// working copy and reopens it, leaving Dirty as it was.
		/// </summary>
		public static void dbUndo()
		{
            if (connection != null)
            {
                BeginBusy();

                if (connection != null)
                    connection.Close();

                try
                {
                    EnsureExistence();

                    File.Copy(DATABASE_FILE, WORKING_FILE, true);

                    connection = new OleDbConnection(string.Format(CONNECTION_STRING,
                        WORKING_FILE));

                    connection.Open();
                }
                catch (Exception ex)
                {
                    ShowError(ex.Message);
                }

                EndBusy();
            }
		}
        

		public static void BeginBusy()
		{
            // Example: two BeginBusy calls and one EndBusy leave counter at 1, so the wait cursor
            // stays until the second EndBusy.
            if (counter == 0)
                Cursor.Current = Cursors.WaitCursor;

			counter++;
		}

		public static void EndBusy()
		{
			counter--;

			if (counter == 0)
				Cursor.Current = Cursors.Default;
		}
	}
}
