using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class ReportTests
{
	const string myQtyHeader = "#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD";

	[Fact]
	public void QuantityAndYtdSubsetsListTheMatchingStockParts()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Menu("Reports", "2.", "1.");

			Assert.Equal(new[] { myQtyHeader, "", "1.  Parts with zero Quantity" }, counter.Header);
			Assert.Equal(new[] { "   1 3850598         A2        0    1    6    0                       8.20    4" }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Menu("Reports", "2.", "7.");

			Assert.Equal("7.  Parts with non-zero Quantity and zero YTD", counter.Header[2]);
			Assert.Equal(new[] {
				"   1 3852475         C3        2    0    0    0                      25.70    0",
				"   2 3858965         C1        1    0    1    0                      58.00    0",
				"   3 876069          D4       10    0    0    0                       3.25    0" }, counter.Rows.Select(r => r.TrimEnd()));
		}
	}

	[Fact]
	public void PriceBooksListTheStockPartsUnderTheHeader()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Menu("Reports", "3.", "1.");

			string myHeader = counter.Header[0];
			Assert.Equal("1.  Price book of all parts in stock", counter.Header[2]);
			Assert.Equal(new[] {
				"3587614         OIL FILTER                       18.75 A1       5 ENGINE ROO   3 P",
				"3812523         WATER PUMP IMPELLER              52.30 B10      1              2 P",
				"3850598         ZINC ANODE                       12.34 A2       0              4",
				"3852475         ->21951346       SUPERSEDED      38.60 C3       2 OLD NUMBER   0",
				"3858965         ANODE KIT NLA                    88.00 C1       1              0",
				"3860261         TRIM CYLINDER SEAL KIT          126.50 B2       2              1 P",
				"876069          NOT IN VOLVO PRICE BOOK           3.25 D4      10 PROP NUT     0" }, counter.Rows.Select(r => r.TrimEnd()));
			foreach (string row in counter.Rows)
			{
				Assert.True(char.IsDigit(row[myHeader.IndexOf("PRICE") + 4]), row);
				Assert.NotEqual(' ', row[myHeader.IndexOf("BIN")]);
				Assert.True(char.IsDigit(row[myHeader.IndexOf("QTY") + 2]), row);
				Assert.Equal(' ', row[myHeader.IndexOf("NOTES") - 1]);
				Assert.True(char.IsDigit(row[myHeader.IndexOf("YTD") + 2]), row);
			}

			counter.Menu("Reports", "3.", "4.");

			Assert.Equal("3860261         TRIM CYLINDER SEAL KIT            84.20 B2      2        1", counter.Rows[5].TrimEnd());

			counter.Menu("Reports", "3.", "8.");

			Assert.Equal("8.  Price book of superseded parts only", counter.Header[2]);
			Assert.Equal(new[] { "3852475         ->21951346       SUPERSEDED      38.60 C3       2 OLD NUMBER   0" }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Menu("Reports", "3.", "9.");

			Assert.Equal("9.  Price book of NLA parts only", counter.Header[2]);
			Assert.Equal(new[] { "3858965         ANODE KIT NLA                    88.00 C1       1              0" }, counter.Rows.Select(r => r.TrimEnd()));
		}
	}

	/// <summary>
	/// Stock (qty, avg cost, YTD, Y1) from volstock.txt, prices from VO9PRICE.TXT (list, cost):
	/// 3587614 5 12.40 3 11 (18.75 12.40), 3812523 1 34.80 2 6 (52.30 34.80), 3850598 0 8.20 4 10
	/// (12.34 8.20), 3852475 2 25.70 (38.60 25.70), 3858965 1 58.00 (88.00 58.00), 3860261 2 0.00 1
	/// (126.50 84.20), 876069 10 3.25 (not in the price book: cost = avg cost, list = 2 x avg cost).
	/// The selling price is set to list x 1.5, rounded up to the cent.
	/// </summary>
	[Fact]
	public void InventoryValueTotalsTheStockAtEachPriceAndWarnsOfMissingCosts()
	{
		using (Counter counter = new Counter().Stocked())
		{
			VO9_Files.setCustomPercent(0, "150");

			counter.Menu("Reports", "3.", "5.");

			Assert.Equal(new[] {
				"3860261          Average cost needs to be set.",
				"876069           not found in pricebook.  Average cost used for calculations.",
				"",
				"The following calculations are subject to the accuracy of the MFG data",
				"as well as the accuracy of your inventory records, including average cost.",
				"",
				"This year, 10 parts were sold by 4 different part numbers.",
				"There are 1 parts in inventory that are not in the MFG book.",
				"",
				"                     CURRENT   THIS YEARS",
				"CATEGORY           INVENTORY     ACTIVITY ERRORS",
				"--------------- ------------ ------------ ------",
				"Average cost          238.70       139.60      1",
				"Volvo cost            407.10       223.80      0",
				"Volvo list            629.25       336.71      0",
				"Dealership list       943.90       505.08      0" }, counter.Rows.Take(16).Select(r => r.TrimEnd()));
			Assert.Equal("Average cost          427.20       250.80         0.00", counter.Rows[20].TrimEnd());
			Assert.Equal("Dealership list       965.23       566.97         0.00", counter.Rows[23].TrimEnd());
		}
	}

	[Fact]
	public void EndOfYearMovesYtdIntoHistoryAfterTheNewYearReminder()
	{
		string myLog = Path.GetTempFileName();
		Environment.SetEnvironmentVariable("VO9_STUB_LOG", myLog);
		try
		{
			using (Counter counter = new Counter().Stocked())
			{
				VO9_Files.setRegLastUseDate(new DateTime(DateTime.Now.Year - 1, 12, 31, 17, 0, 0).ToString());
				counter.Answer("Happy New Year", "OK");
				counter.Restart();
				Assert.Equal("Happy New Year", counter.Answered.Last());

				counter.Answer("End of Year Report", "Yes");
				counter.Answer("End of Year Export", "Yes");
				counter.Menu("Reports", "3.", "6.");

				Assert.Equal("End Of Year Report", counter.Header[0]);
				Assert.Equal("Average cost          238.70       139.60      1", counter.Rows[12].TrimEnd());
				string[] myExport = File.ReadAllLines(counter.Dir + "VO9_out.txt");
				Assert.Equal("End of year processing to reset YTD", myExport[5]);
				Assert.Equal("End Of Year Report", myExport[7]);
				Assert.Contains("Average cost          238.70       139.60      1", myExport.Select(l => l.TrimEnd()));
				for (int i = 0; i < 50 && !File.ReadAllText(myLog).Contains("VO9_out.txt"); i++)
				{
					Thread.Sleep(100);
				}
				Assert.Equal("notepad.exe " + counter.Dir + "VO9_out.txt", File.ReadAllText(myLog).Trim());

				counter.Menu("Reports", "3.", "5.");

				Assert.Equal("This year, 0 parts were sold by 0 different part numbers.", counter.Rows[6].TrimEnd());
				Assert.Equal("Average cost          238.70         0.00      1", counter.Rows[12].TrimEnd());
				Assert.Equal("Average cost          139.60       427.20       250.80", counter.Rows[20].TrimEnd());
				Assert.Equal(new[] { "Welcome to Volvo Inventory!", "Merge Successful", "Happy New Year", "End of Year Report", "End of Year Export" }, counter.Answered);
			}
		}
		finally
		{
			Environment.SetEnvironmentVariable("VO9_STUB_LOG", null);
			File.Delete(myLog);
		}
	}

	[Fact]
	public void StockUtilitySetsZeroAverageCostsToOneCent()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Menu("Reports", "4.", "4.");

			Assert.Equal("4.  Set all Avg Cost that are 0 to 0.01", counter.Header[2]);
			Assert.Equal(new[] { "   1 3860261         B2        2    1    3    0                       0.01    1" }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Menu("Reports", "3.", "3.");

			Assert.Contains("3860261         TRIM CYLINDER SEAL KIT             0.01 B2      2        1", counter.Rows.Select(r => r.TrimEnd()));
			Assert.Contains("3587614         OIL FILTER                        12.40 A1      5        3", counter.Rows.Select(r => r.TrimEnd()));
		}
	}

	/// <summary>
	/// The supersede file is planted with its two sentinel records only; the rebuild must give the
	/// shipped file back, and a lookup must walk it (a missing sentinel loses or loops a match).
	/// </summary>
	[Fact]
	public void RebuiltReverseSupersedeFileServesTheLookup()
	{
		within(20, () =>
		{
			using (Counter counter = new Counter(dir => File.WriteAllText(dir + "VO9SUPER.TXT", new string(' ', 30) + new string('~', 30))).Stocked())
			{
				counter.Answer("Utilities, Update Volvo Prefixes", "Yes");
				counter.Menu("Reports", "4.", "8.");

				Assert.Equal(File.ReadAllBytes(Counter.Repo + "/data/VO9SUPER.TXT"), File.ReadAllBytes(counter.Dir + "VO9SUPER.TXT"));

				counter.Menu("View", "Show Reverse SS");
				counter.Enter("21951346");

				Assert.Equal(LookupTests.ReverseRows, counter.Rows.Select(r => r.TrimEnd()));
				Assert.Equal(new[] { "Welcome to Volvo Inventory!", "Merge Successful", "Utilities, Update Volvo Prefixes" }, counter.Answered);
			}
		});
	}

	/// <summary>Runs the body on its own thread, so that a lookup caught in a loop fails the test.</summary>
	static void within(int inSeconds, Action inBody)
	{
		Exception myError = null;
		Thread myThread = new Thread(() =>
		{
			try
			{
				inBody();
			}
			catch (ThreadAbortException)
			{
			}
			catch (Exception e)
			{
				myError = e;
			}
		});
		myThread.SetApartmentState(ApartmentState.STA);
		myThread.Start();
		if (!myThread.Join(inSeconds * 1000))
		{
			myThread.Abort();
			myThread.Join(10000);
			throw new TimeoutException("still running after " + inSeconds + " s");
		}
		if (myError != null)
		{
			throw new Exception(myError.Message, myError);
		}
	}
}
