using System.Collections.Generic;
using Xunit;

public class StockTests
{
	static readonly string myBlank = new string(' ', 15);
	static readonly string myTildes = new string('~', 15);

	static List<string> PartNumbers()
	{
		List<string> myNumbers = new List<string>();
		for (long i = 0; i < VO9_Bin.NumRecords(); i++)
		{
			myNumbers.Add(VO9_Bin.getPartNumberByIndex(i).TrimEnd());
		}
		return myNumbers;
	}

	static VO9_Bin Part(string inPartNumber, string inBin, short inQty)
	{
		VO9_Bin myBin = new VO9_Bin();
		myBin.setPartNumber(inPartNumber);
		myBin.setBin(inBin);
		myBin.setQty(inQty);
		return myBin;
	}

	[Fact]
	public void SearchSaveAndDeleteKeepTheFileInOrderBetweenItsSentinels()
	{
		using (Counter counter = new Counter().Stocked())
		{
			VO9_Bin.openFile();
			try
			{
				VO9_Bin myHit = Part("3587614", "", 0);
				Assert.True(VO9_Bin.getPart(myHit, false));
				Assert.Equal("A1    ", myHit.getBin());
				Assert.Equal(5, myHit.getQty());

				VO9_Bin myMiss = Part("3583444", "NEW", 4);
				Assert.False(VO9_Bin.getPart(myMiss, false));
				Assert.Equal("3583444        ", myMiss.getPartNumber());
				Assert.Equal("NEW   ", myMiss.getBin());
				Assert.Equal(4, myMiss.getQty());

				Assert.False(VO9_Bin.savePart(myMiss));
				Assert.False(VO9_Bin.savePart(Part("1000000", "FIRST", 1)));
				Assert.False(VO9_Bin.savePart(Part("9999999", "LAST", 2)));
				Assert.Equal(new[] { "", "1000000", "3583444", "3587614", "3812523", "3850598", "3852475",
					"3858965", "3860261", "876069", "9999999", myTildes }, PartNumbers());
				VO9_Bin myInserted = new VO9_Bin();
				VO9_Bin.getPart(myInserted, 2);
				Assert.Equal("NEW   ", myInserted.getBin());
				Assert.Equal(4, myInserted.getQty());

				myHit.setQty(9);
				Assert.True(VO9_Bin.savePart(myHit));
				Assert.Equal(12, VO9_Bin.NumRecords());
				VO9_Bin myOverwritten = Part("3587614", "", 0);
				Assert.True(VO9_Bin.getPart(myOverwritten, false));
				Assert.Equal(9, myOverwritten.getQty());

				VO9_ProgressBarGUI myBar = new VO9_ProgressBarGUI();
				Assert.False(VO9_Bin.deletePart(Part(myBlank, "", 0), myBar));
				Assert.False(VO9_Bin.deletePart(Part(myTildes, "", 0), myBar));
				Assert.True(VO9_Bin.deletePart(Part("1000000", "", 0), myBar));
				Assert.True(VO9_Bin.deletePart(Part("9999999", "", 0), myBar));
				Assert.True(VO9_Bin.deletePart(myMiss, myBar));
				Assert.False(VO9_Bin.deletePart(myMiss, myBar));
				Assert.Equal(new[] { "", "3587614", "3812523", "3850598", "3852475", "3858965", "3860261",
					"876069", myTildes }, PartNumbers());
				Assert.Equal(myBlank, VO9_Bin.getPartNumberByIndex(0));
			}
			finally
			{
				VO9_Bin.closeFile();
			}
		}
	}

	[Fact]
	public void RepairSortPutsAPlantedRecordBackInOrder()
	{
		using (Counter counter = new Counter().Stocked())
		{
			VO9_Bin.openFile();
			VO9_Bin myFirst = new VO9_Bin();
			VO9_Bin mySecond = new VO9_Bin();
			VO9_Bin.getPart(myFirst, 1);
			VO9_Bin.getPart(mySecond, 2);
			VO9_Bin.getPart(new VO9_Bin(), 0);
			VO9_Bin.WritePart(mySecond);
			VO9_Bin.WritePart(myFirst);
			VO9_Bin.closeFile();

			counter.Menu("Reports", "5.", "1.");
			Assert.Equal(2, counter.Rows.Count);
			Assert.StartsWith("   1 3812523         B10       1", counter.Rows[0]);
			Assert.StartsWith("   1 3587614         A1        5", counter.Rows[1]);

			counter.Menu("Reports", "5.", "2.");
			counter.Menu("Reports", "5.", "1.");
			Assert.Equal(new[] { "There were not any sort errors in the stock database." }, counter.Rows.ConvertAll(r => r.TrimEnd()));
			VO9_Bin.openFile();
			Assert.Equal(new[] { "", "3587614", "3812523", "3850598", "3852475", "3858965", "3860261",
				"876069", myTildes }, PartNumbers());
			VO9_Bin.closeFile();
		}
	}

	[Fact]
	public void BrowsingStopsOnTheFirstAndLastRealParts()
	{
		using (Counter counter = new Counter().Stocked())
		{
			string[] myCommands = { "--", "-", "+", "++", "+", "-" };
			string[] myParts = { "3587614 ", "3587614 ", "3812523 ", "876069 ", "876069 ", "3860261 " };
			for (int i = 0; i < myCommands.Length; i++)
			{
				counter.Enter(myCommands[i]);
				Assert.StartsWith(myParts[i], counter.Rows[0]);
			}
		}
	}

	[Fact]
	public void AverageCostIsWeightedAndZeroStockTakesTheNewCost()
	{
		VO9_Bin myBin = new VO9_Bin();
		myBin.setQty(10);
		myBin.setAvgCost(2.00f);
		myBin.recalculateAverageCost(5, 3.50f);
		Assert.Equal("2.50", myBin.AvgCostString);
		Assert.Equal(10, myBin.getQty());

		myBin.setQty(0);
		myBin.recalculateAverageCost(5, 3.50f);
		Assert.Equal("3.50", myBin.AvgCostString);
	}

	[Fact]
	public void F7ListsEveryStockPartUnderTheColumns()
	{
		using (Counter counter = new Counter().Stocked())
		{
			VO9_Bin.openFile();
			VO9_Bin myBin = Part("3812523", "", 0);
			VO9_Bin.getPart(myBin, false);
			myBin.setOrderQty(3);
			myBin.setPO("PO000123");
			myBin.setOrderDate("12/01/26");
			VO9_Bin.savePart(myBin);
			VO9_Bin.closeFile();
			counter.Enter("3587614");

			counter.Gui.buttonF7.PerformClick();

			Assert.Equal(new[] { "F7## PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE AVGCOST P", "", "Parts List" }, counter.Header);
			Assert.Equal(7, counter.Rows.Count);
			Assert.Equal("   2 3812523         B10       1    2    4    3 PO000123 12/01/26   34.80 P", counter.Rows[1].TrimEnd());
			Assert.Equal(new[] { "3587614", "3812523", "3850598", "3852475", "3858965", "3860261", "876069" },
				counter.Rows.ConvertAll(r => r.Substring(5, 15).TrimEnd()));
		}
	}
}
