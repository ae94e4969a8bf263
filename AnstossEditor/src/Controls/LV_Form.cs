/*
 * Base form with two empty virtual hooks that derived forms override to react to league or club
 * changes.
 */
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
	public class LV_Form : System.Windows.Forms.Form
	{
        public LV_Form()
        {
        }

        public virtual void LigaChanged(int iLandId, int iLigaId)
        {
        }

        public virtual void VereinChanged(int iLandId, int iVereinId)
        {
        }
	}
}
