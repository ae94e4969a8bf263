/*
 * Partial form for adding a club; its constructor creates the DBMisc helper and then builds the
 * designer controls.
 */
using System.Windows.Forms;
using System.ComponentModel;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
    public partial class Verein_Zufuegen : System.Windows.Forms.Form
    {
        public Verein_Zufuegen()
        {
            // Required for Windows Form Designer support
            components = null;
            cDBMisc = new DBMisc();
            InitializeComponent();
        }
    }
}
