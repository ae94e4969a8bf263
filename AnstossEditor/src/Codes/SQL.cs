using System;
using System.Globalization;

namespace Codes
{
	/// <summary>
	/// Baut SQL-Textstücke (Zuweisungen, Bedingungen, Wertelisten), die DBGen zu Anweisungen
	/// zusammensetzt.
	/// </summary>
	public class SQL
	{
		/// <summary>
		/// Ein Wert als SQL-Literal: Texte in Hochkommas (innere verdoppelt wie
		/// DBTables.NormalisiereString), bool als True/False, Zahlen mit Punkt.
		/// </summary>
		public string Convert(object value)
		{
			if (value is string)
				return "'" + ((string) value).Replace("'", "''") + "'";
			if (value is IFormattable)
				return ((IFormattable) value).ToString(null, CultureInfo.InvariantCulture);
			return value.ToString();
		}

		/// <summary>SPALTE=Wert, als Zuweisung (UPDATE ... SET) oder Bedingung.</summary>
		public string Equal(string strColumn, object value)
		{
			return strColumn + "=" + Convert(value);
		}

		public string And(params string[] conditions)
		{
			return string.Join(" AND ", conditions);
		}

		public string List(params string[] items)
		{
			return string.Join(", ", items);
		}
	}
}
