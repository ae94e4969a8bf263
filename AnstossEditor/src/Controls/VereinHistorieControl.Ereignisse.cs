/*
 * Keeps two parts of the club history form consistent while the user edits it. Ticking either UEFA
 * winner box adds one to the international cups counter, and unticking subtracts one, within the
 * counter's range. When both league boxes are ticked, the two league-season combo boxes are
 * checked against each other, and any clash is undone on the box that just changed.
 */
using System;
using System.Windows.Forms;
using Pridenor.Controls;

namespace AnstossEditor.Controls
{
    public partial class VereinHistorieControl : UserControl
    {

    #region Events

        private void cbUefaSieger08_CheckedChanged(object sender, EventArgs e)
        {
            if (cbUefaSieger08.Checked)
            {
                // NumericUpDown throws if Value is set past Maximum, so at the limit the count
                // stays unchanged.
                if (numericHistVereinsPokaleInter.Value < numericHistVereinsPokaleInter.Maximum)
                {
                    numericHistVereinsPokaleInter.Value = numericHistVereinsPokaleInter.Value + 1;
                }
            }
            else if (numericHistVereinsPokaleInter.Value > numericHistVereinsPokaleInter.Minimum)
            {
                numericHistVereinsPokaleInter.Value = numericHistVereinsPokaleInter.Value - 1;
            }
        }

        /// <summary>
        /// Feeds the same counter as the 08 box, so ticking both adds two.
        /// </summary>
        private void cbUefaSieger09_CheckedChanged(object sender, EventArgs e)
        {
            if (cbUefaSieger09.Checked)
            {
                if (numericHistVereinsPokaleInter.Value < numericHistVereinsPokaleInter.Maximum)
                {
                    numericHistVereinsPokaleInter.Value = numericHistVereinsPokaleInter.Value + 1;
                }
            }
            else if (numericHistVereinsPokaleInter.Value > numericHistVereinsPokaleInter.Minimum)
            {
                numericHistVereinsPokaleInter.Value = numericHistVereinsPokaleInter.Value - 1;
            }
        }

        private void cbHistWannErsteLiga_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means no selection, and two empty boxes must not count as a clash.
            if (checkBoxHistWarErsteLiga.Checked && checkBoxHistWarZweiteLiga.Checked &&
                cbHistWannErsteLiga.SelectedIndex >= 0 && 
                cbHistWannErsteLiga.SelectedIndex == cbHistWannZweiteLiga.SelectedIndex)
            {
                MessageBox.Show("Ein Team kann nicht in 2 Ligen zu gleicher Zeit gewesen sein. Bitte ändern.");
                // This assignment fires this handler again, but the new index always differs from
                // the other box (other 0 gives 1, other 3 gives 0), so the second pass stops.
                cbHistWannErsteLiga.SelectedIndex = (cbHistWannZweiteLiga.SelectedIndex == 0) ? 1 : 0;
            }
        }

        private void cbHistWannZweiteLiga_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (checkBoxHistWarErsteLiga.Checked && checkBoxHistWarZweiteLiga.Checked && 
                cbHistWannZweiteLiga.SelectedIndex >= 0 &&
                cbHistWannErsteLiga.SelectedIndex == cbHistWannZweiteLiga.SelectedIndex)
            {
                MessageBox.Show("Ein Team kann nicht in 2 Ligen zu gleicher Zeit gewesen sein. Bitte ändern.");
                // This box is reset rather than the other one, so the other box keeps its earlier
                // choice.
                cbHistWannZweiteLiga.SelectedIndex = (cbHistWannErsteLiga.SelectedIndex == 0) ? 1 : 0;
            }
        }

    #endregion
    }
}
