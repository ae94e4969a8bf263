using System;
using System.Diagnostics;

namespace AnstossEditor
{
	/// <summary>
	/// Einträge des Support-Menüs.
	/// </summary>
	public class Support
	{
		/// <summary>Neue Versionen werden im Forum des Editors bekanntgegeben.</summary>
		public static void Update()
		{
			Process.Start("https://forum.example/betatestforum/viewforum.php?f=54");
		}

		/// <summary>Startet das Fehlermeldeprogramm (wie ExceptionDialog).</summary>
		public static void Fehler()
		{
			Process.Start("Pridenor.Exception.exe");
		}

		/// <summary>Öffnet die Readme-Datei, auf die die Hinweise des Editors verweisen.</summary>
		public static void Manual()
		{
			Process.Start("Readme.txt");
		}
	}
}
