/*
 * Label whose Text setter passes every assigned value through LokaTool.GetText, so the shown text
 * is either the given value or a generated ID string.
 */
using System.Windows.Forms;

namespace Pridenor.Controls
{
	/// <summary>
	/// Zusammenfassung für AELabel.
	/// </summary>
	public class AELabel : Label
	{
        /// <summary>
        /// Constructor.
        /// </summary>
        public AELabel()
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
