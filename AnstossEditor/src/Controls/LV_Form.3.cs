/*
 * Abstract base form with empty virtual hooks that subclasses override to react to league or club
 * changes for a country.
 */
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
    public abstract class LV_Form : System.Windows.Forms.Form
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
