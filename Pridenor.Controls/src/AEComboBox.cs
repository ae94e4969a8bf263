/*
 * ComboBox that raises two extra events around each selected-index change. BeforeIndexChanged
 * receives the index recorded at the previous change, and AfterIndexChanged receives the new
 * SelectedIndex. The recorded index is kept in old_index and is updated between the two calls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Pridenor.Controls
{
	/// <summary>
	/// Zusammenfassung für AEComboBox.
	/// </summary>
	public class AEComboBox : ComboBox
	{
        public delegate void IndexChangedHandler(object sender, int index);

        /// <summary>
        /// Constructor.
        /// </summary>
        public AEComboBox()
        {
        }

        event IndexChangedHandler before_index_changed;

        event IndexChangedHandler after_index_changed;

        /// <summary>
        /// Index seen at the last change; it is -1 until the first change, so the first
        /// BeforeIndexChanged call receives -1.
        /// </summary>
        int old_index = -1;

		protected override void OnSelectedIndexChanged(EventArgs e) 
        {
            if(before_index_changed != null)
            {
                before_index_changed(this, old_index);
            }

            base.OnSelectedIndexChanged(e);
		    
            // Stored before AfterIndexChanged runs, so the next BeforeIndexChanged call reports
            // this index as the previous one.
            old_index = SelectedIndex;

            if(after_index_changed != null)
            {
                after_index_changed(this, SelectedIndex);
            }
		}

        /// <exclude/>
        [System.ComponentModel.Category("* Pridenor")]
        public event IndexChangedHandler BeforeIndexChanged
        {
            add
            {
                before_index_changed += value;
            }
            remove
            {
                before_index_changed -= value;
            }
        }

        /// <exclude/>
        [System.ComponentModel.Category("* Pridenor")]
        public event IndexChangedHandler AfterIndexChanged
        {
            add
            {
                after_index_changed += value;
            }
            remove
            {
                after_index_changed -= value;
            }
        }

    }
}
