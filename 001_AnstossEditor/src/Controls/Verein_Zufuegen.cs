using System.Windows.Forms;
using AnstossEditor.Codes;
using Pridenor.Controls;

namespace AnstossEditor.Controls
{
    public partial class Verein_Zufuegen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Form for adding a club.
        /// </summary>
        public Verein_Zufuegen()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            // The DBMisc instance is created before InitializeComponent, so it already exists when
            // designer-wired handlers run during initialization.
            cDBMisc = new DBMisc();
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, never from the
            // finalizer path.
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
