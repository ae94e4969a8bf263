/*
 * Edits which buildings a club has in two areas: a stadium area of up to 15 rows and a club area
 * of up to 9, where each row pairs a building-name box with a level box. InitDatas must run first.
 * It binds the designer boxes into arrays and fills the name boxes from the gebaeude table, split
 * by its bereich column. LoadDatas then reads the club's gelaende rows into those boxes, and
 * SaveDatas deletes all of the club's rows and inserts one row per chosen building. Picking a name
 * rebuilds that row's level box from the building's maximum level and hands the old and new name,
 * with the whole area's boxes, to DBMisc.ExcludeCBs; the generate button overwrites every row with
 * one of three fixed presets.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{


	
	public class StadionControl : System.Windows.Forms.UserControl
	{

		#region Member
	//DB headaches
	private DBMisc cDBMisc=new DBMisc();
	/// <summary>
	/// All queries and statements go through this instance; results are read from their first
	/// table.
	/// </summary>
	private DBTables cDBTables=new DBTables();

	//temp
	private System.Collections.ArrayList myAL=new ArrayList();

	//some labels
	private const string strNone="---";
	/// <summary>
	/// Sole item of a level box whose building has no levels (maximum below 1), and of every level
	/// box right after InitDatas; strNone at index 0 of a name box marks an empty row.
	/// </summary>
	private const string strKeine="keine";


	//some vars
	private int iLand_ID;
	/// <summary>
	/// Set by LoadDatas; every read, the delete and each insert filter or tag rows with this club
	/// id, so LoadDatas must run before SaveDatas.
	/// </summary>
	private int iVerein_ID;

	//some max
	private const int MAX_STADIONGEBAEUDE= 15;
	/// <summary>
	/// Both maxima bound every loop over rows, and the box arrays are built to these lengths, so
	/// loops up to them touch each row exactly once.
	/// </summary>
	private const int MAX_VEREINSGEBAEUDE= 9;



	//lasttimes
	private string[] sStadionGebaeude=new string[MAX_STADIONGEBAEUDE];
	/// <summary>
	/// Per row, the name last picked in that row, or null once the row was set to strNone; it is
	/// handed to ExcludeCBs as the previous value before being overwritten. sStadionGebaeude does
	/// the same for the stadium rows.
	/// </summary>
	private string[] sVereinsGebaeude=new string[MAX_VEREINSGEBAEUDE];


	/// <summary>
	/// Row i of a name-box array pairs with row i of the matching level-box array, and each name
	/// box's Tag holds i as a string. The handlers use it to find the level box and remembered
	/// name. These arrays stay null until BuildGelaendeDDs runs.
	/// </summary>
	private System.Windows.Forms.ComboBox[] cbStadionGebaeude;
	private System.Windows.Forms.ComboBox[] cbStadionStufen;
	private System.Windows.Forms.ComboBox[] cbVereinsGebaeude;
	private System.Windows.Forms.ComboBox[] cbVereinStufen;

	private System.Windows.Forms.GroupBox groupBox22;
	private System.Windows.Forms.ComboBox cboxVereinStufe09;
	private System.Windows.Forms.ComboBox cboxVereinStufe08;
	private System.Windows.Forms.ComboBox cboxVereinStufe07;
	private System.Windows.Forms.ComboBox cboxVereinStufe06;
	private System.Windows.Forms.ComboBox cboxVereinStufe05;
	private System.Windows.Forms.ComboBox cboxVereinStufe04;
	private System.Windows.Forms.ComboBox cboxVereinStufe03;
	private System.Windows.Forms.ComboBox cboxVereinStufe02;
	private System.Windows.Forms.ComboBox cboxVereinsGebaeude09;
	private System.Windows.Forms.ComboBox cboxVereinsGebaeude08;
	private System.Windows.Forms.ComboBox cboxVereinsGebaeude07;
	private System.Windows.Forms.ComboBox cboxVereinsGebaeude06;
	private System.Windows.Forms.ComboBox cboxVereinsGebaeude05;
	private System.Windows.Forms.ComboBox cboxVereinsGebaeude04;
	private System.Windows.Forms.ComboBox cboxVereinsGebaeude03;
	private System.Windows.Forms.ComboBox cboxVereinsGebaeude02;
	private System.Windows.Forms.ComboBox cboxVereinStufe01;
	private System.Windows.Forms.Label label143;
	private System.Windows.Forms.Label label144;
	private System.Windows.Forms.ComboBox cboxVereinsGebaeude01;
	private System.Windows.Forms.GroupBox groupBox20;
	private System.Windows.Forms.ComboBox cboxStadionStufe15;
	private System.Windows.Forms.ComboBox cboxStadionStufe14;
	private System.Windows.Forms.ComboBox cboxStadionStufe13;
	private System.Windows.Forms.ComboBox cboxStadionStufe12;
	private System.Windows.Forms.ComboBox cboxStadionStufe11;
	private System.Windows.Forms.ComboBox cboxStadionStufe10;
	private System.Windows.Forms.ComboBox cboxStadionStufe09;
	private System.Windows.Forms.ComboBox cboxStadionStufe08;
	private System.Windows.Forms.ComboBox cboxStadionStufe07;
	private System.Windows.Forms.ComboBox cboxStadionStufe06;
	private System.Windows.Forms.ComboBox cboxStadionStufe05;
	private System.Windows.Forms.ComboBox cboxStadionStufe04;
	private System.Windows.Forms.ComboBox cboxStadionStufe03;
	private System.Windows.Forms.ComboBox cboxStadionStufe02;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude15;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude14;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude13;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude12;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude11;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude10;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude09;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude08;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude07;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude06;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude05;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude04;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude03;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude02;
	private System.Windows.Forms.ComboBox cboxStadionStufe01;
	private System.Windows.Forms.Label label56;
	private System.Windows.Forms.Label label15;
	private System.Windows.Forms.ComboBox cboxStadionGebaeude01;
	private System.Windows.Forms.GroupBox groupBox15;
	private System.Windows.Forms.Button buttonGelaendeGenerieren;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.ComboBox cboxGelaendeSet;

	private System.ComponentModel.Container components = null;

		#endregion
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="StadionControl"/>-Klasse.
		/// </summary>
		public StadionControl()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        
#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Designer layout; each name box gets the Tag of its 0-based row and one of two shared
		/// handlers, while level boxes get no handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox22 = new System.Windows.Forms.GroupBox();
			this.cboxVereinStufe09 = new System.Windows.Forms.ComboBox();
			this.cboxVereinStufe08 = new System.Windows.Forms.ComboBox();
			this.cboxVereinStufe07 = new System.Windows.Forms.ComboBox();
			this.cboxVereinStufe06 = new System.Windows.Forms.ComboBox();
			this.cboxVereinStufe05 = new System.Windows.Forms.ComboBox();
			this.cboxVereinStufe04 = new System.Windows.Forms.ComboBox();
			this.cboxVereinStufe03 = new System.Windows.Forms.ComboBox();
			this.cboxVereinStufe02 = new System.Windows.Forms.ComboBox();
			this.cboxVereinsGebaeude09 = new System.Windows.Forms.ComboBox();
			this.cboxVereinsGebaeude08 = new System.Windows.Forms.ComboBox();
			this.cboxVereinsGebaeude07 = new System.Windows.Forms.ComboBox();
			this.cboxVereinsGebaeude06 = new System.Windows.Forms.ComboBox();
			this.cboxVereinsGebaeude05 = new System.Windows.Forms.ComboBox();
			this.cboxVereinsGebaeude04 = new System.Windows.Forms.ComboBox();
			this.cboxVereinsGebaeude03 = new System.Windows.Forms.ComboBox();
			this.cboxVereinsGebaeude02 = new System.Windows.Forms.ComboBox();
			this.cboxVereinStufe01 = new System.Windows.Forms.ComboBox();
			this.label143 = new System.Windows.Forms.Label();
			this.label144 = new System.Windows.Forms.Label();
			this.cboxVereinsGebaeude01 = new System.Windows.Forms.ComboBox();
			this.groupBox20 = new System.Windows.Forms.GroupBox();
			this.cboxStadionStufe15 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe14 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe13 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe12 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe11 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe10 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe09 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe08 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe07 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe06 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe05 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe04 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe03 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe02 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude15 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude14 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude13 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude12 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude11 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude10 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude09 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude08 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude07 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude06 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude05 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude04 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude03 = new System.Windows.Forms.ComboBox();
			this.cboxStadionGebaeude02 = new System.Windows.Forms.ComboBox();
			this.cboxStadionStufe01 = new System.Windows.Forms.ComboBox();
			this.label56 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.cboxStadionGebaeude01 = new System.Windows.Forms.ComboBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.buttonGelaendeGenerieren = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.cboxGelaendeSet = new System.Windows.Forms.ComboBox();
			this.groupBox22.SuspendLayout();
			this.groupBox20.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox22
			// 
			this.groupBox22.Controls.Add(this.cboxVereinStufe09);
			this.groupBox22.Controls.Add(this.cboxVereinStufe08);
			this.groupBox22.Controls.Add(this.cboxVereinStufe07);
			this.groupBox22.Controls.Add(this.cboxVereinStufe06);
			this.groupBox22.Controls.Add(this.cboxVereinStufe05);
			this.groupBox22.Controls.Add(this.cboxVereinStufe04);
			this.groupBox22.Controls.Add(this.cboxVereinStufe03);
			this.groupBox22.Controls.Add(this.cboxVereinStufe02);
			this.groupBox22.Controls.Add(this.cboxVereinsGebaeude09);
			this.groupBox22.Controls.Add(this.cboxVereinsGebaeude08);
			this.groupBox22.Controls.Add(this.cboxVereinsGebaeude07);
			this.groupBox22.Controls.Add(this.cboxVereinsGebaeude06);
			this.groupBox22.Controls.Add(this.cboxVereinsGebaeude05);
			this.groupBox22.Controls.Add(this.cboxVereinsGebaeude04);
			this.groupBox22.Controls.Add(this.cboxVereinsGebaeude03);
			this.groupBox22.Controls.Add(this.cboxVereinsGebaeude02);
			this.groupBox22.Controls.Add(this.cboxVereinStufe01);
			this.groupBox22.Controls.Add(this.label143);
			this.groupBox22.Controls.Add(this.label144);
			this.groupBox22.Controls.Add(this.cboxVereinsGebaeude01);
			this.groupBox22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox22.Location = new System.Drawing.Point(480, 104);
			this.groupBox22.Name = "groupBox22";
			this.groupBox22.Size = new System.Drawing.Size(456, 424);
			this.groupBox22.TabIndex = 2;
			this.groupBox22.TabStop = false;
			this.groupBox22.Text = "Vereinsbereich";
			// 
			// cboxVereinStufe09
			// 
			this.cboxVereinStufe09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinStufe09.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinStufe09.Location = new System.Drawing.Point(304, 240);
			this.cboxVereinStufe09.Name = "cboxVereinStufe09";
			this.cboxVereinStufe09.Size = new System.Drawing.Size(116, 21);
			this.cboxVereinStufe09.TabIndex = 19;
			// 
			// cboxVereinStufe08
			// 
			this.cboxVereinStufe08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinStufe08.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinStufe08.Location = new System.Drawing.Point(304, 216);
			this.cboxVereinStufe08.Name = "cboxVereinStufe08";
			this.cboxVereinStufe08.Size = new System.Drawing.Size(116, 21);
			this.cboxVereinStufe08.TabIndex = 17;
			// 
			// cboxVereinStufe07
			// 
			this.cboxVereinStufe07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinStufe07.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinStufe07.Location = new System.Drawing.Point(304, 192);
			this.cboxVereinStufe07.Name = "cboxVereinStufe07";
			this.cboxVereinStufe07.Size = new System.Drawing.Size(116, 21);
			this.cboxVereinStufe07.TabIndex = 15;
			// 
			// cboxVereinStufe06
			// 
			this.cboxVereinStufe06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinStufe06.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinStufe06.Location = new System.Drawing.Point(304, 168);
			this.cboxVereinStufe06.Name = "cboxVereinStufe06";
			this.cboxVereinStufe06.Size = new System.Drawing.Size(116, 21);
			this.cboxVereinStufe06.TabIndex = 13;
			// 
			// cboxVereinStufe05
			// 
			this.cboxVereinStufe05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinStufe05.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinStufe05.Location = new System.Drawing.Point(304, 144);
			this.cboxVereinStufe05.Name = "cboxVereinStufe05";
			this.cboxVereinStufe05.Size = new System.Drawing.Size(116, 21);
			this.cboxVereinStufe05.TabIndex = 11;
			// 
			// cboxVereinStufe04
			// 
			this.cboxVereinStufe04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinStufe04.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinStufe04.Location = new System.Drawing.Point(304, 120);
			this.cboxVereinStufe04.Name = "cboxVereinStufe04";
			this.cboxVereinStufe04.Size = new System.Drawing.Size(116, 21);
			this.cboxVereinStufe04.TabIndex = 9;
			// 
			// cboxVereinStufe03
			// 
			this.cboxVereinStufe03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinStufe03.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinStufe03.Location = new System.Drawing.Point(304, 96);
			this.cboxVereinStufe03.Name = "cboxVereinStufe03";
			this.cboxVereinStufe03.Size = new System.Drawing.Size(116, 21);
			this.cboxVereinStufe03.TabIndex = 7;
			// 
			// cboxVereinStufe02
			// 
			this.cboxVereinStufe02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinStufe02.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinStufe02.Location = new System.Drawing.Point(304, 72);
			this.cboxVereinStufe02.Name = "cboxVereinStufe02";
			this.cboxVereinStufe02.Size = new System.Drawing.Size(116, 21);
			this.cboxVereinStufe02.TabIndex = 5;
			// 
			// cboxVereinsGebaeude09
			// 
			this.cboxVereinsGebaeude09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinsGebaeude09.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinsGebaeude09.Location = new System.Drawing.Point(24, 240);
			this.cboxVereinsGebaeude09.Name = "cboxVereinsGebaeude09";
			this.cboxVereinsGebaeude09.Size = new System.Drawing.Size(256, 21);
			this.cboxVereinsGebaeude09.TabIndex = 18;
			this.cboxVereinsGebaeude09.Tag = "8";
			this.cboxVereinsGebaeude09.SelectedIndexChanged += new System.EventHandler(this.cboxVereinsGebaeude_SelectedIndexChanged);
			// 
			// cboxVereinsGebaeude08
			// 
			this.cboxVereinsGebaeude08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinsGebaeude08.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinsGebaeude08.Location = new System.Drawing.Point(24, 216);
			this.cboxVereinsGebaeude08.Name = "cboxVereinsGebaeude08";
			this.cboxVereinsGebaeude08.Size = new System.Drawing.Size(256, 21);
			this.cboxVereinsGebaeude08.TabIndex = 16;
			this.cboxVereinsGebaeude08.Tag = "7";
			this.cboxVereinsGebaeude08.SelectedIndexChanged += new System.EventHandler(this.cboxVereinsGebaeude_SelectedIndexChanged);
			// 
			// cboxVereinsGebaeude07
			// 
			this.cboxVereinsGebaeude07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinsGebaeude07.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinsGebaeude07.Location = new System.Drawing.Point(24, 192);
			this.cboxVereinsGebaeude07.Name = "cboxVereinsGebaeude07";
			this.cboxVereinsGebaeude07.Size = new System.Drawing.Size(256, 21);
			this.cboxVereinsGebaeude07.TabIndex = 14;
			this.cboxVereinsGebaeude07.Tag = "6";
			this.cboxVereinsGebaeude07.SelectedIndexChanged += new System.EventHandler(this.cboxVereinsGebaeude_SelectedIndexChanged);
			// 
			// cboxVereinsGebaeude06
			// 
			this.cboxVereinsGebaeude06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinsGebaeude06.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinsGebaeude06.Location = new System.Drawing.Point(24, 168);
			this.cboxVereinsGebaeude06.Name = "cboxVereinsGebaeude06";
			this.cboxVereinsGebaeude06.Size = new System.Drawing.Size(256, 21);
			this.cboxVereinsGebaeude06.TabIndex = 12;
			this.cboxVereinsGebaeude06.Tag = "5";
			this.cboxVereinsGebaeude06.SelectedIndexChanged += new System.EventHandler(this.cboxVereinsGebaeude_SelectedIndexChanged);
			// 
			// cboxVereinsGebaeude05
			// 
			this.cboxVereinsGebaeude05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinsGebaeude05.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinsGebaeude05.Location = new System.Drawing.Point(24, 144);
			this.cboxVereinsGebaeude05.Name = "cboxVereinsGebaeude05";
			this.cboxVereinsGebaeude05.Size = new System.Drawing.Size(256, 21);
			this.cboxVereinsGebaeude05.TabIndex = 10;
			this.cboxVereinsGebaeude05.Tag = "4";
			this.cboxVereinsGebaeude05.SelectedIndexChanged += new System.EventHandler(this.cboxVereinsGebaeude_SelectedIndexChanged);
			// 
			// cboxVereinsGebaeude04
			// 
			this.cboxVereinsGebaeude04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinsGebaeude04.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinsGebaeude04.Location = new System.Drawing.Point(24, 120);
			this.cboxVereinsGebaeude04.Name = "cboxVereinsGebaeude04";
			this.cboxVereinsGebaeude04.Size = new System.Drawing.Size(256, 21);
			this.cboxVereinsGebaeude04.TabIndex = 8;
			this.cboxVereinsGebaeude04.Tag = "3";
			this.cboxVereinsGebaeude04.SelectedIndexChanged += new System.EventHandler(this.cboxVereinsGebaeude_SelectedIndexChanged);
			// 
			// cboxVereinsGebaeude03
			// 
			this.cboxVereinsGebaeude03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinsGebaeude03.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinsGebaeude03.Location = new System.Drawing.Point(24, 96);
			this.cboxVereinsGebaeude03.Name = "cboxVereinsGebaeude03";
			this.cboxVereinsGebaeude03.Size = new System.Drawing.Size(256, 21);
			this.cboxVereinsGebaeude03.TabIndex = 6;
			this.cboxVereinsGebaeude03.Tag = "2";
			this.cboxVereinsGebaeude03.SelectedIndexChanged += new System.EventHandler(this.cboxVereinsGebaeude_SelectedIndexChanged);
			// 
			// cboxVereinsGebaeude02
			// 
			this.cboxVereinsGebaeude02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinsGebaeude02.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinsGebaeude02.Location = new System.Drawing.Point(24, 72);
			this.cboxVereinsGebaeude02.Name = "cboxVereinsGebaeude02";
			this.cboxVereinsGebaeude02.Size = new System.Drawing.Size(256, 21);
			this.cboxVereinsGebaeude02.TabIndex = 4;
			this.cboxVereinsGebaeude02.Tag = "1";
			this.cboxVereinsGebaeude02.SelectedIndexChanged += new System.EventHandler(this.cboxVereinsGebaeude_SelectedIndexChanged);
			// 
			// cboxVereinStufe01
			// 
			this.cboxVereinStufe01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinStufe01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinStufe01.Location = new System.Drawing.Point(304, 48);
			this.cboxVereinStufe01.Name = "cboxVereinStufe01";
			this.cboxVereinStufe01.Size = new System.Drawing.Size(116, 21);
			this.cboxVereinStufe01.TabIndex = 3;
			// 
			// label143
			// 
			this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label143.Location = new System.Drawing.Point(304, 24);
			this.label143.Name = "label143";
			this.label143.Size = new System.Drawing.Size(128, 16);
			this.label143.TabIndex = 1;
			this.label143.Text = "Ausbaustufe";
			// 
			// label144
			// 
			this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label144.Location = new System.Drawing.Point(24, 24);
			this.label144.Name = "label144";
			this.label144.Size = new System.Drawing.Size(168, 16);
			this.label144.TabIndex = 0;
			this.label144.Text = "Gebäudetyp";
			// 
			// cboxVereinsGebaeude01
			// 
			this.cboxVereinsGebaeude01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxVereinsGebaeude01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxVereinsGebaeude01.Location = new System.Drawing.Point(24, 48);
			this.cboxVereinsGebaeude01.Name = "cboxVereinsGebaeude01";
			this.cboxVereinsGebaeude01.Size = new System.Drawing.Size(256, 21);
			this.cboxVereinsGebaeude01.TabIndex = 2;
			this.cboxVereinsGebaeude01.Tag = "0";
			this.cboxVereinsGebaeude01.SelectedIndexChanged += new System.EventHandler(this.cboxVereinsGebaeude_SelectedIndexChanged);
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.cboxStadionStufe15);
			this.groupBox20.Controls.Add(this.cboxStadionStufe14);
			this.groupBox20.Controls.Add(this.cboxStadionStufe13);
			this.groupBox20.Controls.Add(this.cboxStadionStufe12);
			this.groupBox20.Controls.Add(this.cboxStadionStufe11);
			this.groupBox20.Controls.Add(this.cboxStadionStufe10);
			this.groupBox20.Controls.Add(this.cboxStadionStufe09);
			this.groupBox20.Controls.Add(this.cboxStadionStufe08);
			this.groupBox20.Controls.Add(this.cboxStadionStufe07);
			this.groupBox20.Controls.Add(this.cboxStadionStufe06);
			this.groupBox20.Controls.Add(this.cboxStadionStufe05);
			this.groupBox20.Controls.Add(this.cboxStadionStufe04);
			this.groupBox20.Controls.Add(this.cboxStadionStufe03);
			this.groupBox20.Controls.Add(this.cboxStadionStufe02);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude15);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude14);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude13);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude12);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude11);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude10);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude09);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude08);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude07);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude06);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude05);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude04);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude03);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude02);
			this.groupBox20.Controls.Add(this.cboxStadionStufe01);
			this.groupBox20.Controls.Add(this.label56);
			this.groupBox20.Controls.Add(this.label15);
			this.groupBox20.Controls.Add(this.cboxStadionGebaeude01);
			this.groupBox20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox20.Location = new System.Drawing.Point(8, 104);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(456, 424);
			this.groupBox20.TabIndex = 1;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "Stadionbereich";
			// 
			// cboxStadionStufe15
			// 
			this.cboxStadionStufe15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe15.Location = new System.Drawing.Point(304, 384);
			this.cboxStadionStufe15.Name = "cboxStadionStufe15";
			this.cboxStadionStufe15.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe15.TabIndex = 31;
			// 
			// cboxStadionStufe14
			// 
			this.cboxStadionStufe14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe14.Location = new System.Drawing.Point(304, 360);
			this.cboxStadionStufe14.Name = "cboxStadionStufe14";
			this.cboxStadionStufe14.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe14.TabIndex = 29;
			// 
			// cboxStadionStufe13
			// 
			this.cboxStadionStufe13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe13.Location = new System.Drawing.Point(304, 336);
			this.cboxStadionStufe13.Name = "cboxStadionStufe13";
			this.cboxStadionStufe13.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe13.TabIndex = 27;
			// 
			// cboxStadionStufe12
			// 
			this.cboxStadionStufe12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe12.Location = new System.Drawing.Point(304, 312);
			this.cboxStadionStufe12.Name = "cboxStadionStufe12";
			this.cboxStadionStufe12.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe12.TabIndex = 25;
			// 
			// cboxStadionStufe11
			// 
			this.cboxStadionStufe11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe11.Location = new System.Drawing.Point(304, 288);
			this.cboxStadionStufe11.Name = "cboxStadionStufe11";
			this.cboxStadionStufe11.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe11.TabIndex = 23;
			// 
			// cboxStadionStufe10
			// 
			this.cboxStadionStufe10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe10.Location = new System.Drawing.Point(304, 264);
			this.cboxStadionStufe10.Name = "cboxStadionStufe10";
			this.cboxStadionStufe10.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe10.TabIndex = 21;
			// 
			// cboxStadionStufe09
			// 
			this.cboxStadionStufe09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe09.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe09.Location = new System.Drawing.Point(304, 240);
			this.cboxStadionStufe09.Name = "cboxStadionStufe09";
			this.cboxStadionStufe09.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe09.TabIndex = 19;
			// 
			// cboxStadionStufe08
			// 
			this.cboxStadionStufe08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe08.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe08.Location = new System.Drawing.Point(304, 216);
			this.cboxStadionStufe08.Name = "cboxStadionStufe08";
			this.cboxStadionStufe08.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe08.TabIndex = 17;
			// 
			// cboxStadionStufe07
			// 
			this.cboxStadionStufe07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe07.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe07.Location = new System.Drawing.Point(304, 192);
			this.cboxStadionStufe07.Name = "cboxStadionStufe07";
			this.cboxStadionStufe07.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe07.TabIndex = 15;
			// 
			// cboxStadionStufe06
			// 
			this.cboxStadionStufe06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe06.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe06.Location = new System.Drawing.Point(304, 168);
			this.cboxStadionStufe06.Name = "cboxStadionStufe06";
			this.cboxStadionStufe06.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe06.TabIndex = 13;
			// 
			// cboxStadionStufe05
			// 
			this.cboxStadionStufe05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe05.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe05.Location = new System.Drawing.Point(304, 144);
			this.cboxStadionStufe05.Name = "cboxStadionStufe05";
			this.cboxStadionStufe05.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe05.TabIndex = 11;
			// 
			// cboxStadionStufe04
			// 
			this.cboxStadionStufe04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe04.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe04.Location = new System.Drawing.Point(304, 120);
			this.cboxStadionStufe04.Name = "cboxStadionStufe04";
			this.cboxStadionStufe04.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe04.TabIndex = 9;
			// 
			// cboxStadionStufe03
			// 
			this.cboxStadionStufe03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe03.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe03.Location = new System.Drawing.Point(304, 96);
			this.cboxStadionStufe03.Name = "cboxStadionStufe03";
			this.cboxStadionStufe03.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe03.TabIndex = 7;
			// 
			// cboxStadionStufe02
			// 
			this.cboxStadionStufe02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe02.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe02.Location = new System.Drawing.Point(304, 72);
			this.cboxStadionStufe02.Name = "cboxStadionStufe02";
			this.cboxStadionStufe02.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe02.TabIndex = 5;
			// 
			// cboxStadionGebaeude15
			// 
			this.cboxStadionGebaeude15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude15.Location = new System.Drawing.Point(24, 384);
			this.cboxStadionGebaeude15.Name = "cboxStadionGebaeude15";
			this.cboxStadionGebaeude15.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude15.TabIndex = 30;
			this.cboxStadionGebaeude15.Tag = "14";
			this.cboxStadionGebaeude15.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude14
			// 
			this.cboxStadionGebaeude14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude14.Location = new System.Drawing.Point(24, 360);
			this.cboxStadionGebaeude14.Name = "cboxStadionGebaeude14";
			this.cboxStadionGebaeude14.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude14.TabIndex = 28;
			this.cboxStadionGebaeude14.Tag = "13";
			this.cboxStadionGebaeude14.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude13
			// 
			this.cboxStadionGebaeude13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude13.Location = new System.Drawing.Point(24, 336);
			this.cboxStadionGebaeude13.Name = "cboxStadionGebaeude13";
			this.cboxStadionGebaeude13.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude13.TabIndex = 26;
			this.cboxStadionGebaeude13.Tag = "12";
			this.cboxStadionGebaeude13.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude12
			// 
			this.cboxStadionGebaeude12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude12.Location = new System.Drawing.Point(24, 312);
			this.cboxStadionGebaeude12.Name = "cboxStadionGebaeude12";
			this.cboxStadionGebaeude12.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude12.TabIndex = 24;
			this.cboxStadionGebaeude12.Tag = "11";
			this.cboxStadionGebaeude12.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude11
			// 
			this.cboxStadionGebaeude11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude11.Location = new System.Drawing.Point(24, 288);
			this.cboxStadionGebaeude11.Name = "cboxStadionGebaeude11";
			this.cboxStadionGebaeude11.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude11.TabIndex = 22;
			this.cboxStadionGebaeude11.Tag = "10";
			this.cboxStadionGebaeude11.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude10
			// 
			this.cboxStadionGebaeude10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude10.Location = new System.Drawing.Point(24, 264);
			this.cboxStadionGebaeude10.Name = "cboxStadionGebaeude10";
			this.cboxStadionGebaeude10.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude10.TabIndex = 20;
			this.cboxStadionGebaeude10.Tag = "9";
			this.cboxStadionGebaeude10.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude09
			// 
			this.cboxStadionGebaeude09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude09.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude09.Location = new System.Drawing.Point(24, 240);
			this.cboxStadionGebaeude09.Name = "cboxStadionGebaeude09";
			this.cboxStadionGebaeude09.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude09.TabIndex = 18;
			this.cboxStadionGebaeude09.Tag = "8";
			this.cboxStadionGebaeude09.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude08
			// 
			this.cboxStadionGebaeude08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude08.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude08.Location = new System.Drawing.Point(24, 216);
			this.cboxStadionGebaeude08.Name = "cboxStadionGebaeude08";
			this.cboxStadionGebaeude08.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude08.TabIndex = 16;
			this.cboxStadionGebaeude08.Tag = "7";
			this.cboxStadionGebaeude08.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude07
			// 
			this.cboxStadionGebaeude07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude07.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude07.Location = new System.Drawing.Point(24, 192);
			this.cboxStadionGebaeude07.Name = "cboxStadionGebaeude07";
			this.cboxStadionGebaeude07.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude07.TabIndex = 14;
			this.cboxStadionGebaeude07.Tag = "6";
			this.cboxStadionGebaeude07.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude06
			// 
			this.cboxStadionGebaeude06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude06.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude06.Location = new System.Drawing.Point(24, 168);
			this.cboxStadionGebaeude06.Name = "cboxStadionGebaeude06";
			this.cboxStadionGebaeude06.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude06.TabIndex = 12;
			this.cboxStadionGebaeude06.Tag = "5";
			this.cboxStadionGebaeude06.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude05
			// 
			this.cboxStadionGebaeude05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude05.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude05.Location = new System.Drawing.Point(24, 144);
			this.cboxStadionGebaeude05.Name = "cboxStadionGebaeude05";
			this.cboxStadionGebaeude05.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude05.TabIndex = 10;
			this.cboxStadionGebaeude05.Tag = "4";
			this.cboxStadionGebaeude05.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude04
			// 
			this.cboxStadionGebaeude04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude04.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude04.Location = new System.Drawing.Point(24, 120);
			this.cboxStadionGebaeude04.Name = "cboxStadionGebaeude04";
			this.cboxStadionGebaeude04.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude04.TabIndex = 8;
			this.cboxStadionGebaeude04.Tag = "3";
			this.cboxStadionGebaeude04.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude03
			// 
			this.cboxStadionGebaeude03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude03.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude03.Location = new System.Drawing.Point(24, 96);
			this.cboxStadionGebaeude03.Name = "cboxStadionGebaeude03";
			this.cboxStadionGebaeude03.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude03.TabIndex = 6;
			this.cboxStadionGebaeude03.Tag = "2";
			this.cboxStadionGebaeude03.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionGebaeude02
			// 
			this.cboxStadionGebaeude02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude02.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude02.Location = new System.Drawing.Point(24, 72);
			this.cboxStadionGebaeude02.Name = "cboxStadionGebaeude02";
			this.cboxStadionGebaeude02.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude02.TabIndex = 4;
			this.cboxStadionGebaeude02.Tag = "1";
			this.cboxStadionGebaeude02.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// cboxStadionStufe01
			// 
			this.cboxStadionStufe01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionStufe01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionStufe01.Location = new System.Drawing.Point(304, 48);
			this.cboxStadionStufe01.Name = "cboxStadionStufe01";
			this.cboxStadionStufe01.Size = new System.Drawing.Size(116, 21);
			this.cboxStadionStufe01.TabIndex = 3;
			// 
			// label56
			// 
			this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label56.Location = new System.Drawing.Point(304, 24);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(112, 16);
			this.label56.TabIndex = 1;
			this.label56.Text = "Ausbaustufe";
			this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label15.Location = new System.Drawing.Point(24, 24);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(168, 16);
			this.label15.TabIndex = 0;
			this.label15.Text = "Gebäudetyp";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboxStadionGebaeude01
			// 
			this.cboxStadionGebaeude01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxStadionGebaeude01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxStadionGebaeude01.Location = new System.Drawing.Point(24, 48);
			this.cboxStadionGebaeude01.Name = "cboxStadionGebaeude01";
			this.cboxStadionGebaeude01.Size = new System.Drawing.Size(256, 21);
			this.cboxStadionGebaeude01.TabIndex = 2;
			this.cboxStadionGebaeude01.Tag = "0";
			this.cboxStadionGebaeude01.SelectedIndexChanged += new System.EventHandler(this.cboxStadionGebaeude_SelectedIndexChanged);
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.buttonGelaendeGenerieren);
			this.groupBox15.Controls.Add(this.label3);
			this.groupBox15.Controls.Add(this.cboxGelaendeSet);
			this.groupBox15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox15.Location = new System.Drawing.Point(8, 8);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(928, 72);
			this.groupBox15.TabIndex = 0;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Gelände-Sets";
			// 
			// buttonGelaendeGenerieren
			// 
			this.buttonGelaendeGenerieren.BackColor = System.Drawing.SystemColors.Control;
			this.buttonGelaendeGenerieren.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonGelaendeGenerieren.Location = new System.Drawing.Point(768, 32);
			this.buttonGelaendeGenerieren.Name = "buttonGelaendeGenerieren";
			this.buttonGelaendeGenerieren.Size = new System.Drawing.Size(144, 24);
			this.buttonGelaendeGenerieren.TabIndex = 2;
			this.buttonGelaendeGenerieren.Text = "Generieren!";
			this.buttonGelaendeGenerieren.Click += new System.EventHandler(this.buttonGelaendeGenerieren_Click);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(16, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(408, 24);
			this.label3.TabIndex = 0;
			this.label3.Text = "Hier können Sie ein vorgegebenes Set auswählen:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboxGelaendeSet
			// 
			this.cboxGelaendeSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxGelaendeSet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboxGelaendeSet.Items.AddRange(new object[] {
																 "Gehoben",
																 "Normal",
																 "Spartanisch"});
			this.cboxGelaendeSet.Location = new System.Drawing.Point(464, 34);
			this.cboxGelaendeSet.Name = "cboxGelaendeSet";
			this.cboxGelaendeSet.Size = new System.Drawing.Size(272, 21);
			this.cboxGelaendeSet.TabIndex = 1;
			// 
			// StadionControl
			// 
			this.Controls.Add(this.groupBox22);
			this.Controls.Add(this.groupBox20);
			this.Controls.Add(this.groupBox15);
			this.Name = "StadionControl";
			this.Size = new System.Drawing.Size(944, 536);
			this.groupBox22.ResumeLayout(false);
			this.groupBox20.ResumeLayout(false);
			this.groupBox15.ResumeLayout(false);
			this.ResumeLayout(false);

		}
#endregion
		#region Init/Load/Save
		/// <summary>
		/// Must precede LoadDatas, generating and saving, since all of them index the box arrays
		/// built here.
		/// </summary>
		public void InitDatas()
		{
			BuildGelaendeDDs();
		}



		/// <summary>
		/// The country id is stored only so that it can be written into the inserted rows; rows are
		/// read and deleted by club id alone. The buildings belong to the club, so the stadium id
		/// the callers pass selects nothing here.
		/// </summary>
		public bool LoadDatas(int iLandId, int iVereinId, int iStadionId)
		{
			iLand_ID=iLandId;
			iVerein_ID=iVereinId;

			// Overwrites every row of both areas; rows past the club's stored buildings are set to
			// strNone.
			ReadGelaende();

			return true;
		}



		public void SaveDatas()
		{
			UpdateGelaende ();
		}

		#endregion
		/// <summary>
		/// The arrays are built before any box is filled, because filling a name box selects index
		/// 0, which fires its handler, and the handler indexes these arrays by Tag.
		/// </summary>
		private void BuildGelaendeDDs()
		{
			#region InitArrays
			cbStadionGebaeude = new System.Windows.Forms.ComboBox[MAX_STADIONGEBAEUDE]{	this.cboxStadionGebaeude01, 
																						this.cboxStadionGebaeude02,
																						this.cboxStadionGebaeude03,
																						this.cboxStadionGebaeude04,
																						this.cboxStadionGebaeude05,
																						this.cboxStadionGebaeude06,
																						this.cboxStadionGebaeude07,
																						this.cboxStadionGebaeude08,
																						this.cboxStadionGebaeude09,
																						this.cboxStadionGebaeude10,
																						this.cboxStadionGebaeude11,
																						this.cboxStadionGebaeude12,
																						this.cboxStadionGebaeude13,
																						this.cboxStadionGebaeude14,
																						this.cboxStadionGebaeude15};

			cbStadionStufen = new System.Windows.Forms.ComboBox[MAX_STADIONGEBAEUDE]{	this.cboxStadionStufe01, 
																						this.cboxStadionStufe02,
																						this.cboxStadionStufe03,
																						this.cboxStadionStufe04,
																						this.cboxStadionStufe05,
																						this.cboxStadionStufe06,
																						this.cboxStadionStufe07,
																						this.cboxStadionStufe08,
																						this.cboxStadionStufe09,
																						this.cboxStadionStufe10,
																						this.cboxStadionStufe11,
																						this.cboxStadionStufe12,
																						this.cboxStadionStufe13,
																						this.cboxStadionStufe14,
																						this.cboxStadionStufe15};

			// Nine boxes exist here, one for each of the MAX_VEREINSGEBAEUDE club buildings.
			cbVereinsGebaeude = new System.Windows.Forms.ComboBox[9]{	this.cboxVereinsGebaeude01, 
																						this.cboxVereinsGebaeude02,
																						this.cboxVereinsGebaeude03,
																						this.cboxVereinsGebaeude04,
																						this.cboxVereinsGebaeude05,
																						this.cboxVereinsGebaeude06,
																						this.cboxVereinsGebaeude07,
																						this.cboxVereinsGebaeude08,
																						this.cboxVereinsGebaeude09};

			cbVereinStufen = new System.Windows.Forms.ComboBox[9]{	this.cboxVereinStufe01, 
																						this.cboxVereinStufe02,
																						this.cboxVereinStufe03,
																						this.cboxVereinStufe04,
																						this.cboxVereinStufe05,
																						this.cboxVereinStufe06,
																						this.cboxVereinStufe07,
																						this.cboxVereinStufe08,
																						this.cboxVereinStufe09};
			#endregion
			// The items are set in this order so that the preset index switched on in
			// buttonGelaendeGenerieren_Click (0, 1, 2) lines up with them.
			cboxGelaendeSet.Items.Clear();
			cboxGelaendeSet.Items.Add("Gehoben");
			cboxGelaendeSet.Items.Add("Normal");
			cboxGelaendeSet.Items.Add("Spartanisch");
			cboxGelaendeSet.SelectedIndex=0;


			String select="bezeichnung";
			String from="bereich=0";
			String where="ORDER BY bezeichnung";

			// Names for the stadium area (bereich 0), sorted by name. myAL is shared state that
			// FillCB reads, so each area's list must be loaded right before its boxes are filled.
			DataSet DS=cDBTables.TabelleSelect("gebaeude", select, from, where,false);
			myAL=cDBTables.CreateArrayList(DS);
			foreach (ComboBox cb in cbStadionGebaeude)
			{
				this.FillCB(cb);
			}
			// Level boxes are emptied after the name boxes; while a level box still has no items,
			// SetzeStufen leaves it alone, so the first fill of the name boxes builds no levels.
			foreach (ComboBox cb in cbStadionStufen)
			{
				this.EmptyCB(cb);
			}



			select="bezeichnung";
			from="bereich=1";
			where="ORDER BY bezeichnung";

			// Same for the club area (bereich 1); myAL now holds only club-area names.
			DS=cDBTables.TabelleSelect("gebaeude", select, from, where,false);
			myAL=cDBTables.CreateArrayList(DS);
			foreach (ComboBox cb in cbVereinsGebaeude)
			{
				this.FillCB(cb);
			}
			foreach (ComboBox cb in cbVereinStufen)
			{
				this.EmptyCB(cb);
			}
		}

		/// <summary>
		/// Index 0 is strNone, followed by the names from myAL in list order, so an index above 0
		/// means a real building; UpdateGelaende relies on this.
		/// </summary>
		private void FillCB (ComboBox cb)
		{
			cb.Items.Clear();		
			cb.Items.Add(strNone);
			for (int i=0;i<myAL.Count;i++)
			{
				cb.Items.Add(myAL[i].ToString());
			}
			cb.SelectedIndex=0;
		}
		private void EmptyCB (ComboBox cb)
		{
			cb.Items.Clear();	
			cb.Items.Add(strKeine);
			cb.SelectedIndex=0;
		}	



		/// <summary>
		/// Stored levels are 1-based and level-box indexes 0-based, hence the minus one: a row with
		/// stufe 3 selects index 2. Rows beyond 15 (or 9) are ignored, and rows keep the order the
		/// query returns, as no ordering is asked for.
		/// </summary>
		private void ReadGelaende ()
		{
			String select = "gebaeude_id, stufe";
			String where = "verein_id="+iVerein_ID+" AND bereich=0";
			DataSet DS=cDBTables.TabelleSelect("gelaende",select, where);

			DataTable dt=DS.Tables[0];

			
			for (int idxrow=0;idxrow < MAX_STADIONGEBAEUDE ; idxrow ++)
			{
				String sText;
				Int16 stufe;

				
				if (idxrow < dt.Rows.Count)
				{					
					System.Data.DataRow dr = dt.Rows[idxrow];

					// The id is turned back into its name so it can be matched against the name
					// box's text entries.
					sText=GetBezeichnung(dr["gebaeude_id"].ToString());
					stufe= (short) (Convert.ToInt16(dr["stufe"])-1);
				}
				else
				{
					// Rows the club has no building for are emptied rather than left with earlier
					// content.
					sText=strNone;
					stufe=0;
				}
				cDBMisc.SetExcludeCBText(cbStadionGebaeude[idxrow],sText);
				cDBMisc.SelectIndex(cbStadionStufen[idxrow], stufe);
			}






 
			select = "gebaeude_id, stufe";
			where = "verein_id="+iVerein_ID+" AND bereich=1";
			DS=cDBTables.TabelleSelect("gelaende",select, where);

			dt=DS.Tables[0];

			
			// As above, for the nine club rows.
			for (int idxrow=0;idxrow < MAX_VEREINSGEBAEUDE ; idxrow ++)
			{
				String sText;
				Int16 stufe;

				
				if (idxrow < dt.Rows.Count)
				{					
					System.Data.DataRow dr = dt.Rows[idxrow];

					sText=GetBezeichnung(dr["gebaeude_id"].ToString());
					stufe= (short) (Convert.ToInt16(dr["stufe"])-1);
				}
				else
				{
					sText=strNone;
					stufe=0;
				}
				cDBMisc.SetExcludeCBText(cbVereinsGebaeude[idxrow],sText);
				cDBMisc.SelectIndex(cbVereinStufen[idxrow], stufe);
			}
		}













		#region Genereieren
		/// <summary>
		/// ClearGebaeude first resets every name box to strNone so the preset sets each row afresh;
		/// with no preset selected (index -1) no case matches and the rows stay cleared.
		/// </summary>
		private void buttonGelaendeGenerieren_Click(object sender, System.EventArgs e)
		{
			
			ClearGebaeude();

			switch (cboxGelaendeSet.SelectedIndex)
			{
				
				case 0:
					this.SetGelaendeGehoben();
					break;
				case 1:
					this.SetGelaendeNormal();
					break;
				case 2:
					this.SetGelaendeSpartanisch();
					break;
			}
		}

		private void SetGelaendeGehoben ()
		{
			// Each name must match a gebaeude entry of the right area exactly, since it is set as
			// box text and later turned back into an id by name; levels are 1-based.
			SetStadionGebaeude (0, "Kassenhaus",			2);
			SetStadionGebaeude (1, "Vereinsmuseum",			1);
			SetStadionGebaeude (2, "Pizzeria",				2);
			SetStadionGebaeude (3, "Spielplatz",			1);
			SetStadionGebaeude (4, "Festplatz",				2);
			SetStadionGebaeude (5, "Fanshop",				2);
			SetStadionGebaeude (6, "Restaurant",			2);
			SetStadionGebaeude (7, "Parkplatz - Haus",		4);
			SetStadionGebaeude (8, "Fantreff",				1);
			SetStadionGebaeude (9, "Imbissbuden",			1);
			// Rows after the preset's last building are emptied.
			for (int i=10;i<MAX_STADIONGEBAEUDE;i++)
				SetStadionGebaeude (i, strNone, 0);



			SetVereinsGebaeude (0, "Trainingsplatz",		2);
			SetVereinsGebaeude (1, "Geschäftsstelle",		3);
			SetVereinsGebaeude (2, "Jugendinternat",		3);
			SetVereinsGebaeude (3, "Ärztehaus",				1);
			SetVereinsGebaeude (4, "Vereinsheim",			1);
			for (int i=5;i<MAX_VEREINSGEBAEUDE;i++)
				SetVereinsGebaeude (i, strNone, 0);
		}

		private void SetGelaendeNormal ()
		{
			SetStadionGebaeude (0, "Kassenhaus",			1);
			SetStadionGebaeude (1, "Pizzeria",				1);
			SetStadionGebaeude (2, "Festplatz",				1);
			SetStadionGebaeude (3, "Fanshop",				1);
			SetStadionGebaeude (4, "Parkplatz - Haus",		2);
			SetStadionGebaeude (5, "Fantreff",				1);
			SetStadionGebaeude (6, "Imbissbuden",			1);
			for (int i=7;i<MAX_STADIONGEBAEUDE;i++)
				SetStadionGebaeude (i, strNone, 0);



			SetVereinsGebaeude (0, "Trainingsplatz",		2);
			SetVereinsGebaeude (1, "Geschäftsstelle",		2);
			SetVereinsGebaeude (2, "Sportschule",			2);
			SetVereinsGebaeude (3, "Vereinsheim",			1);
			for (int i=4;i<MAX_VEREINSGEBAEUDE;i++)
				SetVereinsGebaeude (i, strNone, 0);

		}

		private void SetGelaendeSpartanisch ()
		{
			SetStadionGebaeude (0, "Kassenhaus",			1);
			SetStadionGebaeude (1, "Imbissbuden",			1);
			for (int i=2;i<MAX_STADIONGEBAEUDE;i++)
				SetStadionGebaeude (i, strNone, 0);



			SetVereinsGebaeude (0, "Trainingsplatz",		2);
			SetVereinsGebaeude (1, "Geschäftsstelle",		1);
			SetVereinsGebaeude (2, "Sportschule",			1);
			for (int i=3;i<MAX_VEREINSGEBAEUDE;i++)
				SetVereinsGebaeude (i, strNone, 0);

		}
		/// <summary>
		/// Only the name boxes are reset here; the level boxes are left to the preset that follows.
		/// </summary>
		private void ClearGebaeude ()
		{
			for (int i=0;i<MAX_STADIONGEBAEUDE;i++)
				cDBMisc.SelectIndex(cbStadionGebaeude[i], 0);
			for (int i=0;i<MAX_VEREINSGEBAEUDE;i++)
				cDBMisc.SelectIndex(cbVereinsGebaeude[i], 0);
		}

		private void SetStadionGebaeude (int iIndex, string sGebaeude, int iStufe)
		{
			SetGebaeude(cbStadionGebaeude[iIndex],cbStadionStufen[iIndex], sGebaeude, iStufe);
		}
		private void SetVereinsGebaeude (int iIndex, string sGebaeude, int iStufe)
		{
			SetGebaeude(cbVereinsGebaeude[iIndex], cbVereinStufen[iIndex], sGebaeude, iStufe);
		}
		/// <summary>
		/// The level index is set after the name, so it applies to whatever items the level box
		/// holds at that point. A box with one item gets index 0 whatever iStufe is; otherwise
		/// iStufe 2 selects index 1.
		/// </summary>
		private void SetGebaeude (ComboBox cbGebaeude, ComboBox cbStufe, string sGebaeude, int iStufe)
		{
			cDBMisc.SetExcludeCBText(cbGebaeude,sGebaeude);
			if (cbStufe.Items.Count==1)
				cbStufe.SelectedIndex = 0;
			else
				cbStufe.SelectedIndex = iStufe-1;



		}


		#endregion

		/// <summary>
		/// Passes the row's previous name s to ExcludeCBs with all stadium name boxes, then records
		/// the new text in s, storing null for strNone so an empty row has no remembered name.
		/// </summary>
		private void ExcludeStadionGebaeude (ComboBox cb, ref string s)
		{

			cDBMisc.ExcludeCBs(cbStadionGebaeude, cb, strNone , s);
			if (cb.Text!=strNone)
			{
				s=cb.Text;
			}
			else
			{
				s=null;
			}	
		}

		#region SelectedIndexChanged EventHandler
		/// <summary>
		/// Tag holds the 0-based row, e.g. "14" for cboxStadionGebaeude15, and that row is used in
		/// cbStadionStufen and sStadionGebaeude.
		/// </summary>
		private void cboxStadionGebaeude_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// An index change that ExcludeCBs causes is no pick; the row keeps its level.
			if (DBMisc.bExcludeCB)
				return;
			ComboBox cb = sender as ComboBox;

			int tag=Convert.ToInt32(cb.Tag);

			// Levels are rebuilt first, so changing the name always resets the level box to its
			// first item.
			SetzeStufen(cb.Text, cbStadionStufen[tag]);

			ExcludeStadionGebaeude (cb , ref sStadionGebaeude[tag]);
		}



		/// <summary>
		/// Same as ExcludeStadionGebaeude, over the club-area name boxes.
		/// </summary>
		private void ExcludeVereinsGebaeude (ComboBox cb, ref string s)
		{

			cDBMisc.ExcludeCBs(cbVereinsGebaeude, cb, strNone , s);
			if (cb.Text!=strNone)
			{
				s=cb.Text;
			}
			else
			{
				s=null;
			}	
		}

		private void cboxVereinsGebaeude_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (DBMisc.bExcludeCB)
				return;
			ComboBox cb = sender as ComboBox;

			int tag=Convert.ToInt32(cb.Tag);

			SetzeStufen(cb.Text, cbVereinStufen[tag]);

			// The club building boxes run to nine and carry tags 0 to 8, and sVereinsGebaeude
			// holds MAX_VEREINSGEBAEUDE (9) entries, one for each box.
			if (tag<sVereinsGebaeude.Length)
				ExcludeVereinsGebaeude (cb , ref sVereinsGebaeude[tag]);
		}
		#endregion

		/// <summary>
		/// Rebuilds the level box as "1" up to the building's maximum level, e.g. a maximum of 4
		/// gives "1" to "4". A maximum below 1, including a name with no gebaeude row, gives the
		/// single strKeine item. A box with no items is left untouched.
		/// </summary>
		private void SetzeStufen (string sGebaeude, ComboBox cbStufe)
		{
			if (cbStufe.Items.Count>0)
			{
				int iMx;
				iMx = this.GetAusbaustufe(sGebaeude);

				cbStufe.Items.Clear();

				if (iMx<1)
				{
					cbStufe.Items.Add(strKeine);
				}
				else
				{
					for (int i=1;i<=iMx;i++)
					{
						cbStufe.Items.Add(i.ToString());
					}
				}

				cbStufe.SelectedIndex=0;
			}
		}
		
		#region DB stuff
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
		/// becomes a''b; null is returned as null.
		/// </summary>
		private static string SqlText (string s)
		{
			return s==null ? s : s.Replace("'","''");
		}

		/// <summary>
		/// Takes the id of the first gebaeude row with exactly this name, or an empty string when
		/// none matches.
		/// </summary>
		private string GetGebaeudeID (string strGebaude)
		{
			String select = "id";
			String where = "bezeichnung='"+SqlText(strGebaude)+"'";
			DataSet DS=cDBTables.TabelleSelect("gebaeude",select, where);

			DataTable dt=DS.Tables[0];

			if (dt.Rows.Count>0)
			{
				System.Data.DataRow dr = dt.Rows[0];

				return Convert.ToString(dr["id"]);
			}else
			{
				return "";	
			}


		}
		
		/// <summary>
		/// Reverse of GetGebaeudeID; the id is compared as a quoted literal and the first match
		/// wins.
		/// </summary>
		private string GetBezeichnung (string strGebaeudeID)
		{
			String select = "bezeichnung";
			String where = "id='"+SqlText(strGebaeudeID)+"'";
			DataSet DS=cDBTables.TabelleSelect("gebaeude",select, where);

			DataTable dt=DS.Tables[0];

			if (dt.Rows.Count>0)
			{
				System.Data.DataRow dr = dt.Rows[0];

				return Convert.ToString(dr["bezeichnung"]);
			}else
			{
				return "";	
			}


		}

		/// <summary>
		/// Maximum level of the first gebaeude row with this name, or 0 when none matches, which
		/// SetzeStufen turns into strKeine.
		/// </summary>
		private int GetAusbaustufe (string strGebaude)
		{
			String select = "ausbaustufe";
			String where = "bezeichnung='"+SqlText(strGebaude)+"'";
			DataSet DS=cDBTables.TabelleSelect("gebaeude",select, where);

			DataTable dt=DS.Tables[0];

			if (dt.Rows.Count>0)
			{
				System.Data.DataRow dr = dt.Rows[0];

				return Convert.ToInt16(dr["ausbaustufe"]);
			}else
			{
				return 0;	
			}
		}





		/// <summary>
		/// Deletes every gelaende row of the club in both areas, then inserts one row per name box
		/// above index 0, so rows set to strNone are dropped. The level is stored as index plus
		/// one: a level box on index 2 stores 3.
		/// </summary>
		private void UpdateGelaende ()
		{
			String SQLStmt = "DELETE FROM gelaende WHERE verein_id="+iVerein_ID;
			cDBTables.TabelleExecute (SQLStmt);

			for (int i=0;i<MAX_STADIONGEBAEUDE;i++)
			{
				if (cbStadionGebaeude[i].SelectedIndex>0)
				{
					InsertGebaeude(cbStadionGebaeude[i].Text,cbStadionStufen[i].SelectedIndex+1,0);
				}
			}
			for (int i=0;i<MAX_VEREINSGEBAEUDE;i++)
			{
				if (cbVereinsGebaeude[i].SelectedIndex>0)
				{
					InsertGebaeude(cbVereinsGebaeude[i].Text,cbVereinStufen[i].SelectedIndex+1,1);
				}
			}

		}



		/// <summary>
		/// Turns the display name back into an id and writes one row with club, country, area (0
		/// stadium, 1 club) and level; the id goes in as a quoted literal.
		/// </summary>
		private void InsertGebaeude (string strGebaeudeBez, int iStufe, int iBereich)
		{
			String strGebaeudeID = GetGebaeudeID(strGebaeudeBez);
			String SQLStmt;

			SQLStmt = "INSERT INTO gelaende (verein_id, land_id, bereich, gebaeude_id, stufe ) VALUES(" +iVerein_ID.ToString() +", "+ iLand_ID.ToString() +", " +iBereich.ToString()+", '"+SqlText(strGebaeudeID)+"', "+iStufe.ToString()+")";
			cDBTables.TabelleExecute (SQLStmt);
		}
		#endregion


	}
}
