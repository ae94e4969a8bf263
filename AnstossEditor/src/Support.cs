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
			Starte("https://forum.example/betatestforum/viewforum.php?f=54");
		}

		/// <summary>Startet das Fehlermeldeprogramm (wie ExceptionDialog).</summary>
		public static void Fehler()
		{
			Starte("Pridenor.Exception.exe");
		}

		/// <summary>Öffnet die Readme-Datei, auf die die Hinweise des Editors verweisen.</summary>
		public static void Manual()
		{
			Starte("Readme.txt");
		}

		/// <summary>Startet das Ziel; was sich nicht starten lässt, wird übergangen (wie in ExceptionDialog).</summary>
		static void Starte(string strZiel)
		{
			try
			{
				Process.Start(strZiel);
			}
			catch
			{
			}
		}
	}
}
