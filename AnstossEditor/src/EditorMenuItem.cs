using System;
using System.Windows.Forms;

namespace AnstossEditor
{
	/// <summary>
	/// Menüeintrag der Export-/Importmenüs; Tag hält die Nummer des Eintrags.
	/// </summary>
	public class EditorMenuItem : MenuItem
	{
		public EditorMenuItem(string sText, EventHandler OnClick, int nTag) : base(sText, OnClick)
		{
			Tag = nTag;
		}
	}
}
