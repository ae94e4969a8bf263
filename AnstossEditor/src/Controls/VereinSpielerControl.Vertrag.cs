#region using directives.

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Pridenor.Controls;
using AnstossEditor.Codes;
#endregion

namespace AnstossEditor.Controls
{
  public partial class VereinSpielerControl : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Copies the five experience values into the dialog and writes them back only on OK. Cancel
    /// leaves the record unchanged and makes no SQL update.
    /// </summary>
    private void buttonASpielerErfahrung_Click(object sender, System.EventArgs e)
    {
      this.ctrlErfahrung.iErfLiga = this.SpielerBaseData.ToInt32("erf_liga");
      this.ctrlErfahrung.iErfInternational = this.SpielerBaseData.ToInt32("erf_inter");
      this.ctrlErfahrung.iErfMeister = this.SpielerBaseData.ToInt32("erf_meister");
      this.ctrlErfahrung.iErfAbstieg = this.SpielerBaseData.ToInt32("erf_abstieg");
      this.ctrlErfahrung.iErfAufstieg = this.SpielerBaseData.ToInt32("erf_aufstieg");
      this.ctrlErfahrung.SetDDs();

      if( this.ctrlErfahrung.ShowDialog() == DialogResult.OK)
      {
        this.SpielerBaseData["erf_liga"] = this.ctrlErfahrung.iErfLiga;
        this.SpielerBaseData["erf_inter"] = this.ctrlErfahrung.iErfInternational;
        this.SpielerBaseData["erf_meister"] = this.ctrlErfahrung.iErfMeister;
        this.SpielerBaseData["erf_abstieg"] = this.ctrlErfahrung.iErfAbstieg;
        this.SpielerBaseData["erf_aufstieg"] = this.ctrlErfahrung.iErfAufstieg;
        this.SpielerBaseData.SqlUpdate();
      }
    }

    private void buttonASpielerVerletzungen_Click(object sender, System.EventArgs e)
    {
      this.ctrlVerletzungen.iSpieler_ID = this.iSpieler_ID;
      this.ctrlVerletzungen.ZeigeVerletzungen();

      // Injuries are saved by the dialog itself for this player id, not through SpielerBaseData.
      if( this.ctrlVerletzungen.ShowDialog(this) == DialogResult.OK)
      {
        this.ctrlVerletzungen.SpeicherVerletzungen(this.iSpieler_ID);
      }
    }

    /// <summary>
    /// Likes and the "_hass" dislike fields travel together. All eleven are written back and saved
    /// in a single SqlUpdate, and only on OK.
    /// </summary>
    private void buttonASpielerVorlieben_Click(object sender, System.EventArgs e)
    {
      this.ctrlVorlieben.iPrefVereinLandId = this.SpielerBaseData.ToInt32("pref_verein_landid");
      this.ctrlVorlieben.iPrefVereinId = this.SpielerBaseData.ToInt32("pref_vereinid");
      this.ctrlVorlieben.iPrefTrainerLandId = this.SpielerBaseData.ToInt32("pref_trainer_landid");
      this.ctrlVorlieben.iPrefTrainerId = this.SpielerBaseData.ToInt32("pref_trainerid");
      this.ctrlVorlieben.iPrefSpielerLandId = this.SpielerBaseData.ToInt32("pref_spieler_landid");
      this.ctrlVorlieben.iPrefSpielerVereinId = this.SpielerBaseData.ToInt32("pref_spieler_vereinid");
      this.ctrlVorlieben.iPrefSpielerId = this.SpielerBaseData.ToInt32("pref_spielerid");

      this.ctrlVorlieben.iPrefVereinLandIdHass = this.SpielerBaseData.ToInt32("pref_verein_landid_hass");
      this.ctrlVorlieben.iPrefVereinIdHass = this.SpielerBaseData.ToInt32("pref_vereinid_hass");
      this.ctrlVorlieben.iPrefTrainerLandIdHass = this.SpielerBaseData.ToInt32("pref_trainer_landid_hass");
      this.ctrlVorlieben.iPrefTrainerIdHass = this.SpielerBaseData.ToInt32("pref_trainerid_hass");

      this.ctrlVorlieben.iSpieler_ID = this.iSpieler_ID; 

      this.ctrlVorlieben.SetDDs(this.myLandAL, this.iLand_ID);

      if( this.ctrlVorlieben.ShowDialog() == DialogResult.OK)
      {
        this.SpielerBaseData["pref_verein_landid"] = this.ctrlVorlieben.iPrefVereinLandId;
        this.SpielerBaseData["pref_vereinid"] = this.ctrlVorlieben.iPrefVereinId;
        this.SpielerBaseData["pref_trainer_landid"] = this.ctrlVorlieben.iPrefTrainerLandId;
        this.SpielerBaseData["pref_trainerid"] = this.ctrlVorlieben.iPrefTrainerId;
        this.SpielerBaseData["pref_spieler_landid"] = this.ctrlVorlieben.iPrefSpielerLandId;
        this.SpielerBaseData["pref_spieler_vereinid"] = this.ctrlVorlieben.iPrefSpielerVereinId;
        this.SpielerBaseData["pref_spielerid"] = this.ctrlVorlieben.iPrefSpielerId;

        this.SpielerBaseData["pref_verein_landid_hass"] = this.ctrlVorlieben.iPrefVereinLandIdHass;
        this.SpielerBaseData["pref_vereinid_hass"] = this.ctrlVorlieben.iPrefVereinIdHass;
        this.SpielerBaseData["pref_trainer_landid_hass"] = this.ctrlVorlieben.iPrefTrainerLandIdHass;
        this.SpielerBaseData["pref_trainerid_hass"] = this.ctrlVorlieben.iPrefTrainerIdHass;

        this.SpielerBaseData.SqlUpdate();
      }
    }

    /// <summary>
    /// A loan and a permanent transfer are mutually exclusive. Picking a loan country resets the
    /// transfer boxes to "---" and locks them. Choosing "---" (index 0) unlocks them again.
    /// </summary>
    private void cbASpielerLeiheVonLand_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if( cbASpielerLeiheVonLand.SelectedIndex >= 0)
      {
        int iLand = this.ctrlDBMisc.GetLandID( this.cbASpielerLeiheVonLand.Text);
        SetASpielerLeiheVerein( iLand);

        // Setting the other box's SelectedIndex fires its own handler. That handler resets this
        // box to index 0 and re-enables it, which is why the Enabled state is set here only
        // afterwards.
        if(this.cbASpielerFesterWechselLand.SelectedIndex >= 0)
        {
          this.cbASpielerFesterWechselLand.SelectedIndex = 0;
          this.cbASpielerFesterWechselVerein.SelectedIndex = 0;
        }
  
        if(this.cbASpielerLeiheVonLand.SelectedIndex > 0)
        {
          this.cbASpielerFesterWechselLand.Enabled = false;
          this.cbASpielerFesterWechselVerein.Enabled = false;
        }
        else
        { 
          this.cbASpielerFesterWechselLand.Enabled = true;
          this.cbASpielerFesterWechselVerein.Enabled = true;
        }
      }
    }
    
    /// <summary>
    /// This mirrors the loan handler: a permanent-transfer country clears and locks the loan boxes.
    /// </summary>
    private void cbASpielerFesterWechselLand_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if( this.cbASpielerFesterWechselLand.SelectedIndex >= 0)
      {
        int iLand = this.ctrlDBMisc.GetLandID( this.cbASpielerFesterWechselLand.Text);
        SetASpielerFesterWechselVerein( iLand);
  
        if(this.cbASpielerLeiheVonLand.SelectedIndex >= 0)
        {
          this.cbASpielerLeiheVonLand.SelectedIndex = 0;
          this.cbASpielerLeiheVonVerein.SelectedIndex = 0;
        }
  
        if(this.cbASpielerFesterWechselLand.SelectedIndex > 0 )
        {
          this.cbASpielerLeiheVonLand.Enabled = false;
          this.cbASpielerLeiheVonVerein.Enabled = false;
        }
        else
        {
          this.cbASpielerLeiheVonLand.Enabled = true;
          this.cbASpielerLeiheVonVerein.Enabled = true;
        }
      }
    }

    private void cbASpielerBeraterHerkunft_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if( this.cbASpielerBeraterHerkunft.SelectedIndex >= 0)
      {
        int iLand = ctrlDBMisc.GetLandID( this.cbASpielerBeraterHerkunft.Text);
        SetASpielerBerater( iLand);
      }
    }

    /// <summary>
    /// The two radio buttons share one handler. bLeseSpielerKader selects the squad that
    /// SpielerATeam reads: false for the first team, true for the reserve team. bInitMode keeps the
    /// handler quiet while the form is being filled.
    /// </summary>
    private void rbATeam_CheckedChanged(object sender, System.EventArgs e)
    {
      if(this.rbATeam.Checked && !this.bInitMode)
      {
        this.bLeseSpielerKader = false;
        SpielerATeam();  
      }
    }

    private void rbBTeam_CheckedChanged(object sender, System.EventArgs e)
    {
      if(this.rbBTeam.Checked && !this.bInitMode)
      {
        this.bLeseSpielerKader = true;
        SpielerATeam();
      }
    }

    private void SetASpielerLeiheVerein( int _iLand)
    {
      ArrayList arrVereine = this.ctrlDBMisc.ReadVereine(_iLand);
      this.ctrlDBMisc.FillCB( this.cbASpielerLeiheVonVerein, "---", arrVereine);
    }

    private void SetASpielerFesterWechselVerein( int _iLand)
    {
      ArrayList arrVereine = this.ctrlDBMisc.ReadVereine(_iLand);
      this.ctrlDBMisc.FillCB( this.cbASpielerFesterWechselVerein, "---", arrVereine);
    }

    /// <summary>
    /// Fills the agent box with "NAME, VORNAME" of every agent person from the given country,
    /// sorted by name.
    /// </summary>
    private void SetASpielerBerater( int iLand)
    {
      string strSelect = "NAME, VORNAME";
      string strWhere = "LAND_ID="+iLand.ToString()+" AND BERUF="+SPIELERBERATER.ToString();
      string strOrder = "ORDER BY NAME";
      bool bView = false;
      DataSet ds = this.ctrlDBTables.TabelleSelect( "PERSON", strSelect, strWhere, strOrder, bView); 
      DataView myView = new DataView(ds.Tables[0]);

      ArrayList arrBeraterNamen = new ArrayList();
      string strDummy;

      for( int i = 0; i < myView.Count; i++)
      {
        // Rows are read from the table directly by position. The DataView is used only for the
        // count, which matches the table because no filter or sort is set on it.
        DataRow myRow = ds.Tables[0].Rows[i];

        if(myRow != null)
        {
          strDummy = System.Convert.ToString(myRow[0]) + ", " +System.Convert.ToString(myRow[1]);
          arrBeraterNamen.Add(strDummy);
        }
      }
      this.ctrlDBMisc.FillCB( this.cbASpielerBeraterName,"---", arrBeraterNamen);
    }

    private void InitDDs()
    {
      this.ctrlDBMisc.FillCB(this.cbASpielerLeiheVonLand, "---", this.myLandAL);
      this.ctrlDBMisc.FillCB(this.cbASpielerFesterWechselLand, "---", this.myLandAL);
      this.ctrlDBMisc.FillCB(this.cbASpielerBeraterHerkunft, "---", this.myLandAL);
    }

    private void EnableVertragControls( bool bEnabled)
    {
      this.cbASpielerVertragRestjahre.Enabled = bEnabled;
      this.checkBoxASpielerUnterbezahlt.Enabled = bEnabled;
      this.cbASpielerVertragVerlaengerung.Enabled = bEnabled;
      this.cbASpielerAusstiegsklausel.Enabled = bEnabled;
      this.cbASpielerLeiheVonLand.Enabled = bEnabled;
      this.cbASpielerLeiheVonVerein.Enabled = bEnabled;
      this.cbASpielerFesterWechselLand.Enabled = bEnabled;
      this.cbASpielerFesterWechselVerein.Enabled = bEnabled;
    }

    /// <summary>
    /// Setting this also enables or disables the team radio group, so switching between first and
    /// reserve team is possible only when both teams are shown.
    /// </summary>
    public bool ShowBothTeams
    {
      set 
      {
        this.bShowBothTeams = value;
        this.groupBoxTeams.Enabled = value;  
      }
      get
      {
        return this.bShowBothTeams;
      }
    }

    /// <summary>
    /// The country list must be assigned before InitDDs, because every country box is filled from
    /// myLandAL.
    /// </summary>
    public void InitDatas( ArrayList arrLand)
    {
      this.myLandAL = arrLand;

      ReadMySpielerDD();
      InitDDs();

      this.SpielerBaseData.ZeigeBild = true;
      this.SpielerBaseData.ZeigeGeburtsdatum = true;
      this.SpielerBaseData.ZeigeNickname = true;
      this.SpielerBaseData.ZeigeHerkunft1 = true;
      this.SpielerBaseData.ZeigeHerkunft2 = true;
      this.SpielerBaseData.ZeigeSprache1 = true;
      this.SpielerBaseData.ZeigeSprache2 = true;
      this.SpielerBaseData.ZeigeSprache3 = true;
    }

    public void SetStaerkeStatistik(int iLiga)
    {
      this.statStaerke1.Enabled = false;
    }

    /// <summary>
    /// Resets the allowed trait list to every index in DBGenDatas.ArCharacter, sets the country
    /// boxes to the club's country, and chooses the team view. It always returns true.
    /// </summary>
    public  bool LoadDatas( int iLandId, int iVereinId, int iLigaId)
    {
      this.AlValidCharacterList.Clear();

      for( int i = 0; i < DBGenDatas.ArCharacter.Length; i++)
      {
        this.AlValidCharacterList.Add(i);
      }
      
      this.iLand_ID = iLandId;
      this.iVerein_ID = iVereinId;

      string strLand = this.ctrlDBMisc.GetLandName(this.iLand_ID);
      this.cbASpielerLeiheVonLand.Text = strLand;
      this.cbASpielerFesterWechselLand.Text = strLand;
      this.cbASpielerBeraterHerkunft.Text = strLand;

      // Clearing rbATeam first guarantees that the later assignments raise CheckedChanged even
      // when the button is already checked.
      this.rbATeam.Checked=false;
      this.rbATeam.Checked=true;

      int iLigaTeamId = ctrlDBMisc.GetTeamId( this.ctrlDBMisc.GetVereinName( iVerein_ID), iLigaId);
      // A club whose league team is a second team opens on the reserve-team view.
      this.bLeseSpielerKader = this.ctrlDBMisc.IstTeamZweiteMannschaft( iLigaTeamId);

      if( this.bLeseSpielerKader)
      {
        this.rbBTeam.Checked = true;
        this.rbATeam.Checked = false;
      }
      else
      {
        this.rbBTeam.Checked = false;
        this.rbATeam.Checked = true;
      }

      // Strength statistics and contract fields only make sense for a player at a club. A club id
      // of 0 or below disables them.
      this.groupBoxAverage.Enabled = (iVereinId > 0);
      this.statStaerke1.Visible = (iVereinId > 0);
      this.buttonStatAktualisieren.Visible = (iVereinId > 0);

      this.EnableVertragControls(iVereinId > 0);
 
      return true;
    }

    public void SaveDatas()
    {
      this.SaveSpielerATeam();
    }

    /// <summary>
    /// The auto-generate button is usable only while at least one of the strengths or properties
    /// boxes is checked.
    /// </summary>
    private void checkBoxASpielerStaerken_Click(object sender, System.EventArgs e)
    {
      if( this.checkBoxASpielerStaerken.Checked || this.checkBoxASpielerEigenschaften.Checked)
      {
        this.buttonASpielerAutoGen.Enabled = true;
      }
      else
      {
        this.buttonASpielerAutoGen.Enabled = false;
      }
    }

    private void checkBoxASpielerEigenschaften_Click(object sender, System.EventArgs e)
    {
      if( this.checkBoxASpielerStaerken.Checked || this.checkBoxASpielerEigenschaften.Checked)
      {
        this.buttonASpielerAutoGen.Enabled = true;
      }
      else
      {
        this.buttonASpielerAutoGen.Enabled = false;
      }
    }

    private void cbASpielerCharakter_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Rebuilding the items and setting Text below raises SelectedIndexChanged again. bInitMode
      // makes those nested calls return at once instead of recursing.
      if(!bInitMode)
      {
        bInitMode = true;

        // The allowed set is rebuilt from scratch on every change, so removing a trait restores
        // the options it had excluded.
        this.AlValidCharacterList.Clear();

        for( int i = 0; i < DBGenDatas.ArCharacter.Length; i++)
        {
          this.AlValidCharacterList.Add(i);
        }

        this.iIndex = 0;

        string strChar1 = this.cbASpielerCharakter1.Text;
        string strChar2 = this.cbASpielerCharakter2.Text;
        string strChar3 = this.cbASpielerCharakter3.Text;
        string strChar4 = this.cbASpielerCharakter4.Text;

        // All four calls mutate the same AlValidCharacterList, so arrValidList ends as the
        // intersection of what all four current picks allow. Only the last return value matters,
        // because each call returns that same list.
        ArrayList arrValidList = this.GetCharakterList( strChar1, this.AlValidCharacterList);
        arrValidList = this.GetCharakterList( strChar2, this.AlValidCharacterList);
        arrValidList = this.GetCharakterList( strChar3, this.AlValidCharacterList);
        arrValidList = this.GetCharakterList( strChar4, this.AlValidCharacterList);
  
        this.cbASpielerCharakter1.Items.Clear();
        // A selected trait is usually excluded by its own rules. It is added back at the top of
        // its own box, so Text can be restored below. Index 0 is skipped because it is the "---"
        // entry, which the valid list already contains.
        this.iIndex = DBGenDatas.GetCharacterIndex(strChar1);
        if( iIndex > 0)
        {
          this.cbASpielerCharakter1.Items.Add( DBGenDatas.ArCharacter[iIndex]);
        }

        for( int i = 0; i < arrValidList.Count; i++)
        {        
          this.iIndex = System.Convert.ToInt32(arrValidList[i]);
          this.cbASpielerCharakter1.Items.Add( DBGenDatas.ArCharacter[iIndex]);
        }

        this.cbASpielerCharakter2.Items.Clear();
        this.iIndex = DBGenDatas.GetCharacterIndex(strChar2);
        if( iIndex > 0)
        {
          this.cbASpielerCharakter2.Items.Add( DBGenDatas.ArCharacter[iIndex]);
        }
        for( int i = 0; i < arrValidList.Count; i++)
        {        
          this.iIndex = System.Convert.ToInt32(arrValidList[i]);
          this.cbASpielerCharakter2.Items.Add( DBGenDatas.ArCharacter[iIndex]);
        }

        this.cbASpielerCharakter3.Items.Clear();
        this.iIndex = DBGenDatas.GetCharacterIndex(strChar3);
        if( iIndex > 0)
        {
          this.cbASpielerCharakter3.Items.Add( DBGenDatas.ArCharacter[iIndex]);
        }
        for( int i = 0; i < arrValidList.Count; i++)
        {        
          this.iIndex = System.Convert.ToInt32(arrValidList[i]);
          this.cbASpielerCharakter3.Items.Add( DBGenDatas.ArCharacter[iIndex]);
        }

        this.cbASpielerCharakter4.Items.Clear();
        this.iIndex = DBGenDatas.GetCharacterIndex(strChar4);
        if( iIndex > 0)
        {
          this.cbASpielerCharakter4.Items.Add( DBGenDatas.ArCharacter[iIndex]);
        }
        for( int i = 0; i < arrValidList.Count; i++)
        {        
          this.iIndex = System.Convert.ToInt32(arrValidList[i]);
          this.cbASpielerCharakter4.Items.Add( DBGenDatas.ArCharacter[iIndex]);
        }

        // Text is restored only after all four item lists have been rebuilt, because Items.Clear()
        // drops the current selection.
        this.cbASpielerCharakter1.Text = strChar1;
        this.toolTipSpieler.SetToolTip( this.cbASpielerCharakter1, this.cbASpielerCharakter1.Text);
        this.cbASpielerCharakter2.Text = strChar2;
        this.toolTipSpieler.SetToolTip( this.cbASpielerCharakter2, this.cbASpielerCharakter2.Text);
        this.cbASpielerCharakter3.Text = strChar3;
        this.toolTipSpieler.SetToolTip( this.cbASpielerCharakter3, this.cbASpielerCharakter3.Text);
        this.cbASpielerCharakter4.Text = strChar4;
        this.toolTipSpieler.SetToolTip( this.cbASpielerCharakter4, this.cbASpielerCharakter4.Text);

        // The slots fill in order. An empty slot resets and disables every slot after it;
        // otherwise the next slot is enabled. Slot 4 has no follower, so its value is never
        // checked here.
        if(string.Compare(this.cbASpielerCharakter1.Text, "---") == 0)
        {
          EnableDisableCharaktercb(1);
        }
        else
        {
          this.cbASpielerCharakter2.Enabled = true;
        }

        if(string.Compare(this.cbASpielerCharakter2.Text, "---") == 0)
        {
          EnableDisableCharaktercb(2);
        }
        else
        {
          this.cbASpielerCharakter3.Enabled = true;
        }

        if(string.Compare(this.cbASpielerCharakter3.Text, "---") == 0)
        {
          EnableDisableCharaktercb(3);
        }
        else
        {
          this.cbASpielerCharakter4.Enabled = true;
        }

        this.bInitMode = false;
      }
    }

    /// <summary>
    /// iCount is the number of leading slots to keep. For example, 1 blanks and disables slots 2 to
    /// 4, and 3 affects only slot 4.
    /// </summary>
    private void EnableDisableCharaktercb( int iCount)
    {
      this.cbCharacters = new ComboBox[]{cbASpielerCharakter1,
                                        cbASpielerCharakter2,
                                        cbASpielerCharakter3,
                                        cbASpielerCharakter4};

      for( int i = iCount; i < cbCharacters.Length; i++)
      {
        this.cbCharacters[i].Text = "---";
        this.cbCharacters[i].Enabled = false;
      }
    }

    /// <summary>
    /// Removes from AlValidCharacterList, in place, every trait index that may not be combined with
    /// the trait named strText, and returns that same list. No match leaves the list untouched, so
    /// "---" or an unknown text removes nothing. Each index is checked with Contains before Remove,
    /// so it is safe to call repeatedly on a list already thinned by earlier traits.
    /// </summary>
    private ArrayList GetCharakterList( string strText, ArrayList AlValidCharacterList)
    {
      // The index is boxed as an object because ArrayList.Remove and Contains compare by Equals.
      // The list holds boxed ints from Add(i), so a boxed int of the same value matches.
      object o;

      // Most trait blocks also strike their own index, so one trait cannot be chosen twice. A few
      // blocks, such as those for indices 1, 4, 5 and 6, do not remove themselves.
      if(string.Compare( DBGenDatas.ArCharacter[1], strText) == 0)
      {
        o = 7;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 3;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 1;
        if( AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[2], strText) == 0)
      {
        o = ST_MS;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 4;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 14;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 2;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[3], strText) == 0)
      {
        o = ST_MS;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = ST_POSANZAHL;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 8;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 6;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 1;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 4;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 3;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[4], strText) == 0)
      {
        o = 2;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 7;
        if( AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 3;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 4;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[5], strText) == 0)
      {
        o = ST_MS;
        if( AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 8;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 5;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[6], strText) == 0)
      {
        o = 3;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 6;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[7], strText) == 0)
      {
        o = ST_POSANZAHL;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 1;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 4;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 7;
        if( AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[8], strText) == 0)
      {
        o = 9;
        if( AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 5;
        if( AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = ST_AS;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 7;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 3;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 8;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[9], strText) == 0)
      {
        o = 6;
        if( AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 8;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 9;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[10], strText) == 0)
      {
        o = 10;
        if( AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[ST_AS], strText) == 0)
      {
        o = 8;
        if( AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = ST_AS;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[ST_MS], strText) == 0)
      {
        o = 5;
        if( AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 2;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 3;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = ST_POSANZAHL;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = ST_MS;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[ST_POSANZAHL], strText) == 0)
      {
        o = 3;
        if( AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 7;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = ST_MS;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = ST_POSANZAHL;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      if(string.Compare( DBGenDatas.ArCharacter[14], strText) == 0)
      {
        o = 2;
        if( AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
        o = 14;
        if(AlValidCharacterList.Contains(o))
        {
          AlValidCharacterList.Remove(o);
        }
      }

      return AlValidCharacterList;
    }

    private void buttonStatAktualisieren_Click(object sender, System.EventArgs e)
    {
      bool kader = this.SpielerBaseData.ToBoolean("KADER");

      int iVereinsTeamId = this.ctrlDBMisc.GetTeamIdFromVerein(this.iVerein_ID, kader);
      int iLigaId = this.ctrlDBMisc.GetLigaFromTeam(iVereinsTeamId);
      int iLigaLevel = this.ctrlDBMisc.GetLigaLevel(iLigaId);

      this.statStaerke1.SetStaerkeStatistik(iLigaId, iLigaLevel);
      this.statStaerke1.Enabled = true;
    }

    /// <summary>
    /// Raises the target nominal strength by one and regenerates the player's strengths. The cap is
    /// 20 when MANNSCHAFTSTEIL is below 1, otherwise 21. For example, 20 becomes 21 for a value of
    /// 1 or more, but stays 20 for a value of 0.
    /// </summary>
    private void buttonSTPlus_Click(object sender, System.EventArgs e)
    {
      if(this.lvVereinsASpieler.SelectedItems.Count > 0)
      {
        // Unchecking Eigenschaften means the call below passes false, so only strengths are
        // regenerated and properties are left alone.
        this.checkBoxASpielerEigenschaften.Checked = false;
        this.dGewuenschteNomStaerke = Convert.ToDouble(this.labelASpielerIPNPNomSt.Text) + 1;
        
        int iPosition = this.SpielerBaseData.ToInt32("MANNSCHAFTSTEIL");

        if(iPosition < 1)
        {
          if(this.dGewuenschteNomStaerke > 20)
          {
            this.dGewuenschteNomStaerke = 20;
          }
        }
        else
        {
          if(this.dGewuenschteNomStaerke > 21)
          {
            this.dGewuenschteNomStaerke = 21;
          }
        }

        // Creativity, presence and instinct are reset to 0 in both the boxes and the stored record
        // before regeneration. The record is saved first, so the generator starts from the cleared
        // values.
        this.cbASpielerKreativitaet.SelectedIndex = 0;
        this.cbASpielerPraesenz.SelectedIndex = 0;
        this.cbASpielerInstinkt.SelectedIndex = 0;

        this.SpielerBaseData["KREATIVITAET"] = 0;
        this.SpielerBaseData["PRAESENZ"] = 0;
        this.SpielerBaseData["INSTINKT"] = 0;

        this.SpielerBaseData.SqlUpdate();

        AutomatischeGenerierung(true, this.checkBoxASpielerEigenschaften.Checked);
      }
    }

    /// <summary>
    /// Lowers the target nominal strength by one, with a floor of 1. Otherwise it works the same
    /// way as the plus button.
    /// </summary>
    private void buttonSTMinus_Click(object sender, System.EventArgs e)
    {
      if(this.lvVereinsASpieler.SelectedItems.Count > 0)
      {
        this.checkBoxASpielerEigenschaften.Checked = false;
        this.dGewuenschteNomStaerke = Convert.ToDouble(this.labelASpielerIPNPNomSt.Text) - 1;

        if(this.dGewuenschteNomStaerke < 1)
        {
          this.dGewuenschteNomStaerke = 1;
        }

        this.cbASpielerKreativitaet.SelectedIndex = 0;
        this.cbASpielerPraesenz.SelectedIndex = 0;
        this.cbASpielerInstinkt.SelectedIndex = 0;

        this.SpielerBaseData["KREATIVITAET"] = 0;
        this.SpielerBaseData["PRAESENZ"] = 0;
        this.SpielerBaseData["INSTINKT"] = 0;

        this.SpielerBaseData.SqlUpdate();

        AutomatischeGenerierung(true, this.checkBoxASpielerEigenschaften.Checked);
      }
    }
  }
}
