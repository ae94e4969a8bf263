/*
 * NumericUpDown that corrects its text before the base handler sees each change. Empty or
 * unparsable text becomes Minimum, and text above Maximum becomes Maximum. Text below Minimum is
 * replaced only when the control lacks focus, so with Minimum 10 the partial entry "1" survives
 * while typing "15".
 */
using System;
using System.Windows.Forms;

namespace Pridenor.Controls
{
	/// <summary>
	/// Zusammenfassung für AENumericUpDown.
	/// </summary>
	public class AENumericUpDown : NumericUpDown
	{
        /// <summary>
        /// Constructor.
        /// </summary>
        public AENumericUpDown()
        {
        }

        protected override void OnTextBoxTextChanged(Object sender, EventArgs e)
        {
            try
            {
                if(this.Text == "")
                {
                    this.Text = Minimum.ToString();
                }
                else if(!this.ContainsFocus && Convert.ToDecimal(this.Text) < Minimum)
                {
                    this.Text = Minimum.ToString();
                }
                else if(Convert.ToDecimal(this.Text) > Maximum)
                {
                    this.Text = Maximum.ToString();
                }
            }
            catch
            {
                // Assigning Text re-enters this method, which then finds the value in range.
                this.Text = Minimum.ToString();
            }
            
            base.OnTextBoxTextChanged(sender, e);
        }
    }
}
