/*
 * Checks small helpers: building SQL text, finding a Pair in an item array, and the combo-box
 * exclusion of DBMisc.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using AnstossEditor.Codes;
using AnstossEditor.Controls;
using Xunit;

namespace AnstossEditor.Tests
{
	public class SmallTypesTests
	{
		[Fact]
		public void SqlQuotesTextsLikeNormalisiereString()
		{
			global::Codes.SQL sql = new global::Codes.SQL();

			// The quote in O'Neil is doubled, true is written as True, and 2.5 keeps a dot.
			Assert.Equal("NAME='O''Neil' AND KADER=True", sql.And(sql.Equal("NAME", "O'Neil"), sql.Equal("KADER", true)));
			Assert.Equal("12, 'Pokal', 2.5", sql.List(sql.Convert(12), sql.Convert("Pokal"), sql.Convert(2.5)));
		}

		[Fact]
		public void PairIsFoundByKeyAndByValue()
		{
			object[] items = { new Pair(0, "---"), new Pair(7, "Polen") };

			Assert.Same(items[1], Pair.FindByKey(items, 7));
			Assert.Same(items[1], Pair.FindByValue(items, "Polen"));
			// A key that no item has gives null.
			Assert.Null(Pair.FindByKey(items, 3));
		}

		[Fact]
		public void ExcludeCBsTakesTheChosenPairOutOfTheOtherBox()
		{
			ComboBox cb1 = new ComboBox();
			ComboBox cb2 = new ComboBox();
			cb1.Items.Add(new Pair(7, "Polen"));
			cb2.Items.AddRange(new object[] { new Pair(0, "---"), new Pair(7, "Polen") });
			cb1.SelectedIndex = 0;

			new DBMisc().ExcludeCBs(new ComboBox[] { cb1, cb2 }, cb1, new Pair(0, "---"), null);

			// The single remaining item is compared with a new Pair, so the test relies on Pair
			// comparing by value; Polen is gone from cb2 because cb1 holds it.
			Assert.Equal(new Pair(0, "---"), Assert.Single(cb2.Items));
		}
	}
}
