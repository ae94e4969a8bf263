/*
 * Exposes the berufe array as a read/write property; get and set pass the same array reference
 * through without copying it.
 */
namespace AnstossEditor.Controls
{
	using System;
	using System.Collections;
	using System.Windows.Forms;

	using AnstossEditor.Codes;

	///<summary>
	/// Holt ein Personen.
	///</summary>
	public partial class Personentransfer : System.Windows.Forms.Form
	{
		#region Properties
		public int[] Berufe
		{
			get{return berufe;}
			set{berufe = value;}
		}

		#endregion Properties
	}
}
