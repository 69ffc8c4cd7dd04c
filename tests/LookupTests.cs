using System.IO;
using System.Linq;
using Xunit;

public class LookupTests
{
	/// <summary>The lookup of 21951346 with Show Reverse SS ticked, on the stocked sample data.</summary>
	internal static readonly string[] ReverseRows = {
		"21951346        FUEL FILTER KIT                  41.20                           P",
		"Rev: 3852475         -> 21951346                       C3       2",
		"Rev:  3840525         -> 3852475" };

	[Fact]
	public void LookupShowsStockSupersedesAftermarketAndDetails()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Enter("3587614");
			Assert.Equal(new[] {
				"3587614         OIL FILTER                       18.75 A1       5 ENGINE ROO   3 P",
				"           +SEE BAR CODE.. 0123456789012",
				"           +SEE SIERRA.... 18-7905" }, counter.Rows.Select(r => r.TrimEnd()));

			counter.Enter("3840525");
			Assert.Equal(new[] { "3840525 ", "3852475 ", "21951346" }, counter.Rows.Select(r => r.Substring(0, 8)));
			Assert.StartsWith("3852475         ->21951346       SUPERSEDED      38.60 C3       2 OLD NUMBER   0", counter.Rows[1]);

			counter.Menu("View", "Show Reverse SS");
			counter.Enter("21951346");
			Assert.Equal(ReverseRows, counter.Rows.Select(r => r.TrimEnd()));

			counter.Enter("3812523");
			Assert.Equal("           +SEE SIERRA.... 18-3087", counter.Rows[2].TrimEnd());
			counter.Enter("18-3087");
			Assert.StartsWith("3812523         WATER PUMP IMPELLER", counter.Rows[0]);
			counter.Enter("0123456789012");
			Assert.StartsWith("3587614         OIL FILTER", counter.Rows[0]);

			counter.Enter("3850000");
			Assert.Equal(14, counter.Rows.Count);
			Assert.StartsWith("3840525 ", counter.Rows[7]);
			Assert.StartsWith("3850598         ZINC ANODE                       12.34 A2       0              4", counter.Rows[8]);

			SettingsTests.Preset(SettingsTests.OpenSetup(counter, ""), "Ixvovo").buttonSave.PerformClick();
			counter.Menu("View", "Show Details");
			counter.Enter("3587614");
			Assert.Equal(7, counter.Rows.Count);
			Assert.StartsWith("3587614         OIL FILTER                       20.65 A1       5 ENGINE ROO   3 P", counter.Rows[0]);
			Assert.Equal("INFO:FITS D4 AND D6", counter.Rows[1].TrimEnd());
			Assert.Equal("Y1:11    Y2:9     Y3:0     Y4:0     Y5:0     Y6:0     Y7:0     Y8:0     Y9:0", counter.Rows[2].TrimEnd());
			Assert.StartsWith("VOL PRICE:   18.75  VOL COST:   12.40  AVG COST:   12.40  C:", counter.Rows[3]);
			Assert.Equal("MIN:2     MAX:8     QTY ON ORDER:0     PO#:           REORDER DATE:", counter.Rows[4].TrimEnd());
			Assert.Equal("           +SEE SIERRA.... 18-7905               11.95", counter.Rows[6].TrimEnd());
			Assert.Equal(new[] { "Welcome to Volvo Inventory!", "Merge Successful" }, counter.Answered);
		}
	}

	[Fact]
	public void BrowsesTheStockAndFollowsASupersede()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Enter("3840525");
			counter.Gui.buttonF10.PerformClick();
			Assert.StartsWith("3852475 ", counter.Rows[0]);
			counter.Enter("?");
			Assert.Equal("3852475", counter.Gui.EnterPartnumberEdit.Text.Trim());

			string[] myCommands = { "--", "-", "+", "++", "+", "-", "=" };
			string[] myParts = { "3587614 ", "3587614 ", "3812523 ", "876069  ", "876069  ", "3860261 ", "3852475 " };
			for (int i = 0; i < myCommands.Length; i++)
			{
				counter.Enter(myCommands[i]);
				Assert.Equal(myParts[i], counter.Rows[0].Substring(0, 8));
			}
		}
	}

	[Fact]
	public void ViewOptionsChangeTheListAndComeBackAtTheNextStart()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Enter("3587614");
			Assert.Equal(3, counter.Rows.Count);
			counter.Menu("View", "Show Aftermarket");
			Assert.Single(counter.Rows);
			counter.Menu("View", "Show Aftermarket");
			counter.Menu("View", "Show Details");
			Assert.Equal(7, counter.Rows.Count);
			counter.Enter("COST");
			Assert.Equal(3, counter.Rows.Count);
			counter.Gui.buttonF8.PerformClick();
			Assert.StartsWith("INFO:", counter.Rows[1]);

			counter.Restart();
			Assert.True(counter.Gui.menuItemOptionsDetails.Checked);
			counter.Enter("21951346");
			Assert.Equal(5, counter.Rows.Count);
			counter.Enter("B");
			Assert.Equal("Rev: 3852475         -> 21951346", counter.Rows[5].Substring(0, 32));
			Assert.Equal(7, counter.Rows.Count);

			counter.Menu("View", "Automatic Font Size");
			counter.Menu("View", "Font size", "14 point");
			Assert.Equal(14f, counter.Gui.DataDisplayListbox.Font.Size);
			Assert.True(counter.Gui.menuItemFont14.Checked);
		}
	}

	[Fact]
	public void AftermarketRowsAtTheFileEndsShowAndAMissingReverseFileIsReported()
	{
		using (Counter counter = new Counter(dir =>
		{
			byte[] myAfter = File.ReadAllBytes(dir + "VO9AFTER.TXT");
			File.WriteAllBytes(dir + "VO9AFTER.TXT", myAfter.Skip(56).Take(myAfter.Length - 112).ToArray());
			File.Delete(dir + "VO9INVER.TXT");
		}))
		{
			for (int i = 0; i < 3; i++)
			{
				counter.Answer("Aftermarket Database Error", "OK");
			}
			counter.Enter("3587614");
			Assert.Equal("           +SEE BAR CODE.. 0123456789012", counter.Rows[1].TrimEnd());
			counter.Enter("3812523");
			Assert.Equal("           +SEE SIERRA.... 18-3087", counter.Rows.Last().TrimEnd());
			counter.Enter("18-3087");
			Assert.Equal(14, counter.Rows.Count);
			Assert.Equal(new[] { "Welcome to Volvo Inventory!" }.Concat(Enumerable.Repeat("Aftermarket Database Error", 3)), counter.Answered);
		}
	}
}
