using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
	[Fact]
	public void FirstStartCreatesTheStockFileAndLooksUpAPart()
	{
		using (Counter counter = new Counter())
		{
			Assert.Equal(new[] { "Welcome to Volvo Inventory!" }, counter.Answered);
			Assert.Equal(340, new FileInfo(counter.Dir + "VO9STOCK.DAT").Length);
			Assert.Contains("14 Part numbers", counter.Text("labelPriceFileCount"));
			Assert.Contains(" 0 Part numbers", counter.Text("labelStockFileCount"));

			counter.Enter("21951346");

			Assert.StartsWith("21951346        FUEL FILTER KIT                  41.20", counter.Rows[0]);
		}
	}

	[Fact]
	public void APartNumberArgumentIsLookedUpAtOnce()
	{
		using (Counter counter = new Counter("21951346"))
		{
			Assert.StartsWith("21951346        FUEL FILTER KIT                  41.20", counter.Rows[0]);
			Assert.Equal(1, VO9_Files.getRegPartLookupCount());
		}
	}
}
