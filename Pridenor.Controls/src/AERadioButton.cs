/*
 * RadioButton whose Text setter passes every assigned value through LokaTool.GetText, so the shown
 * caption is either the given value or a generated ID string.
 */
using System.Windows.Forms;

namespace Pridenor.Controls
{
	/// <summary>
	/// Zusammenfassung für AERadioButton.
	/// </summary>
	public class AERadioButton : RadioButton
	{
        /// <summary>
        /// Constructor.
        /// </summary>
        public AERadioButton()
        {
        }

        public override string Text 
        {
            get
            {
                return base.Text;
            }

            set
            {
                base.Text = LokaTool.GetText(this, value);
            }
        }
    }
}
