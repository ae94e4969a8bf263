/*
 * Partial form for deleting a club. The constructor creates the DBMisc helper before the designer
 * builds the controls. Dispose releases the designer component container before the base form
 * cleans up.
 */
using System.Windows.Forms;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
    public partial class Verein_Loeschen : System.Windows.Forms.Form
    {
        public Verein_Loeschen()
        {
            components = null;
            cDBMisc = new DBMisc();
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
