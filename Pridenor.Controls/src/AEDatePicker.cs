/*
 * DateTimePicker that, on construction, switches to the short date format and limits selectable
 * dates to 1 Jan 1900 through 31 Dec 2100.
 */
using System;
using System.Windows.Forms;

namespace Pridenor.Controls
{
	/// <summary>
	/// Zusammenfassung für AEDatePicker.
	/// </summary>
	public class AEDatePicker : DateTimePicker
	{
        /// <summary>
        /// Constructor.
        /// </summary>
        public AEDatePicker()
        {
            InitializeComponent();
        }

		private void InitializeComponent()
		{
			this.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0); 
			this.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0); 
		}
	}	
}
