/*
 * Dialog for choosing a country, a club of that country and, optionally, a person of that club. On
 * Load, ErstelleDDs fills the dropdowns in order, with each one reading the current text of the
 * previous one. bInitMode keeps the change handlers quiet during this, so each list is built once.
 * After that, a country change rebuilds the clubs, and a club change rebuilds the persons when
 * ShowPersonen is set. After OK, the caller reads the choices as text through Land, Verein and
 * Person.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Windows.Forms;

using AnstossEditor;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Zusammenfassung für Personentransfer.
	/// </summary>
	public partial class Personentransfer : System.Windows.Forms.Form
	{
		public ArrayList myLandAL;
		public ArrayList myVereinAL;
		public ArrayList myPersAL;
		DBMisc		cDBMisc;
		DBTables	cDBTables;
		Utils		cUtils;
		bool		bInitMode;
		/// <summary>
		/// These job codes go to OrStr to build the BERUF condition of the person query.
		/// </summary>
		int[]		berufe;
		bool		bShowPersonen;

		public Personentransfer()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			components = null;
			myLandAL = new ArrayList();
			myVereinAL = new ArrayList();
			myPersAL = new ArrayList();
			cDBMisc = new DBMisc();
			cDBTables = new DBTables();
			cUtils = new Utils();
			bInitMode = false;
			berufe = new int[0];
			bShowPersonen = true;
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		public bool ShowPersonen
		{
			get { return bShowPersonen; }
			set
			{
				// Hiding the person controls also makes ErstelleDDs and the club handler skip the
				// person query.
				bShowPersonen = value;
				labelPerson.Visible = bShowPersonen;
				cbPerson.Visible = bShowPersonen;
			}
		}

		public string Land
		{
			get { return cbLand.Text; }
		}

		public string Verein
		{
			get { return cbVerein.Text; }
		}

		public string Person
		{
			get { return cbPerson.Text; }
		}


		public void ErstelleDDs()
		{
			bInitMode = true;
			BuildLaenderDD();
			BuildVereineDD();
			// nur aufrufen, wenn benötigt
			if( ShowPersonen)
			{
				BuildPersonenDD();
			}
			bInitMode = false;
		}

		void BuildLaenderDD()
		{
			myLandAL = cDBMisc.ReadLaender( 1);
			cDBMisc.FillCB( cbLand, myLandAL, "n/a");
			// das aktuelle Land vorbelegen
			int iDefaultLand = 12;
			// The default is preselected by name from a fixed ID. BuildVereineDD then reads this
			// text back to find the country.
			cbLand.Text = cDBMisc.GetLandName( iDefaultLand);
		}

		void BuildVereineDD()
		{
			int iLandId = cDBMisc.GetLandID( cbLand.Text);
			myVereinAL = cDBMisc.ReadVereine( iLandId);
			string sVerein = "vereinslose";
			cDBMisc.FillCB( cbVerein, sVerein, myVereinAL);
		}
	
		/// <summary>
		/// Füllt die Personen des gewählten Vereins mit einem der Berufe als
		/// "Name, Vorname  Amt (PERSON_ID)".
		/// </summary>
		void BuildPersonenDD()
		{
			int iLandId = cDBMisc.GetLandID( cbLand.Text);
			int iVereinId = cDBMisc.GetVereinID( iLandId, cbVerein.Text);
			OleDbCommand cmd = DBConnection.Connection.CreateCommand();
			// OleDb parameters are positional, so the two AddWithValue calls must stay in the
			// order VEREIN, LAND_ID.
			cmd.CommandText = "SELECT PERSON_ID, NAME, VORNAME, BERUF FROM PERSON WHERE VEREIN=? AND LAND_ID=? AND "
				+ cDBTables.OrStr( "BERUF", berufe) + " ORDER BY BERUF, NAME, VORNAME";
			cmd.Parameters.AddWithValue( "VEREIN", iVereinId);
			cmd.Parameters.AddWithValue( "LAND_ID", iLandId);
			myPersAL.Clear();
			using( OleDbDataReader zeile = cmd.ExecuteReader())
			{
				while( zeile.Read())
				{
					// Each entry has the ID at the end after 60 spaces. For example, NAME Meier,
					// VORNAME Jan, ID 17 gives "Meier, Jan  " + Amt + 60 spaces + "(17)", so
					// Person also carries the ID.
					myPersAL.Add( zeile["NAME"] + ", " + zeile["VORNAME"] + "  " + cUtils.GetAmt( Convert.ToInt32( zeile["BERUF"]))
						+ new string( ' ', 60) + "(" + zeile["PERSON_ID"] + ")");
				}
			}
			cDBMisc.FillCB( cbPerson, myPersAL, "-");
			cbPerson.SelectedIndex = 0;
		}

		private void cbLand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( bInitMode == false)
			{
				BuildVereineDD();
			}
		}

		private void cbVerein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( bInitMode == false && ShowPersonen)
			{
				BuildPersonenDD();
			}
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult ends a modal ShowDialog. Hide also covers a form that was
			// opened with Show.
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void Personentransfer_Load(object sender, System.EventArgs e)
		{
			// Load is raised only before the first showing, so a reused instance keeps its lists
			// unless ErstelleDDs is called again.
			ErstelleDDs();
		}

	 }
}
