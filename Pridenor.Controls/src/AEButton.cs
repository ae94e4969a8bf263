/*
 * Button whose Text setter passes every assigned value through LokaTool.GetText, so the stored
 * text is either the given value or a generated ID string.
 */
using System.Windows.Forms;

namespace Pridenor.Controls
{
	/// <summary>
	/// Zusammenfassung für AEButton.
	/// </summary>
	public class AEButton : Button
	{
        /// <summary>
        /// Constructor.
        /// </summary>
        public AEButton()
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
