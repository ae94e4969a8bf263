using System;
using System.Collections;

namespace AnstossEditor.Controls
{
	/// <summary>
	/// Eintrag für Auswahllisten: zeigt den Wert, liefert den Schlüssel (z.B. LAND_ID).
	/// </summary>
	public class Pair
	{
		public readonly int Key;
		public readonly object Value;

		public Pair(int key, object value)
		{
			Key = key;
			Value = value;
		}

		public override string ToString()
		{
			return Value.ToString();
		}

		// Gleiche Einträge verschiedener Listen gelten als gleich (DBMisc.ExcludeCBs).
		public override bool Equals(object obj)
		{
			Pair p = obj as Pair;
			return p != null && p.Key == Key && Equals(p.Value, Value);
		}

		public override int GetHashCode()
		{
			return Key;
		}

		public static Pair FindByKey(IEnumerable items, int key)
		{
			foreach (object o in items)
			{
				Pair p = o as Pair;
				if (p != null && p.Key == key)
					return p;
			}
			return null;
		}

		public static Pair FindByValue(IEnumerable items, object value)
		{
			foreach (object o in items)
			{
				Pair p = o as Pair;
				if (p != null && Equals(p.Value, value))
					return p;
			}
			return null;
		}
	}
}
