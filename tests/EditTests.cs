using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

public class EditTests
{
	[DllImport("libc")]
	static extern int dup(int inFd);
	[DllImport("libc")]
	static extern int dup2(int inFd, int inNewFd);
	[DllImport("libc")]
	static extern int open(string inPath, int inFlags);
	[DllImport("libc")]
	static extern int close(int inFd);

	/// <summary>What the beep stand-in writes to stderr while the action runs.</summary>
	static string Stderr(Action inAction)
	{
		string myFile = Path.GetTempFileName();
		int mySaved = dup(2);
		int myFd = open(myFile, 1);
		dup2(myFd, 2);
		close(myFd);
		try
		{
			inAction();
		}
		finally
		{
			dup2(mySaved, 2);
			close(mySaved);
		}
		string myText = File.ReadAllText(myFile);
		File.Delete(myFile);
		return myText;
	}

	/// <summary>Types the password and clicks OK once the answering timer is free to answer a box that OK opens.</summary>
	static Action<Form> Password(string inPassword)
	{
		return form =>
		{
			((VO9_Security)form).editPassword.Text = inPassword;
			form.BeginInvoke((Action)(() => Counter.Click(form, "OK")));
		};
	}

	[Fact]
	public void F1EditSavesBothRecordsAndDeleteRemovesTheStockRecord()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Enter("3587614");
			counter.Gui.buttonF1.PerformClick();
			VO9_Edit myEdit = counter.Open<VO9_Edit>();
			Assert.Equal("A1", myEdit.editBin.Text);
			Assert.Equal("5", myEdit.editQuantity.Text);
			myEdit.editBin.Text = "Z9";
			myEdit.editQuantity.Text = "7";
			Counter.Controls(myEdit).First(c => c.Name == "editNotes").Text = "TOP SHELF";
			myEdit.editVO9List.Text = "19.75";
			myEdit.buttonSave.PerformClick();
			Application.DoEvents();

			Assert.Equal("3587614         OIL FILTER                       19.75 Z9       7 TOP SHELF    3 P", counter.Rows[0].TrimEnd());
			VO9_Bin myBin = Counter.Stock("3587614");
			Assert.Equal("Z9    ", myBin.getBin());
			Assert.Equal(7, myBin.getQty());
			Assert.Equal("TOP SHELF           ", myBin.getNotes());
			VO9_Part myPart = new VO9_Part();
			myPart.setPartNumber("3587614");
			VO9_Part.openFile();
			Assert.True(VO9_Part.getPart(myPart));
			VO9_Part.closeFile();
			Assert.Equal(19.75f, myPart.getListPrice());

			counter.Gui.buttonF1.PerformClick();
			myEdit = counter.Open<VO9_Edit>();
			myEdit.ActiveControl = myEdit.editQuantity;
			myEdit.editQuantity.Text = "4";
			myEdit.ActiveControl = myEdit.editBin;
			myEdit.ActiveControl = myEdit.editQuantity;
			myEdit.ActiveControl = myEdit.editBin;
			Assert.Equal("6", myEdit.editYtd.Text.Trim());
			counter.Answer("Delete this part", "Yes");
			counter.Answer("Delete successful", "OK");
			myEdit.buttonDelete.PerformClick();
			Application.DoEvents();

			Assert.Null(Counter.Stock("3587614"));
			Assert.Equal("3587614         OIL FILTER                       19.75                           P", counter.Rows[0].TrimEnd());
			Assert.Equal(new[] { "Welcome to Volvo Inventory!", "Merge Successful", "Delete this part", "Delete successful" }, counter.Answered);
		}
	}

	[Fact]
	public void DeleteAsksForThePasswordWhenSecurityIsOn()
	{
		using (Counter counter = new Counter().Stocked())
		{
			VO9_Files.Password = "SECRET";
			VO9_Files.setSecurity(true);
			counter.Enter("3812523");
			counter.Gui.buttonF1.PerformClick();
			VO9_Edit myEdit = counter.Open<VO9_Edit>();

			counter.Answer("Password", Password("WRONG"));
			counter.Answer("Wrong Password", "OK");
			counter.Answer("Password", "Cancel");
			myEdit.buttonDelete.PerformClick();
			Assert.NotNull(Counter.Stock("3812523"));

			counter.Answer("Password", Password("secret"));
			counter.Answer("Delete this part", "Yes");
			counter.Answer("Delete successful", "OK");
			myEdit.buttonDelete.PerformClick();
			Assert.Null(Counter.Stock("3812523"));
			Assert.Equal(new[] { "Password", "Wrong Password", "Password", "Password", "Delete this part", "Delete successful" },
				counter.Answered.Skip(2));
		}
	}

	[Fact]
	public void F5SellsOneAndF6ReceivesOneAtTheAverageCost()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Enter("3860261");
			Assert.Equal("3860261         TRIM CYLINDER SEAL KIT          126.50 B2       2              1 P", counter.Rows[0].TrimEnd());

			counter.Gui.buttonF5.PerformClick();
			Assert.Equal("3860261         TRIM CYLINDER SEAL KIT          126.50 B2       1              2 P", counter.Rows[0].TrimEnd());
			VO9_Bin myBin = Counter.Stock("3860261");
			Assert.Equal(1, myBin.getQty());
			Assert.Equal(2, myBin.YTD);
			Assert.Equal("0.00", myBin.AvgCostString);

			counter.Gui.buttonF6.PerformClick();
			Assert.Equal("3860261         TRIM CYLINDER SEAL KIT          126.50 B2       2              2 P", counter.Rows[0].TrimEnd());
			myBin = Counter.Stock("3860261");
			Assert.Equal(2, myBin.getQty());
			Assert.Equal(2, myBin.YTD);
			Assert.Equal("42.10", myBin.AvgCostString);
		}
	}

	[Fact]
	public void SellOneAsksForThePasswordAndBeepsWhenSetupSaysSo()
	{
		using (Counter counter = new Counter().Stocked())
		{
			VO9_Files.Password = "SECRET";
			VO9_Files.setSecurity(true);
			counter.Enter("3587614");
			counter.Answer("Password", "Cancel");
			counter.Gui.buttonF5.PerformClick();
			Assert.Equal(5, Counter.Stock("3587614").getQty());
			Assert.Equal("Password", counter.Answered.Last());

			VO9_Files.setSecurity(false);
			VO9_Files.Sounds = true;
			VO9_Files.SoundTicks = true;
			string myBeeps = Stderr(() => counter.Gui.buttonF5.PerformClick());
			Assert.Equal("MessageBeep(1)\nBeep(400 Hz, 100 ms)\n", myBeeps);
			Assert.Equal(4, Counter.Stock("3587614").getQty());
		}
	}
}
