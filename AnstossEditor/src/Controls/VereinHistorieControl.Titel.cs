/*
 * Keeps four title counters of the club history in step with per-year check boxes and radio
 * buttons. Each handler runs when its control's Checked flips and moves one NumericUpDown by
 * exactly one step. The Meister boxes drive numericHistMeisterschaften, the Pokalsieger boxes
 * numericHistPokaleNational, the CLSieger controls numericHistMeisterPokaleInter and the
 * UefaSieger controls numericHistVereinsPokaleInter. The handlers only add or subtract and never
 * recount the boxes, so a counter's starting value must be set elsewhere. CheckedChanged also
 * fires when Checked is set from code, so code that fills these controls moves the counters too
 * unless the counters are assigned afterwards.
 */
#region
using System;
using System.Windows.Forms;
#endregion

namespace AnstossEditor.Controls
{
    public partial class VereinHistorieControl : UserControl
    {
        /// <summary>
        /// Adds or removes one championship as this box is ticked or unticked; CheckedChanged is
        /// raised after Checked has changed, so Checked here already holds the new state.
        /// </summary>
        private void cb10JahreMeister08_CheckedChanged(object sender, EventArgs e)
        {
            // Below Maximum both directions are allowed; at Maximum only a decrement may follow,
            // since NumericUpDown throws ArgumentOutOfRangeException when Value is set above
            // Maximum.
            if (numericHistMeisterschaften.Value < numericHistMeisterschaften.Maximum)
            {
                // With Minimum 0 and Maximum 99: Value 3 and a tick gives 4; Value 0 and an untick
                // stays 0, because the Minimum check stops the count from going negative.
                if (cb10JahreMeister08.Checked)
                    numericHistMeisterschaften.Value++;
                else if (numericHistMeisterschaften.Value > numericHistMeisterschaften.Minimum)
                    numericHistMeisterschaften.Value--;
            }
            else if (!cb10JahreMeister08.Checked)
                numericHistMeisterschaften.Value--;
        }

        /// <summary>
        /// Feeds the same counter as the 08 box, so ticking both adds two and unticking either one
        /// takes one back.
        /// </summary>
        private void cb10JahreMeister09_CheckedChanged(object sender, EventArgs e)
        {
            // A tick that arrives while Value equals Maximum is ignored: with Maximum 5 and Value
            // 5, ticking leaves 5, and a later untick of the same box gives 4.
            if (numericHistMeisterschaften.Value < numericHistMeisterschaften.Maximum)
            {
                // Checked is the state after the change, so true means a tick just happened and
                // false an untick.
                if (cb10JahreMeister09.Checked)
                    numericHistMeisterschaften.Value++;
                else if (numericHistMeisterschaften.Value > numericHistMeisterschaften.Minimum)
                    numericHistMeisterschaften.Value--;
            }
            else if (!cb10JahreMeister09.Checked)
                numericHistMeisterschaften.Value--;
        }

        /// <summary>
        /// Moves numericHistPokaleNational by one as this box changes; the year boxes 00 through 09
        /// all feed this one counter.
        /// </summary>
        private void cb10JahrePokalsieger00_CheckedChanged(object sender, EventArgs e)
        {
            if (numericHistPokaleNational.Value < numericHistMeisterschaften.Maximum)
            {
                // Ticking adds one; unticking subtracts one only while the count is above Minimum,
                // so an untick at the floor leaves it unchanged.
                if (cb10JahrePokalsieger00.Checked)
                    numericHistPokaleNational.Value++;
                else if (numericHistPokaleNational.Value > numericHistPokaleNational.Minimum)
                    numericHistPokaleNational.Value--;
            }
            else if (!cb10JahrePokalsieger00.Checked)
                numericHistPokaleNational.Value--;
        }

        /// <summary>
        /// Same pattern as the 00 box; each of the ten national cup boxes contributes at most one
        /// step per tick.
        /// </summary>
        private void cb10JahrePokalsieger01_CheckedChanged(object sender, EventArgs e)
        {
            // Guards the increment so setting Value never exceeds this counter's own Maximum.
            if (numericHistPokaleNational.Value < numericHistPokaleNational.Maximum)
            {
                // Example with Maximum 10: Value 7 and a tick gives 8; an untick at Value 8 gives
                // 7 again.
                if (cb10JahrePokalsieger01.Checked)
                    numericHistPokaleNational.Value++;
                else if (numericHistPokaleNational.Value > numericHistPokaleNational.Minimum)
                    numericHistPokaleNational.Value--;
            }
            else if (!cb10JahrePokalsieger01.Checked)
                numericHistPokaleNational.Value--;
        }

        /// <summary>
        /// Adjusts the national cup count for this year's box; order of ticking across boxes does
        /// not matter because each change is plus or minus one.
        /// </summary>
        private void cb10JahrePokalsieger02_CheckedChanged(object sender, EventArgs e)
        {
            // Reached with Value below Maximum, where either direction is still legal.
            if (numericHistPokaleNational.Value < numericHistPokaleNational.Maximum)
            {
                // An untick at Minimum is dropped instead of throwing, since Value below Minimum
                // would also raise ArgumentOutOfRangeException.
                if (cb10JahrePokalsieger02.Checked)
                    numericHistPokaleNational.Value++;
                else if (numericHistPokaleNational.Value > numericHistPokaleNational.Minimum)
                    numericHistPokaleNational.Value--;
            }
            else if (!cb10JahrePokalsieger02.Checked)
                numericHistPokaleNational.Value--;
        }

        /// <summary>
        /// Same plus-or-minus-one rule for the 03 box on numericHistPokaleNational.
        /// </summary>
        private void cb10JahrePokalsieger03_CheckedChanged(object sender, EventArgs e)
        {
            // At or above Maximum control falls to the else branch, which only handles an untick.
            if (numericHistPokaleNational.Value < numericHistPokaleNational.Maximum)
            {
                // With Minimum 0, Value 0 and this box unticked, nothing changes.
                if (cb10JahrePokalsieger03.Checked)
                    numericHistPokaleNational.Value++;
                else if (numericHistPokaleNational.Value > numericHistPokaleNational.Minimum)
                    numericHistPokaleNational.Value--;
            }
            else if (!cb10JahrePokalsieger03.Checked)
                numericHistPokaleNational.Value--;
        }

        /// <summary>
        /// Adds or removes one national cup as the 04 box changes.
        /// </summary>
        private void cb10JahrePokalsieger04_CheckedChanged(object sender, EventArgs e)
        {
            // Checks the upper bound first so a tick at the limit leaves the value alone.
            if (numericHistPokaleNational.Value < numericHistPokaleNational.Maximum)
            {
                // Value 2 and a tick gives 3; Value 3 and an untick gives 2.
                if (cb10JahrePokalsieger04.Checked)
                    numericHistPokaleNational.Value++;
                else if (numericHistPokaleNational.Value > numericHistPokaleNational.Minimum)
                    numericHistPokaleNational.Value--;
            }
            else if (!cb10JahrePokalsieger04.Checked)
                numericHistPokaleNational.Value--;
        }

        /// <summary>
        /// Keeps the national cup total in step with the 05 box.
        /// </summary>
        private void cb10JahrePokalsieger05_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches below write Value, which raises the counter's ValueChanged when the
            // number actually changes.
            if (numericHistPokaleNational.Value < numericHistPokaleNational.Maximum)
            {
                // A tick increments unconditionally here because the outer check already proved
                // Value is below Maximum.
                if (cb10JahrePokalsieger05.Checked)
                    numericHistPokaleNational.Value++;
                else if (numericHistPokaleNational.Value > numericHistPokaleNational.Minimum)
                    numericHistPokaleNational.Value--;
            }
            else if (!cb10JahrePokalsieger05.Checked)
                numericHistPokaleNational.Value--;
        }

        /// <summary>
        /// Same counter and rule for the 06 box.
        /// </summary>
        private void cb10JahrePokalsieger06_CheckedChanged(object sender, EventArgs e)
        {
            // Upper-bound guard for the increment.
            if (numericHistPokaleNational.Value < numericHistPokaleNational.Maximum)
            {
                // Untick is guarded by Minimum, tick by the outer Maximum check.
                if (cb10JahrePokalsieger06.Checked)
                    numericHistPokaleNational.Value++;
                else if (numericHistPokaleNational.Value > numericHistPokaleNational.Minimum)
                    numericHistPokaleNational.Value--;
            }
            else if (!cb10JahrePokalsieger06.Checked)
                numericHistPokaleNational.Value--;
        }

        /// <summary>
        /// Handles the 07 box on numericHistPokaleNational.
        /// </summary>
        private void cb10JahrePokalsieger07_CheckedChanged(object sender, EventArgs e)
        {
            // At Maximum only the else branch's decrement can run.
            if (numericHistPokaleNational.Value < numericHistPokaleNational.Maximum)
            {
                // Example with Maximum 3: Value 2 and a tick gives 3; a second box ticked
                // afterwards is ignored.
                if (cb10JahrePokalsieger07.Checked)
                    numericHistPokaleNational.Value++;
                else if (numericHistPokaleNational.Value > numericHistPokaleNational.Minimum)
                    numericHistPokaleNational.Value--;
            }
            else if (!cb10JahrePokalsieger07.Checked)
                numericHistPokaleNational.Value--;
        }

        /// <summary>
        /// Handles the 08 box on the national cup counter.
        /// </summary>
        private void cb10JahrePokalsieger08_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps every increment inside Maximum.
            if (numericHistPokaleNational.Value < numericHistPokaleNational.Maximum)
            {
                // Ticked means add one, unticked means take one off if above Minimum.
                if (cb10JahrePokalsieger08.Checked)
                    numericHistPokaleNational.Value++;
                else if (numericHistPokaleNational.Value > numericHistPokaleNational.Minimum)
                    numericHistPokaleNational.Value--;
            }
            else if (!cb10JahrePokalsieger08.Checked)
                numericHistPokaleNational.Value--;
        }

        /// <summary>
        /// Last of the national cup year boxes; same rule as 00 to 08.
        /// </summary>
        private void cb10JahrePokalsieger09_CheckedChanged(object sender, EventArgs e)
        {
            // Same bound check as the other year boxes.
            if (numericHistPokaleNational.Value < numericHistPokaleNational.Maximum)
            {
                // Value 9 and a tick gives 10, provided Maximum is above 9.
                if (cb10JahrePokalsieger09.Checked)
                    numericHistPokaleNational.Value++;
                else if (numericHistPokaleNational.Value > numericHistPokaleNational.Minimum)
                    numericHistPokaleNational.Value--;
            }
            else if (!cb10JahrePokalsieger09.Checked)
                numericHistPokaleNational.Value--;
        }

        /// <summary>
        /// Handles a radio button, so it runs both when this button gets selected and when it loses
        /// selection. If rbCLSieger00 and rbCLSieger01 share a container, selecting 01 unchecks 00:
        /// the 00 handler subtracts one and the 01 handler adds one, leaving the count unchanged.
        /// </summary>
        private void rbCLSieger00_CheckedChanged(object sender, EventArgs e)
        {
            // Increments are only allowed below Maximum of numericHistMeisterPokaleInter.
            if (numericHistMeisterPokaleInter.Value < numericHistMeisterPokaleInter.Maximum)
            {
                // Checked true means this button was just selected; false means another selection
                // or code cleared it.
                if (rbCLSieger00.Checked)
                    numericHistMeisterPokaleInter.Value++;
                else if (numericHistMeisterPokaleInter.Value > numericHistMeisterPokaleInter.Minimum)
                    numericHistMeisterPokaleInter.Value--;
            }
            else if (!rbCLSieger00.Checked)
                numericHistMeisterPokaleInter.Value--;
        }

        /// <summary>
        /// Radio button for the 01 slot on the international champions counter; same
        /// plus-or-minus-one rule.
        /// </summary>
        private void rbCLSieger01_CheckedChanged(object sender, EventArgs e)
        {
            // Below Maximum both a select and a deselect can act.
            if (numericHistMeisterPokaleInter.Value < numericHistMeisterPokaleInter.Maximum)
            {
                // Deselect at Minimum leaves the count as is.
                if (rbCLSieger01.Checked)
                    numericHistMeisterPokaleInter.Value++;
                else if (numericHistMeisterPokaleInter.Value > numericHistMeisterPokaleInter.Minimum)
                    numericHistMeisterPokaleInter.Value--;
            }
            else if (!rbCLSieger01.Checked)
                numericHistMeisterPokaleInter.Value--;
        }

        /// <summary>
        /// Radio button for the 02 slot feeding numericHistMeisterPokaleInter.
        /// </summary>
        private void rbCLSieger02_CheckedChanged(object sender, EventArgs e)
        {
            // At Maximum a select is ignored and only a deselect subtracts.
            if (numericHistMeisterPokaleInter.Value < numericHistMeisterPokaleInter.Maximum)
            {
                // Value 1 and selecting gives 2; deselecting afterwards gives 1.
                if (rbCLSieger02.Checked)
                    numericHistMeisterPokaleInter.Value++;
                else if (numericHistMeisterPokaleInter.Value > numericHistMeisterPokaleInter.Minimum)
                    numericHistMeisterPokaleInter.Value--;
            }
            else if (!rbCLSieger02.Checked)
                numericHistMeisterPokaleInter.Value--;
        }

        /// <summary>
        /// Radio button for the 03 slot on the same counter.
        /// </summary>
        private void rbCLSieger03_CheckedChanged(object sender, EventArgs e)
        {
            // Same upper-bound guard as the other CL handlers.
            if (numericHistMeisterPokaleInter.Value < numericHistMeisterPokaleInter.Maximum)
            {
                // Selected adds one; deselected subtracts one if above Minimum.
                if (rbCLSieger03.Checked)
                    numericHistMeisterPokaleInter.Value++;
                else if (numericHistMeisterPokaleInter.Value > numericHistMeisterPokaleInter.Minimum)
                    numericHistMeisterPokaleInter.Value--;
            }
            else if (!rbCLSieger03.Checked)
                numericHistMeisterPokaleInter.Value--;
        }

        /// <summary>
        /// Last radio button of the CL group; slots 05 to 09 below are check boxes that count
        /// independently.
        /// </summary>
        private void rbCLSieger04_CheckedChanged(object sender, EventArgs e)
        {
            // Guards against raising the value past Maximum.
            if (numericHistMeisterPokaleInter.Value < numericHistMeisterPokaleInter.Maximum)
            {
                // Example with Minimum 0: deselecting at Value 0 changes nothing.
                if (rbCLSieger04.Checked)
                    numericHistMeisterPokaleInter.Value++;
                else if (numericHistMeisterPokaleInter.Value > numericHistMeisterPokaleInter.Minimum)
                    numericHistMeisterPokaleInter.Value--;
            }
            else if (!rbCLSieger04.Checked)
                numericHistMeisterPokaleInter.Value--;
        }

        /// <summary>
        /// Check box for the 05 slot; unlike the radio buttons it can be ticked together with any
        /// other slot.
        /// </summary>
        private void cbCLSieger05_CheckedChanged(object sender, EventArgs e)
        {
            // Same Maximum guard as the radio handlers.
            if (numericHistMeisterPokaleInter.Value < numericHistMeisterPokaleInter.Maximum)
            {
                // Tick adds one, untick takes one off above Minimum.
                if (cbCLSieger05.Checked)
                    numericHistMeisterPokaleInter.Value++;
                else if (numericHistMeisterPokaleInter.Value > numericHistMeisterPokaleInter.Minimum)
                    numericHistMeisterPokaleInter.Value--;
            }
            else if (!cbCLSieger05.Checked)
                numericHistMeisterPokaleInter.Value--;
        }

        /// <summary>
        /// Check box for the 06 slot on numericHistMeisterPokaleInter.
        /// </summary>
        private void cbCLSieger06_CheckedChanged(object sender, EventArgs e)
        {
            // Below Maximum either direction is allowed.
            if (numericHistMeisterPokaleInter.Value < numericHistMeisterPokaleInter.Maximum)
            {
                // Value 4 and a tick gives 5.
                if (cbCLSieger06.Checked)
                    numericHistMeisterPokaleInter.Value++;
                else if (numericHistMeisterPokaleInter.Value > numericHistMeisterPokaleInter.Minimum)
                    numericHistMeisterPokaleInter.Value--;
            }
            else if (!cbCLSieger06.Checked)
                numericHistMeisterPokaleInter.Value--;
        }

        /// <summary>
        /// Check box for the 07 slot on the international champions counter.
        /// </summary>
        private void cbCLSieger07_CheckedChanged(object sender, EventArgs e)
        {
            // At Maximum only an untick can change the value.
            if (numericHistMeisterPokaleInter.Value < numericHistMeisterPokaleInter.Maximum)
            {
                // Untick at Minimum is dropped rather than throwing.
                if (cbCLSieger07.Checked)
                    numericHistMeisterPokaleInter.Value++;
                else if (numericHistMeisterPokaleInter.Value > numericHistMeisterPokaleInter.Minimum)
                    numericHistMeisterPokaleInter.Value--;
            }
            else if (!cbCLSieger07.Checked)
                numericHistMeisterPokaleInter.Value--;
        }

        /// <summary>
        /// Check box for the 08 slot.
        /// </summary>
        private void cbCLSieger08_CheckedChanged(object sender, EventArgs e)
        {
            // Same bound check as the other slots.
            if (numericHistMeisterPokaleInter.Value < numericHistMeisterPokaleInter.Maximum)
            {
                // Tick adds one; untick subtracts one above Minimum.
                if (cbCLSieger08.Checked)
                    numericHistMeisterPokaleInter.Value++;
                else if (numericHistMeisterPokaleInter.Value > numericHistMeisterPokaleInter.Minimum)
                    numericHistMeisterPokaleInter.Value--;
            }
            else if (!cbCLSieger08.Checked)
                numericHistMeisterPokaleInter.Value--;
        }

        /// <summary>
        /// Check box for the 09 slot, last of the CL controls.
        /// </summary>
        private void cbCLSieger09_CheckedChanged(object sender, EventArgs e)
        {
            // Upper-bound guard for the increment.
            if (numericHistMeisterPokaleInter.Value < numericHistMeisterPokaleInter.Maximum)
            {
                // Value 6 and an untick gives 5.
                if (cbCLSieger09.Checked)
                    numericHistMeisterPokaleInter.Value++;
                else if (numericHistMeisterPokaleInter.Value > numericHistMeisterPokaleInter.Minimum)
                    numericHistMeisterPokaleInter.Value--;
            }
            else if (!cbCLSieger09.Checked)
                numericHistMeisterPokaleInter.Value--;
        }

        /// <summary>
        /// Radio button for the 00 slot on numericHistVereinsPokaleInter; selecting another button
        /// in its group runs both handlers, one subtracting and one adding.
        /// </summary>
        private void rbUefaSieger00_CheckedChanged(object sender, EventArgs e)
        {
            // Increments only happen below this counter's Maximum.
            if (numericHistVereinsPokaleInter.Value < numericHistVereinsPokaleInter.Maximum)
            {
                // Checked here is the state after the change.
                if (rbUefaSieger00.Checked)
                    numericHistVereinsPokaleInter.Value++;
                else if (numericHistVereinsPokaleInter.Value > numericHistVereinsPokaleInter.Minimum)
                    numericHistVereinsPokaleInter.Value--;
            }
            else if (!rbUefaSieger00.Checked)
                numericHistVereinsPokaleInter.Value--;
        }

        /// <summary>
        /// Radio button for the 01 slot on the international club cups counter.
        /// </summary>
        private void rbUefaSieger01_CheckedChanged(object sender, EventArgs e)
        {
            // Below Maximum both select and deselect can act.
            if (numericHistVereinsPokaleInter.Value < numericHistVereinsPokaleInter.Maximum)
            {
                // Deselect at Minimum leaves the value unchanged.
                if (rbUefaSieger01.Checked)
                    numericHistVereinsPokaleInter.Value++;
                else if (numericHistVereinsPokaleInter.Value > numericHistVereinsPokaleInter.Minimum)
                    numericHistVereinsPokaleInter.Value--;
            }
            else if (!rbUefaSieger01.Checked)
                numericHistVereinsPokaleInter.Value--;
        }

        /// <summary>
        /// Radio button for the 02 slot on the same counter.
        /// </summary>
        private void rbUefaSieger02_CheckedChanged(object sender, EventArgs e)
        {
            // At Maximum a select is ignored.
            if (numericHistVereinsPokaleInter.Value < numericHistVereinsPokaleInter.Maximum)
            {
                // Value 0 and selecting gives 1.
                if (rbUefaSieger02.Checked)
                    numericHistVereinsPokaleInter.Value++;
                else if (numericHistVereinsPokaleInter.Value > numericHistVereinsPokaleInter.Minimum)
                    numericHistVereinsPokaleInter.Value--;
            }
            else if (!rbUefaSieger02.Checked)
                numericHistVereinsPokaleInter.Value--;
        }

        /// <summary>
        /// Radio button for the 03 slot.
        /// </summary>
        private void rbUefaSieger03_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other UEFA handlers.
            if (numericHistVereinsPokaleInter.Value < numericHistVereinsPokaleInter.Maximum)
            {
                // Selected adds one, deselected takes one off above Minimum.
                if (rbUefaSieger03.Checked)
                    numericHistVereinsPokaleInter.Value++;
                else if (numericHistVereinsPokaleInter.Value > numericHistVereinsPokaleInter.Minimum)
                    numericHistVereinsPokaleInter.Value--;
            }
            else if (!rbUefaSieger03.Checked)
                numericHistVereinsPokaleInter.Value--;
        }

        /// <summary>
        /// Last radio button of the UEFA group; 05 onward are independent check boxes.
        /// </summary>
        private void rbUefaSieger04_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the increment within Maximum.
            if (numericHistVereinsPokaleInter.Value < numericHistVereinsPokaleInter.Maximum)
            {
                // Value 2 and deselecting gives 1.
                if (rbUefaSieger04.Checked)
                    numericHistVereinsPokaleInter.Value++;
                else if (numericHistVereinsPokaleInter.Value > numericHistVereinsPokaleInter.Minimum)
                    numericHistVereinsPokaleInter.Value--;
            }
            else if (!rbUefaSieger04.Checked)
                numericHistVereinsPokaleInter.Value--;
        }

        /// <summary>
        /// Check box for the 05 slot; can be ticked alongside any other slot.
        /// </summary>
        private void cbUefaSieger05_CheckedChanged(object sender, EventArgs e)
        {
            // Below Maximum either direction is allowed.
            if (numericHistVereinsPokaleInter.Value < numericHistVereinsPokaleInter.Maximum)
            {
                // Tick adds one; untick subtracts above Minimum.
                if (cbUefaSieger05.Checked)
                    numericHistVereinsPokaleInter.Value++;
                else if (numericHistVereinsPokaleInter.Value > numericHistVereinsPokaleInter.Minimum)
                    numericHistVereinsPokaleInter.Value--;
            }
            else if (!cbUefaSieger05.Checked)
                numericHistVereinsPokaleInter.Value--;
        }

        /// <summary>
        /// Check box for the 06 slot on numericHistVereinsPokaleInter.
        /// </summary>
        private void cbUefaSieger06_CheckedChanged(object sender, EventArgs e)
        {
            // At Maximum only an untick acts.
            if (numericHistVereinsPokaleInter.Value < numericHistVereinsPokaleInter.Maximum)
            {
                // Value 3 and a tick gives 4.
                if (cbUefaSieger06.Checked)
                    numericHistVereinsPokaleInter.Value++;
                else if (numericHistVereinsPokaleInter.Value > numericHistVereinsPokaleInter.Minimum)
                    numericHistVereinsPokaleInter.Value--;
            }
            else if (!cbUefaSieger06.Checked)
                numericHistVereinsPokaleInter.Value--;
        }

        /// <summary>
        /// Check box for the 07 slot, last of the UEFA controls.
        /// </summary>
        private void cbUefaSieger07_CheckedChanged(object sender, EventArgs e)
        {
            // Same upper-bound guard as the other slots.
            if (numericHistVereinsPokaleInter.Value < numericHistVereinsPokaleInter.Maximum)
            {
                // Untick at Minimum is dropped instead of throwing.
                if (cbUefaSieger07.Checked)
                    numericHistVereinsPokaleInter.Value++;
                else if (numericHistVereinsPokaleInter.Value > numericHistVereinsPokaleInter.Minimum)
                    numericHistVereinsPokaleInter.Value--;
            }
            else if (!cbUefaSieger07.Checked)
                numericHistVereinsPokaleInter.Value--;
        }
    }
}
