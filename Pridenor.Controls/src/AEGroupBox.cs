/*
 * GroupBox whose Text setter passes every assigned caption through LokaTool.GetText, so the stored
 * caption is either the given value or a generated ID string.
 */
using System.Windows.Forms;

namespace Pridenor.Controls
{
	/// <summary>
	/// Zusammenfassung für AEGroupBox.
	/// </summary>
	public class AEGroupBox : GroupBox
	{
        /// <summary>
        /// Constructor.
        /// </summary>
        public AEGroupBox()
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
