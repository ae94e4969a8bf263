using System;
using System.Windows.Forms;

namespace AnstossEditor.Controls{
    public partial class Waitform : Form {
        public Waitform()	{
            //
            // Required for Windows Form Designer support
            //
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// initializes the progressbar in this Form
        /// </summary>
        /// <param name="nMin">The minimum value</param>
        /// <param name="nMax">The maximum</param>
        /// <param name="nStep">The size of a step</param>
        public void Init(int nMin, int nMax, int nStep){
            // Minimum and Maximum are set before Value, so resetting Value to nMin stays inside
            // the new range.
            this.progressBar.Minimum = nMin;
            this.progressBar.Maximum = nMax;
            this.progressBar.Step = nStep;

            this.progressBar.Value = nMin;
        }
        /// <summary>
        /// performs one step forward on the progressbar
        /// </summary>
        public void PerformStep(){
            // Brought forward on every step, so the progress stays visible over other forms during
            // long operations.
            this.BringToFront();
            this.progressBar.PerformStep();
        }
        /// <summary>
        /// trigger that moves this control to the front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Waitform_VisibleChanged(object sender, System.EventArgs e){
            // Only a form that becomes visible is raised; hiding it does nothing.
            if (this.Visible) this.BringToFront();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing){
            // Designer components are released only when Dispose is called explicitly.
            if (disposing) {
                if(components != null)  {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
