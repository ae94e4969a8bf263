using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
    /// <summary>
    /// Zusammenfassung für About.
    /// </summary>
    public partial class About : System.Windows.Forms.Form
    {
        public About()
        {
            //
            // Required for Win Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Always reached, so the base form releases its own handles even when disposing is
            // false.
            base.Dispose( disposing );
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Hide keeps this form instance alive so the caller can show it again without building
            // a new one.
            Hide();
        }

        private void richTextBox3_TextChanged(object sender, System.EventArgs e)
        {

        }
    }
}
