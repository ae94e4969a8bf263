/*
 * A list row for a person held in the Values table. Update puts the text from Utils.GetAmt for
 * BERUF in the first column and the last and first names after it; an empty table leaves the row
 * unchanged.
 */
using System;
using System.Windows.Forms;
using Pridenor.Controls;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	public class PersonListViewItem : ListViewItem
	{
		Utils ctrlUtils	= new Utils();
		public System.Collections.Hashtable 		Values	= new System.Collections.Hashtable();
		public string Beruf							= "";

		public PersonListViewItem()
		{		}

		public void Update()
		{
			if(Values.Count > 0)
			{
								this.SubItems.Clear();
								Text = ctrlUtils.GetAmt( System.Convert.ToInt32( Values["BERUF"] ) );
								this.SubItems.Add( System.Convert.ToString( Values["NAME"] ) );
								this.SubItems.Add( System.Convert.ToString( Values["VORNAME"] ) );
			}
		}
	}
}
