using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class DatabaseTests
{
	[Fact]
	public void StockChecksFindAndRepairASortErrorAndADuplicate()
	{
		using (Counter counter = new Counter().Stocked())
		{
			plantStock(counter, records =>
			{
				records.Reverse(1, 2);
				records.Insert(4, records[4]);
			});

			counter.Menu("Reports", "5.", "1.");

			Assert.Equal(new[] {
				"   1 3812523         B10       1    2    4    0                      34.80    2",
				"   1 3587614         A1        5    2    8    0                      12.40    3" }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Menu("Reports", "5.", "3.");

			Assert.Equal(new[] {
				"   1 3852475         C3        2    0    0    0                      25.70    0",
				"   1 3852475         C3        2    0    0    0                      25.70    0" }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Menu("Reports", "5.", "2.");
			counter.Menu("Reports", "5.", "1.");

			Assert.Equal(new[] { "There were not any sort errors in the stock database." }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Menu("Reports", "5.", "4.");

			Assert.Equal(new[] {
				"   1 3852475         C3        2    0    0    0                      25.70    0",
				"   1 duplicate(s) deleted." }, counter.Rows.Select(r => r.TrimEnd()));
			Assert.Contains(" 7 Part numbers", counter.Text("labelStockFileCount"));

			counter.Menu("Reports", "5.", "3.");

			Assert.Equal(new[] { "There were not any duplicate parts in the stock database." }, counter.Rows.Select(r => r.TrimEnd()));
			Assert.Equal(new[] { "Welcome to Volvo Inventory!", "Merge Successful" }, counter.Answered);
		}
	}

	/// <summary>An invalid stock part is one the price book does not hold.</summary>
	[Fact]
	public void MergeCopiesTheOldStockFileWithoutLeadingZeros()
	{
		// Without volstock.txt, at a start where no merge has opened it yet.
		using (Counter counter = new Counter(dir => File.Delete(dir + "volstock.txt")))
		{
			typeof(VOL_Bin_subset).GetField("myFileStream", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			counter.Answer("File to be merged cannot be found", "OK");
			counter.Menu("Reports", "5.", "10.");
			Assert.Equal(new[] { "Welcome to Volvo Inventory!", "File to be merged cannot be found" }, counter.Answered);
		}
		using (Counter counter = new Counter().Stocked())
		{
			Assert.Equal(new[] { "Welcome to Volvo Inventory!", "Merge Successful" }, counter.Answered);
			Assert.Equal("Parts List", counter.Header[2]);
			Assert.Equal(7, counter.Rows.Count);

			Assert.NotNull(Counter.Stock("876069"));
			VO9_Bin myPart = Counter.Stock("3587614");
			Assert.Equal("A1    ENGINE ROOM SHELF   FITS D4 AND D6", myPart.getBin() + myPart.getNotes() + myPart.getInfo().TrimEnd());
			Assert.Equal("12.40 5 2 8 3 11 9", myPart.AvgCostString + " " + myPart.getQty() + " " + myPart.getMin() + " " + myPart.getMax() + " "
				+ myPart.YTDString + " " + myPart.getYearString(1) + " " + myPart.getYearString(2));

			// volstock.txt held by another program, after a merge in this session.
			using (File.Open(counter.Dir + "volstock.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
			{
				counter.Answer("", "OK");
				counter.Menu("Reports", "5.", "10.");
			}
			Assert.Equal(new[] { "Welcome to Volvo Inventory!", "Merge Successful", "" }, counter.Answered);
		}
	}

	[Fact]
	public void DeleteInvalidRemovesAdjacentInvalidParts()
	{
		using (Counter counter = new Counter().Stocked())
		{
			VO9_Bin.openFile();
			foreach (string number in new[] { "3600000", "3600001" })
			{
				VO9_Bin myBin = new VO9_Bin();
				myBin.init15(number.PadRight(15));
				myBin.setQty(1);
				VO9_Bin.savePart(myBin);
			}
			VO9_Bin.closeFile();

			counter.Menu("Reports", "5.", "5.");

			Assert.Equal(new[] {
				"   1 3600000                   1    0    0    0                       0.00    0",
				"   2 3600001                   1    0    0    0                       0.00    0",
				"   3 876069          D4       10    0    0    0                       3.25    0",
				"   3 invalid part(s) found." }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Menu("Reports", "5.", "6.");

			Assert.Equal(new[] {
				"   1 3600000                   1    0    0    0                       0.00    0",
				"   2 3600001                   1    0    0    0                       0.00    0",
				"   3 876069          D4       10    0    0    0                       3.25    0",
				"   3 invalid part(s) deleted." }, counter.Rows.Select(r => r.TrimEnd()));
			Assert.Contains(" 6 Part numbers", counter.Text("labelStockFileCount"));

			counter.Menu("Reports", "5.", "5.");

			Assert.Equal(new[] { "There were not any invalid parts in the stock database." }, counter.Rows.Select(r => r.TrimEnd()));
		}
	}

	[Fact]
	public void SortByBinListsOnlyTheBinsInTheRange()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Menu("Reports", "5.", "9.");
			VO9_SortBinGUI myDialog = counter.Open<VO9_SortBinGUI>();
			myDialog.editMinBin.Text = "A1";
			myDialog.editMaxBin.Text = "A2";
			myDialog.buttonOK.PerformClick();
			Application.DoEvents();

			Assert.Equal("9.  Stock Database - Sort By Bin Location", counter.Header[2]);
			Assert.Equal(new[] {
				"3587614         OIL FILTER                       18.75 A1       5 ENGINE ROO   3 P",
				"3850598         ZINC ANODE                       12.34 A2       0              4" }, counter.Rows.Select(r => r.TrimEnd()));
			Assert.True(myDialog.IsDisposed);
		}
	}

	[Fact]
	public void DescriptionListAndSearchesFindTheParts()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Menu("Reports", "5.", "7.");

			Assert.Equal(new[] { "3852475", "3858965", "876069", "3587614", "3860261", "3812523", "3850598" }, counter.Rows.Select(r => r.Substring(0, 15).Trim()));

			counter.Answer("Search Descriptions For A Word", searchFor("impeller"));
			counter.Menu("Reports", "5.", "8.");

			Assert.Equal("8.  Stock Database - Search Descriptions For A Word", counter.Header[2]);
			Assert.Equal(new[] { "3812523         WATER PUMP IMPELLER              52.30 B10      1              2 P" }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Answer("Search Descriptions For A Word", searchFor("IMPELLER"));
			counter.Menu("Reports", "6.", "8.");

			Assert.Equal("8.  Price Database - Search Descriptions For A Word", counter.Header[2]);
			Assert.Equal(new[] {
				"3812523         WATER PUMP IMPELLER              52.30 B10      1              2 P",
				"3862235         IMPELLER KIT                     64.15" }, counter.Rows.Select(r => r.TrimEnd()));
			Assert.Equal(new[] { "Welcome to Volvo Inventory!", "Merge Successful", "Search Descriptions For A Word", "Search Descriptions For A Word" }, counter.Answered);
		}
	}

	/// <summary>
	/// data/VO9IMPORT.xlsx, QTY: 3852475 4, 3855530 2, 21951346 1, (blank) 3, 22013455 TWO, 3587614 6.
	/// </summary>
	[Fact]
	public void ImportFromExcelSavesTheSheetIntoTheStockFile()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Menu("Reports", "5.", "11.");
			VO9_ImportInfoFromExcel myDialog = counter.Open<VO9_ImportInfoFromExcel>();
			myDialog.editFileName.Text = counter.Dir + "VO9IMPORT.xlsx";
			myDialog.comboField.SelectedIndex = 3;
			myDialog.buttonOK.PerformClick();
			Application.DoEvents();

			Assert.Equal(new[] { "                      SUMMARY OF EXCEL IMPORT INTO STOCK FILE", "", "11. Stock Database - Import Stock data from Excel" }, counter.Header);
			counter.Menu("View", "Show Aftermarket");
			Assert.Equal(new[] {
				"STOCK FIELD QTY FROM " + counter.Dir + "VO9IMPORT.xlsx",
				"",
				"ROW# PART-NUMBER.... FIELD... VALUE................... RESULT",
				"   2 3852475         QTY      4                        UPDATED",
				"   3 3855530         QTY      2                        ADDED",
				"   4 21951346        QTY      1                        ADDED",
				"   5                 QTY      3                        SKIPPED: BLANK PART NUMBER",
				"   6 22013455        QTY      TWO                      SKIPPED: NOT A NUMBER",
				"   7 3587614         QTY      6                        UPDATED",
				"",
				"TOTAL: 2 UPDATED, 2 ADDED, 2 SKIPPED" }, counter.Rows.Select(r => r.TrimEnd()));

			VO9_Bin.openFile();
			Assert.Equal(9, VO9_Bin.NumRecords() - 2);
			Assert.Equal(new[] { "3587614|A1|6|3", "3852475|C3|4|0", "3855530||2|0", "21951346||1|0", "22013455|-" }, new[] { "3587614", "3852475", "3855530", "21951346", "22013455" }.Select(stockRecord));
			VO9_Bin.closeFile();

			counter.Enter("3587614");

			Assert.StartsWith("3587614         OIL FILTER                       18.75 A1       6 ENGINE ROO   3 P", counter.Rows[0]);
		}
	}

	/// <summary>
	/// The copy of VO9PRICE.TXT gets 3583444 and 3587614 swapped, a second 3588161 and an invalid
	/// 3862235x at the end; repaired, it is the shipped file again.
	/// </summary>
	[Fact]
	public void PriceChecksFindAndRepairPlantedFaults()
	{
		using (Counter counter = new Counter(dir => plantPrice(dir + "VO9PRICE.TXT")))
		{
			counter.Menu("Reports", "6.", "1.");

			Assert.Equal(new[] {
				"   1 3587614         OIL FILTER",
				"   1 3583444         FUEL PUMP",
				"   2 3588161         SPARK PLUG",
				"   2 3588161         SPARK PLUG" }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Menu("Reports", "6.", "2.");
			counter.Menu("Reports", "6.", "3.");

			Assert.Equal(new[] { "   1 3588161         SPARK PLUG", "   1 duplicate(s) detected." }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Menu("Reports", "6.", "4.");

			Assert.Equal(new[] { "   1 3588161         SPARK PLUG", "   1 duplicates deleted." }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Menu("Reports", "6.", "5.");

			Assert.Equal(new[] { "   1 3862235x        IMPELLER KIT", "   1 invalid part(s) detected." }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Menu("Reports", "6.", "6.");
			counter.Menu("Reports", "6.", "1.");

			Assert.Equal(new[] { "There were not any Sort Errors in the Price Database." }, counter.Rows.Select(r => r.TrimEnd()));
			Assert.Equal(File.ReadAllBytes(Counter.Repo + "/data/VO9PRICE.TXT"), File.ReadAllBytes(counter.Dir + "VO9PRICE.TXT"));
			Assert.Contains("14 Part numbers", counter.Text("labelPriceFileCount"));
			counter.Enter("3583444");
			Assert.StartsWith("3583444         FUEL PUMP                       154.90", counter.Rows[0]);
		}
	}

	[Fact]
	public void ValidateImageListShowsTheMissingImage()
	{
		using (Counter counter = new Counter())
		{
			counter.Menu("Reports", "8.", "1.");

			Assert.Equal(new[] { "     1 VOL3860261          images/3860261.jpg" }, counter.Rows.Select(r => r.TrimEnd()));
		}
	}

	static Action<Form> searchFor(string inWord)
	{
		return form =>
		{
			((VO9_SearchWord)form).editSearchPhrase.Text = inWord;
			Counter.Click(form, "OK");
		};
	}

	/// <summary>"part|bin|qty|YTD" of the stock record, or "part|-" when it is not stocked.</summary>
	static string stockRecord(string inPartNumber)
	{
		VO9_Bin myBin = new VO9_Bin();
		myBin.setPartNumber(inPartNumber.PadRight(15));
		if (!VO9_Bin.getPart(myBin, false))
		{
			return inPartNumber + "|-";
		}
		return inPartNumber + "|" + myBin.getBin().Trim() + "|" + myBin.getQty() + "|" + myBin.YTD;
	}

	/// <summary>Changes the 170-byte records of the stock file (sentinels included).</summary>
	static void plantStock(Counter inCounter, Action<List<byte[]>> inChange)
	{
		byte[] myBytes = File.ReadAllBytes(inCounter.Dir + "VO9STOCK.DAT");
		List<byte[]> myRecords = new List<byte[]>();
		for (int i = 0; i < myBytes.Length; i += 170)
		{
			myRecords.Add(myBytes.Skip(i).Take(170).ToArray());
		}
		inChange(myRecords);
		File.WriteAllBytes(inCounter.Dir + "VO9STOCK.DAT", myRecords.SelectMany(r => r).ToArray());
	}

	static void plantPrice(string inFile)
	{
		List<string> myLines = File.ReadAllLines(inFile).ToList();
		myLines.Reverse(3, 2);
		myLines.Insert(5, myLines[5]);
		myLines.Add(myLines.Last().Replace("3862235 ", "3862235x"));
		File.WriteAllText(inFile, string.Join("\r\n", myLines) + "\r\n");
	}
}
