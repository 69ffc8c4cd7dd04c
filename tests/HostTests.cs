using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The jobs that hand the shown report to another program: the pick list and the export go to
/// Notepad, Print to the printer and the preview, the User's Guide to the browser. The stand-ins
/// note each call in the file that VO9_STUB_LOG names.
/// </summary>
public class HostTests
{
	[Fact]
	public void PickListCollectsTheShownPartsAndOpensInNotepad()
	{
		using (Counter counter = new Counter())
		{
			string myLog = StubLog(counter);
			counter.Enter("3587614");
			counter.Answer("Pick List", "Yes");
			counter.Menu("File", "Start a new Pick List");
			counter.Enter("21951346");
			counter.Menu("File", "Add Current Part");
			counter.Menu("File", "Export Pick List");

			Assert.Equal(new[] { "notepad.exe " + counter.Dir + "VO9_PICK.TXT" }, WaitForLines(myLog, 1));
			Assert.Equal(new[] {
				"PART-NUMBER     DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD",
				"-----------     ------------------------------   ----- ------ --- ---------- ---",
				"3587614         OIL FILTER                       18.75                           P",
				"           +SEE BAR CODE.. 0123456789012       ",
				"           +SEE SIERRA.... 18-7905             ",
				"",
				"21951346        FUEL FILTER KIT                  41.20                           P",
				"" }, File.ReadAllLines(counter.Dir + "VO9_PICK.TXT"));
			Assert.Equal(new[] { "Welcome to Volvo Inventory!", "Pick List" }, counter.Answered);
		}
	}

	[Fact]
	public void ExportWritesTheShownReportWithItsHeadersAndOpensNotepad()
	{
		using (Counter counter = new Counter().Stocked())
		{
			string myLog = StubLog(counter);
			counter.Menu("Reports", "3.", "1.");
			counter.Menu("File", "Export Current Display");

			Assert.Equal(new[] { "notepad.exe " + counter.Dir + "VO9_out.txt" }, WaitForLines(myLog, 1));
			List<string> myExpected = new List<string> {
				"Ixvovo Outboard Computer Programs, Inc.  (555) 555-0100",
				"http://www.vendorweb.example",
				"http://www.partshelp.example",
				"mailto:support@vendorweb.example",
				"",
				"Price book of all parts in stock",
				"",
				counter.Header[0],
				Regex.Replace(counter.Header[0], "[^ ]", "-") };
			myExpected.AddRange(counter.Rows);
			Assert.Equal(myExpected, File.ReadAllLines(counter.Dir + "VO9_out.txt"));
		}
	}

	[Fact]
	public void PrintSendsTheShownReportWithItsHeadersToThePrinter()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Menu("Reports", "3.", "1.");
			VO9_Files.CompanyName = "HARBOR MARINE";
			DateTime myStart = DateTime.Now.AddSeconds(-2);
			counter.Answer("Print", "OK");
			FileMenu(counter, "Print");

			string myText = PdfText(WaitForPdf(myStart));
			foreach (string myLine in new[] { "HARBOR MARINE", "Volvo Inventory Program", "Price book of all parts in stock",
				counter.Header[0].Substring(0, 60), counter.Rows[0].Substring(0, 60) })
			{
				Assert.Contains(Squeeze(myLine), myText);
			}
			Assert.Equal(new[] { "Welcome to Volvo Inventory!", "Merge Successful", "Print" }, counter.Answered);
		}
	}

	[Fact]
	public void PrintPreviewShowsThePagesOfTheShownReport()
	{
		// 60 more price parts: an unknown number then lists all 74 rows of the price book.
		using (Counter counter = new Counter(PlantParts))
		{
			counter.Enter("3800000");
			Assert.Equal(74, counter.Rows.Count);
			List<bool> myPages = CountPages(counter);
			PrintPreviewDialog myPreview = null;
			counter.Answer("", form =>
			{
				myPreview = (PrintPreviewDialog)form;
				for (int i = 0; i < 40 && myPages.Count < 2; i++)
				{
					Application.DoEvents();
					Thread.Sleep(50);
				}
				form.Close();
			});
			FileMenu(counter, "Print Preview");

			Assert.NotNull(myPreview);
			Assert.Equal(new[] { true, false }, myPages);
			Assert.Equal(new[] { "Welcome to Volvo Inventory!", "" }, counter.Answered);
		}
	}

	[Fact]
	public void PrintPrintsOnlyThePagesAskedOfSixtyTwoRowsEach()
	{
		using (Counter counter = new Counter(PlantParts))
		{
			counter.Enter("3800000");
			List<bool> myPages = CountPages(counter);
			DateTime myStart = DateTime.Now.AddSeconds(-2);
			counter.Answer("Print", form =>
			{
				Counter.Controls(form).OfType<RadioButton>().First(b => b.Text == "Pa&ges").Checked = true;
				foreach (TextBox myBox in Counter.Controls(form).OfType<TextBox>().Where(b => b.GetType() == typeof(TextBox)))
				{
					myBox.Text = "2";
				}
				Counter.Click(form, "OK");
			});
			FileMenu(counter, "Print");

			string myText = PdfText(WaitForPdf(myStart));
			Assert.Equal(new[] { false }, myPages);
			Assert.Contains(Squeeze(counter.Rows[62]), myText);
			Assert.Contains(Squeeze(counter.Rows[73]), myText);
			Assert.DoesNotContain(Squeeze(counter.Rows[0].Substring(0, 46)), myText);
		}
	}

	static void PlantParts(string inDir)
	{
		List<string> myParts = File.ReadAllLines(inDir + "VO9PRICE.TXT").ToList();
		for (int i = 0; i < 60; i++)
		{
			myParts.Add((3700000 + i).ToString().PadRight(15) + " " + ("TEST PART " + i).PadRight(30) + "    10.00     6.00 2026");
		}
		File.WriteAllText(inDir + "VO9PRICE.TXT", string.Join("\r\n", myParts.OrderBy(p => p.Substring(0, 15), StringComparer.Ordinal)) + "\r\n");
	}

	[Fact]
	public void HelpOpensTheUsersGuideInTheBrowser()
	{
		using (Counter counter = new Counter())
		{
			string myLog = StubLog(counter);
			counter.Menu("Help", "User's Guide");
			counter.Enter("HELP");

			string myCall = "IExplore.exe " + counter.Dir + "VO9helpu.htm";
			Assert.Equal(new[] { myCall, myCall }, WaitForLines(myLog, 2));
			Assert.Equal("", counter.Gui.EnterPartnumberEdit.Text);
		}
	}

	static string StubLog(Counter counter)
	{
		string myLog = counter.Dir + "stub.log";
		Environment.SetEnvironmentVariable("VO9_STUB_LOG", myLog);
		return myLog;
	}

	/// <summary>The stand-ins run on their own, so their log is read once it holds the lines.</summary>
	static string[] WaitForLines(string inLog, int inCount)
	{
		for (int i = 0; i < 100 && (!File.Exists(inLog) || File.ReadAllLines(inLog).Length < inCount); i++)
		{
			Thread.Sleep(50);
		}
		return File.Exists(inLog) ? File.ReadAllLines(inLog) : new string[0];
	}

	/// <summary>Clicks a File item by its whole text ("Print" also starts "Print Preview").</summary>
	static void FileMenu(Counter counter, string inText)
	{
		MenuItem myFile = counter.Gui.Menu.MenuItems.Cast<MenuItem>().First(m => m.Text == "File");
		myFile.MenuItems.Cast<MenuItem>().First(m => m.Text == inText).PerformClick();
		Application.DoEvents();
	}

	/// <summary>Notes HasMorePages of each page that the program's PrintPage handler draws.</summary>
	static List<bool> CountPages(Counter counter)
	{
		List<bool> myPages = new List<bool>();
		PrintDocument myDocument = (PrintDocument)typeof(VO9_GUI).GetField("m_pd", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(counter.Gui);
		myDocument.PrintPage += (sender, e) => myPages.Add(e.HasMorePages);
		return myPages;
	}

	/// <summary>
	/// cups-pdf writes a job to ~/PDF of the user who printed, or to its ANONYMOUS folder.
	/// </summary>
	static string WaitForPdf(DateTime inSince)
	{
		string myUser = File.ReadAllLines("/etc/passwd").Select(l => l.Split(':')).First(f => f[0] == Environment.UserName)[5];
		string[] myFolders = { Path.Combine(myUser, "PDF"), "/var/spool/cups-pdf/ANONYMOUS" };
		for (int i = 0; i < 300; i++)
		{
			string myPdf = myFolders.Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.pdf"))
				.FirstOrDefault(f => File.GetLastWriteTime(f) >= inSince);
			// Ghostscript writes the file in place: it is read once its size holds still.
			if (myPdf != null && new FileInfo(myPdf).Length > 0)
			{
				long mySize = new FileInfo(myPdf).Length;
				Thread.Sleep(300);
				if (new FileInfo(myPdf).Length == mySize)
				{
					return myPdf;
				}
			}
			Thread.Sleep(100);
		}
		throw new TimeoutException("no PDF from the printer");
	}

	static string PdfText(string inPdf)
	{
		ProcessStartInfo myInfo = new ProcessStartInfo("pdftotext", "-layout \"" + inPdf + "\" -");
		myInfo.UseShellExecute = false;
		myInfo.RedirectStandardOutput = true;
		using (Process myProcess = Process.Start(myInfo))
		{
			string myText = myProcess.StandardOutput.ReadToEnd();
			myProcess.WaitForExit();
			File.Delete(inPdf);
			return Squeeze(myText);
		}
	}

	static string Squeeze(string inText)
	{
		return Regex.Replace(inText, " +", " ").Trim();
	}
}
