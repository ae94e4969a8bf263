/*
 * Progress window for long tasks. A caller sets the range and step with Init, then calls
 * PerformStep once for each unit of work. Each step, and each time the form becomes visible,
 * brings it to the front so it stays above the calling windows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
    public partial class Waitform : System.Windows.Forms.Form
    {
        public Waitform()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        public void Init(int nMin, int nMax, int nStep)
        {
            progressBar.Minimum = nMin;
            progressBar.Maximum = nMax;
            progressBar.Step = nStep;
            // Resetting Value to the minimum lets the same form be reused for another run.
            progressBar.Value = nMin;
        }
        public void PerformStep()
        {
            BringToFront();
            // ProgressBar.PerformStep stops at Maximum, so extra calls leave the bar full.
            progressBar.PerformStep();
        }

        private void Waitform_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
                BringToFront();
        }
    }
}
