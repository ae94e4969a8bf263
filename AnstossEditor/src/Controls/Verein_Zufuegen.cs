using System.Windows.Forms;
using AnstossEditor.Codes;
using Pridenor.Controls;

namespace AnstossEditor.Controls
{
    public partial class Verein_Zufuegen : System.Windows.Forms.Form
    {
        DBMisc cDBMisc;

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

        private void Verein_Zufuegen_Load(object sender, System.EventArgs e)
        {
            cDBMisc.FillCB(cbLand, cDBMisc.ReadLaender(0));
            cDBMisc.SelectIndex(cbLand, 0);
        }

        /// <summary>
        /// Das Land des neuen Vereins.
        /// </summary>
        public int GetBereichLand()
        {
            return cDBMisc.GetLandID(cbLand.Text);
        }

        /// <summary>
        /// Der Name des neuen Vereins.
        /// </summary>
        public string GetVereinsname()
        {
            return textBoxVereinsname.Text;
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
