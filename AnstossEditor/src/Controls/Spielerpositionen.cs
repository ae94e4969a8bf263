/*
 * Shows a board of seventeen position labels and colours them for a player. setIdealPositions
 * resets every label to Silver and paints the ideal position LightSkyBlue. setNebenPosition then
 * resets only the PaleGreen labels and paints the secondary position green, so the blue mark
 * survives. setIdealPositions must therefore run first, because it also wipes any green.
 * setPositionsStaerke adds a strength value as a second text line under a position's name, and the
 * cancel button only hides the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AnstossEditor.Controls;

public partial class Spielerpositionen : Form
{
    /// <summary>
    /// components is cleared before InitializeComponent, which builds all the labels that the
    /// colour and strength methods below rely on.
    /// </summary>
    public Spielerpositionen()
    {
        this.components = null;
        this.InitializeComponent();
    }

    /// <summary>
    /// Disposes the designer's components container only on an explicit dispose and only when it
    /// exists, then lets Form release the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// iPos selects one of twelve positions (1 to 12). iFuss selects the side only where a position
    /// has a left and a right label: 1 marks the left label, 2 the right label, and any other
    /// value, including zero or negatives, marks both.
    /// </summary>
    public void setIdealPositions(int iPos, int iFuss)
    {
        // Every label goes back to Silver first, so a previous ideal or secondary highlight never
        // lingers. After this call at most two labels are blue and none is green.
        this.labelInnenverteidiger.BackColor = Color.Silver;
        this.labelLinkerVerteidiger.BackColor = Color.Silver;
        this.labelRechterVerteidiger.BackColor = Color.Silver;
        this.labelLibero.BackColor = Color.Silver;
        this.labelDefensivesMittelfeld.BackColor = Color.Silver;
        this.labelZentralesMittelfeld.BackColor = Color.Silver;
        this.labelLinkesMittelfeldDef.BackColor = Color.Silver;
        this.labelRechtesMittelfeldDef.BackColor = Color.Silver;
        this.labelLinkesMittelfeld.BackColor = Color.Silver;
        this.labelRechtesMittelfeld.BackColor = Color.Silver;
        this.labelLinkesMittelfeldOff.BackColor = Color.Silver;
        this.labelRechtesMittelfeldOff.BackColor = Color.Silver;
        this.labelOffensivesMittelfeld.BackColor = Color.Silver;
        this.labelHaengendeSpitze.BackColor = Color.Silver;
        this.labelLinkerStuermer.BackColor = Color.Silver;
        this.labelRechterStuermer.BackColor = Color.Silver;
        this.labelStuermer.BackColor = Color.Silver;

        // Values of iPos outside 1 to 12 match no case and leave the whole board Silver. Positions
        // 1, 2, 4, 5, 9, 10 and 12 have a single label and ignore iFuss.
        switch (iPos)
        {
            // Position 1 is the only one that maps to the Libero label.
            case 1:
                this.labelLibero.BackColor = Color.LightSkyBlue;
                break;

            case 2:
                this.labelInnenverteidiger.BackColor = Color.LightSkyBlue;
                break;

            // The first and last branches do the same thing, so only iFuss 1 and 2 narrow the mark
            // to one side. For example, iFuss 0 or 3 both mark the left and the right label.
            case 3:
                if (iFuss < 1)
                {
                    this.labelLinkerVerteidiger.BackColor = Color.LightSkyBlue;
                    this.labelRechterVerteidiger.BackColor = Color.LightSkyBlue;
                }
                else if (iFuss == 1)
                    this.labelLinkerVerteidiger.BackColor = Color.LightSkyBlue;
                else if (iFuss == 2)
                    this.labelRechterVerteidiger.BackColor = Color.LightSkyBlue;
                else
                {
                    this.labelLinkerVerteidiger.BackColor = Color.LightSkyBlue;
                    this.labelRechterVerteidiger.BackColor = Color.LightSkyBlue;
                }

                break;

            case 4:
                this.labelDefensivesMittelfeld.BackColor = Color.LightSkyBlue;
                break;

            case 5:
                this.labelZentralesMittelfeld.BackColor = Color.LightSkyBlue;
                break;

            // Position 6 uses the same side rule on the defensive pair of wide midfield labels.
            case 6:
                if (iFuss < 1)
                {
                    this.labelLinkesMittelfeldDef.BackColor = Color.LightSkyBlue;
                    this.labelRechtesMittelfeldDef.BackColor = Color.LightSkyBlue;
                }
                else if (iFuss == 1)
                    this.labelLinkesMittelfeldDef.BackColor = Color.LightSkyBlue;
                else if (iFuss == 2)
                    this.labelRechtesMittelfeldDef.BackColor = Color.LightSkyBlue;
                else
                {
                    this.labelLinkesMittelfeldDef.BackColor = Color.LightSkyBlue;
                    this.labelRechtesMittelfeldDef.BackColor = Color.LightSkyBlue;
                }

                break;

            // Position 7 uses the middle wide midfield pair. Worked case: iPos 7 with iFuss 2
            // leaves only labelRechtesMittelfeld blue and all sixteen other labels Silver.
            case 7:
                if (iFuss < 1)
                {
                    this.labelLinkesMittelfeld.BackColor = Color.LightSkyBlue;
                    this.labelRechtesMittelfeld.BackColor = Color.LightSkyBlue;
                }
                else if (iFuss == 1)
                    this.labelLinkesMittelfeld.BackColor = Color.LightSkyBlue;
                else if (iFuss == 2)
                    this.labelRechtesMittelfeld.BackColor = Color.LightSkyBlue;
                else
                {
                    this.labelLinkesMittelfeld.BackColor = Color.LightSkyBlue;
                    this.labelRechtesMittelfeld.BackColor = Color.LightSkyBlue;
                }

                break;

            // Position 8 applies the same side rule to the offensive wide midfield pair.
            case 8:
                if (iFuss < 1)
                {
                    this.labelLinkesMittelfeldOff.BackColor = Color.LightSkyBlue;
                    this.labelRechtesMittelfeldOff.BackColor = Color.LightSkyBlue;
                }
                else if (iFuss == 1)
                    this.labelLinkesMittelfeldOff.BackColor = Color.LightSkyBlue;
                else if (iFuss == 2)
                    this.labelRechtesMittelfeldOff.BackColor = Color.LightSkyBlue;
                else
                {
                    this.labelLinkesMittelfeldOff.BackColor = Color.LightSkyBlue;
                    this.labelRechtesMittelfeldOff.BackColor = Color.LightSkyBlue;
                }

                break;

            case 9:
                this.labelOffensivesMittelfeld.BackColor = Color.LightSkyBlue;
                break;

            case 10:
                this.labelHaengendeSpitze.BackColor = Color.LightSkyBlue;
                break;

            // Position 11 applies the side rule to the left and right striker labels. Position 12
            // below is the single centre striker label.
            case 11:
                if (iFuss < 1)
                {
                    this.labelLinkerStuermer.BackColor = Color.LightSkyBlue;
                    this.labelRechterStuermer.BackColor = Color.LightSkyBlue;
                }
                else if (iFuss == 1)
                    this.labelLinkerStuermer.BackColor = Color.LightSkyBlue;
                else if (iFuss == 2)
                    this.labelRechterStuermer.BackColor = Color.LightSkyBlue;
                else
                {
                    this.labelLinkerStuermer.BackColor = Color.LightSkyBlue;
                    this.labelRechterStuermer.BackColor = Color.LightSkyBlue;
                }

                break;

            case 12:
                this.labelStuermer.BackColor = Color.LightSkyBlue;
                break;
        }
    }

    /// <summary>
    /// Takes the same iPos and iFuss codes as setIdealPositions but paints in PaleGreen. It does
    /// not reset blue labels, so it is meant to follow setIdealPositions. If it names the same
    /// label as the ideal position, green replaces the blue on that label.
    /// </summary>
    public void setNebenPosition(int iPos, int iFuss)
    {
        // Only labels that are currently PaleGreen return to Silver. This clears the previous
        // secondary mark while keeping the LightSkyBlue ideal mark intact. Repeated calls
        // therefore move the green mark instead of adding to it.
        if (this.labelInnenverteidiger.BackColor == Color.PaleGreen)
            this.labelInnenverteidiger.BackColor = Color.Silver;
        if (this.labelLinkerVerteidiger.BackColor == Color.PaleGreen)
            this.labelLinkerVerteidiger.BackColor = Color.Silver;
        if (this.labelRechterVerteidiger.BackColor == Color.PaleGreen)
            this.labelRechterVerteidiger.BackColor = Color.Silver;
        if (this.labelLibero.BackColor == Color.PaleGreen)
            this.labelLibero.BackColor = Color.Silver;
        if (this.labelDefensivesMittelfeld.BackColor == Color.PaleGreen)
            this.labelDefensivesMittelfeld.BackColor = Color.Silver;
        if (this.labelZentralesMittelfeld.BackColor == Color.PaleGreen)
            this.labelZentralesMittelfeld.BackColor = Color.Silver;
        if (this.labelLinkesMittelfeldDef.BackColor == Color.PaleGreen)
            this.labelLinkesMittelfeldDef.BackColor = Color.Silver;
        if (this.labelRechtesMittelfeldDef.BackColor == Color.PaleGreen)
            this.labelRechtesMittelfeldDef.BackColor = Color.Silver;
        if (this.labelLinkesMittelfeld.BackColor == Color.PaleGreen)
            this.labelLinkesMittelfeld.BackColor = Color.Silver;
        if (this.labelRechtesMittelfeld.BackColor == Color.PaleGreen)
            this.labelRechtesMittelfeld.BackColor = Color.Silver;
        if (this.labelLinkesMittelfeldOff.BackColor == Color.PaleGreen)
            this.labelLinkesMittelfeldOff.BackColor = Color.Silver;
        if (this.labelRechtesMittelfeldOff.BackColor == Color.PaleGreen)
            this.labelRechtesMittelfeldOff.BackColor = Color.Silver;
        if (this.labelOffensivesMittelfeld.BackColor == Color.PaleGreen)
            this.labelOffensivesMittelfeld.BackColor = Color.Silver;
        if (this.labelHaengendeSpitze.BackColor == Color.PaleGreen)
            this.labelHaengendeSpitze.BackColor = Color.Silver;
        if (this.labelLinkerStuermer.BackColor == Color.PaleGreen)
            this.labelLinkerStuermer.BackColor = Color.Silver;
        if (this.labelRechterStuermer.BackColor == Color.PaleGreen)
            this.labelRechterStuermer.BackColor = Color.Silver;
        if (this.labelStuermer.BackColor == Color.PaleGreen)
            this.labelStuermer.BackColor = Color.Silver;

        // iPos outside 1 to 12 only clears the old green marks and paints nothing new.
        switch (iPos)
        {
            case 1:
                this.labelLibero.BackColor = Color.PaleGreen;
                break;

            case 2:
                this.labelInnenverteidiger.BackColor = Color.PaleGreen;
                break;

            // As in setIdealPositions, only iFuss 1 or 2 limits the mark to one side; every other
            // value marks both labels.
            case 3:
                if (iFuss < 1)
                {
                    this.labelLinkerVerteidiger.BackColor = Color.PaleGreen;
                    this.labelRechterVerteidiger.BackColor = Color.PaleGreen;
                }
                else if (iFuss == 1)
                    this.labelLinkerVerteidiger.BackColor = Color.PaleGreen;
                else if (iFuss == 2)
                    this.labelRechterVerteidiger.BackColor = Color.PaleGreen;
                else
                {
                    this.labelLinkerVerteidiger.BackColor = Color.PaleGreen;
                    this.labelRechterVerteidiger.BackColor = Color.PaleGreen;
                }

                break;

            case 4:
                this.labelDefensivesMittelfeld.BackColor = Color.PaleGreen;
                break;

            case 5:
                this.labelZentralesMittelfeld.BackColor = Color.PaleGreen;
                break;

            case 6:
                if (iFuss < 1)
                {
                    this.labelLinkesMittelfeldDef.BackColor = Color.PaleGreen;
                    this.labelRechtesMittelfeldDef.BackColor = Color.PaleGreen;
                }
                else if (iFuss == 1)
                    this.labelLinkesMittelfeldDef.BackColor = Color.PaleGreen;
                else if (iFuss == 2)
                    this.labelRechtesMittelfeldDef.BackColor = Color.PaleGreen;
                else
                {
                    this.labelLinkesMittelfeldDef.BackColor = Color.PaleGreen;
                    this.labelRechtesMittelfeldDef.BackColor = Color.PaleGreen;
                }

                break;

            case 7:
                if (iFuss < 1)
                {
                    this.labelLinkesMittelfeld.BackColor = Color.PaleGreen;
                    this.labelRechtesMittelfeld.BackColor = Color.PaleGreen;
                }
                else if (iFuss == 1)
                    this.labelLinkesMittelfeld.BackColor = Color.PaleGreen;
                else if (iFuss == 2)
                    this.labelRechtesMittelfeld.BackColor = Color.PaleGreen;
                else
                {
                    this.labelLinkesMittelfeld.BackColor = Color.PaleGreen;
                    this.labelRechtesMittelfeld.BackColor = Color.PaleGreen;
                }

                break;

            case 8:
                if (iFuss < 1)
                {
                    this.labelLinkesMittelfeldOff.BackColor = Color.PaleGreen;
                    this.labelRechtesMittelfeldOff.BackColor = Color.PaleGreen;
                }
                else if (iFuss == 1)
                    this.labelLinkesMittelfeldOff.BackColor = Color.PaleGreen;
                else if (iFuss == 2)
                    this.labelRechtesMittelfeldOff.BackColor = Color.PaleGreen;
                else
                {
                    this.labelLinkesMittelfeldOff.BackColor = Color.PaleGreen;
                    this.labelRechtesMittelfeldOff.BackColor = Color.PaleGreen;
                }

                break;

            case 9:
                this.labelOffensivesMittelfeld.BackColor = Color.PaleGreen;
                break;

            case 10:
                this.labelHaengendeSpitze.BackColor = Color.PaleGreen;
                break;

            case 11:
                if (iFuss < 1)
                {
                    this.labelLinkerStuermer.BackColor = Color.PaleGreen;
                    this.labelRechterStuermer.BackColor = Color.PaleGreen;
                }
                else if (iFuss == 1)
                    this.labelLinkerStuermer.BackColor = Color.PaleGreen;
                else if (iFuss == 2)
                    this.labelRechterStuermer.BackColor = Color.PaleGreen;
                else
                {
                    this.labelLinkerStuermer.BackColor = Color.PaleGreen;
                    this.labelRechterStuermer.BackColor = Color.PaleGreen;
                }

                break;

            case 12:
                this.labelStuermer.BackColor = Color.PaleGreen;
                break;
        }
    }

    /// <summary>
    /// Schreibt die Stärke dStaerke unter den Namen der Position iPos (1 bis 12). Bei den
    /// Positionen mit zwei Seiten gilt iFuss wie in setIdealPositions: 1 nur links, 2 nur rechts,
    /// sonst beide.
    /// </summary>
    public void setPositionsStaerke(int iPos, double dStaerke, int iFuss)
    {
        // The two arrays are indexed directly by iPos, with slot 0 left null. They differ only at
        // the sided positions 3, 6, 7, 8 and 11, where aLinks holds the left label and aRechts the
        // right one. iPos 0 hits the null slot and fails with NullReferenceException, and values
        // above 12 throw IndexOutOfRangeException.
        Label[] aLinks = { null, this.labelLibero, this.labelInnenverteidiger, this.labelLinkerVerteidiger,
            this.labelDefensivesMittelfeld, this.labelZentralesMittelfeld, this.labelLinkesMittelfeldDef,
            this.labelLinkesMittelfeld, this.labelLinkesMittelfeldOff, this.labelOffensivesMittelfeld,
            this.labelHaengendeSpitze, this.labelLinkerStuermer, this.labelStuermer };
        Label[] aRechts = { null, this.labelLibero, this.labelInnenverteidiger, this.labelRechterVerteidiger,
            this.labelDefensivesMittelfeld, this.labelZentralesMittelfeld, this.labelRechtesMittelfeldDef,
            this.labelRechtesMittelfeld, this.labelRechtesMittelfeldOff, this.labelOffensivesMittelfeld,
            this.labelHaengendeSpitze, this.labelRechterStuermer, this.labelStuermer };
        // Split('\n')[0] keeps just the name line and drops any earlier value, so repeated calls
        // replace the strength instead of stacking lines. The "#0.0" format keeps one decimal and
        // a leading digit: 0.456 becomes "0.5" and 12.04 becomes "12.0".
        if (iFuss != 2)
            aLinks[iPos].Text = aLinks[iPos].Text.Split('\n')[0] + "\n" + dStaerke.ToString("#0.0");
        // At single-label positions both arrays hold the same label, so with iFuss 0 it is written
        // twice with identical text.
        if (iFuss != 1)
            aRechts[iPos].Text = aRechts[iPos].Text.Split('\n')[0] + "\n" + dStaerke.ToString("#0.0");
    }

    /// <summary>
    /// Cancel hides rather than closes, so the instance and its coloured labels stay available for
    /// the next Show.
    /// </summary>
    private void buttonCancel_Click(object sender, EventArgs e) => this.Hide();
}
