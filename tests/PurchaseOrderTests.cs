using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class PurchaseOrderTests
{
	static readonly string myToday = DateTime.Now.ToString("MM/dd/yy");

	/// <summary>Reports > 1 > 3: types the PO number into VO9_PO_Create and clicks OK.</summary>
	static void Build(Counter counter, string inPO)
	{
		counter.Menu("Reports", "1.", "3.");
		VO9_PO_Create myCreate = counter.Open<VO9_PO_Create>();
		myCreate.editPurchaseOrderNumber.Text = inPO;
		myCreate.buttonOK.PerformClick();
		Application.DoEvents();
	}

	/// <summary>Answers Mono's OpenFileDialog: the file name typed into its name box, then Open.</summary>
	static void PickFile(Counter counter, string inFileName)
	{
		counter.Answer("Open", form =>
		{
			Counter.Controls(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = inFileName;
			Counter.Click(form, "Open");
		});
	}

	static string[] Trimmed(Counter counter)
	{
		return counter.Rows.Select(r => r.TrimEnd()).ToArray();
	}

	[Fact]
	public void PurchaseOrderIsSuggestedBuiltDeletedAndCheckedIn()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Menu("Reports", "1.", "1.");
			Assert.Equal(new[] {
				"   1 3812523         B10       1    2    4    0",
				"   2 3850598         A2        0    1    6    0" }, Trimmed(counter));

			counter.Menu("Reports", "1.", "2.");
			Assert.Equal(new[] {
				"   1   3 3812523         B10      1    2    4    0                     104.40",
				"   2   6 3850598         A2       0    1    6    0                      49.20",
				"                                                                     --------",
				"                                                                       153.60" }, Trimmed(counter));

			Build(counter, "PO000123");
			Assert.Equal("3812523          3\r\n3850598          6\r\n", File.ReadAllText(counter.Dir + "PO000123.VO9"));
			counter.Menu("Reports", "1.", "7.");
			Assert.Equal(new[] {
				"   1 3812523         B10       1    2    4    3 PO000123 " + myToday,
				"   2 3850598         A2        0    1    6    6 PO000123 " + myToday }, Trimmed(counter));

			PickFile(counter, "PO000123.VO9");
			counter.Answer("Delete Purchase Order", "Yes");
			counter.Menu("Reports", "1.", "6.");
			Assert.False(File.Exists(counter.Dir + "PO000123.VO9"));
			counter.Menu("Reports", "1.", "7.");
			Assert.Empty(counter.Rows);

			Build(counter, "PO000124");
			PickFile(counter, "PO000124.VO9");
			counter.Menu("Reports", "1.", "5.");
			Assert.Equal("   1   3 3812523         B10      4    2    4   0          " + myToday + "  104.40", counter.Rows[0].TrimEnd());
			Assert.False(File.Exists(counter.Dir + "PO000124.VO9"));
			VO9_Bin myBin = Counter.Stock("3850598");
			Assert.Equal(6, myBin.getQty());
			Assert.Equal(0, myBin.getOrderQty());
			Assert.Equal("        ", myBin.getPO());
			counter.Menu("Reports", "1.", "7.");
			Assert.Empty(counter.Rows);
			Assert.Equal(new[] { "Open", "Delete Purchase Order", "Open" }, counter.Answered.Skip(2));
		}
	}

	[Fact]
	public void BackorderEditRewritesTheQuantityOfALineAfterTheFirst()
	{
		using (Counter counter = new Counter().Stocked())
		{
			Build(counter, "PO000123");
			PickFile(counter, "PO000123.VO9");
			counter.Answer("Edit Purchase Order to Remove Backorders", "OK");
			counter.Menu("Reports", "1.", "4.");
			Assert.Equal(2, counter.Rows.Count);

			VO9_PO_BackOrder myDialog = null;
			counter.Answer("Edit line on Purchase Order containing Back Order", form =>
			{
				myDialog = (VO9_PO_BackOrder)form;
				myDialog.editQtyArrived.Text = "4";
				Counter.Click(form, "OK");
			});
			counter.Gui.DataDisplayListbox.SelectedIndex = 1;
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(counter.Gui.DataDisplayListbox, new object[] { EventArgs.Empty });
			Application.DoEvents();

			Assert.True(myDialog.IsDisposed);
			Assert.Equal("3812523          3\r\n3850598          4\r\n", File.ReadAllText(counter.Dir + "PO000123.VO9"));
			Assert.Equal("   2   4 3850598         A2       0    1    6   6  PO000123 " + myToday + "     8.20", counter.Rows[1].TrimEnd());

			PickFile(counter, "PO000123.VO9");
			counter.Menu("Reports", "1.", "5.");
			VO9_Bin myBin = Counter.Stock("3850598");
			Assert.Equal(4, myBin.getQty());
			Assert.Equal(2, myBin.getOrderQty());
			Assert.Equal("PO000123", myBin.getPO());
			Assert.Equal(new[] { "Open", "Edit Purchase Order to Remove Backorders", "Edit line on Purchase Order containing Back Order", "Open" },
				counter.Answered.Skip(2));
		}
	}
}
