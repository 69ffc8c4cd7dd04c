using System.Linq;
using System.Windows.Forms;
using Xunit;

public class SettingsTests
{
	/// <summary>Opens Setup with the F9 button and types the password, as a user unlocks it.</summary>
	internal static VO9_Setup OpenSetup(Counter inCounter, string inPassword)
	{
		inCounter.Gui.buttonF9.PerformClick();
		VO9_Setup mySetup = inCounter.Open<VO9_Setup>();
		TypePassword(mySetup, inPassword);
		return mySetup;
	}

	/// <summary>Types into the password box and leaves it, which checks the password.</summary>
	static void TypePassword(VO9_Setup inSetup, string inPassword)
	{
		inSetup.ActiveControl = inSetup.editPassword;
		inSetup.editPassword.Text = inPassword;
		inSetup.ActiveControl = inSetup.buttonQuit;
	}

	/// <summary>Clicks a preset button on the Custom Price Setup tab.</summary>
	internal static VO9_Setup Preset(VO9_Setup inSetup, string inButton)
	{
		inSetup.tabControl1.SelectedIndex = 1;
		Counter.Click(inSetup, inButton);
		return inSetup;
	}

	[Fact]
	public void SellingPriceFollowsTheSetupPresets()
	{
		using (Counter counter = new Counter())
		{
			Preset(OpenSetup(counter, ""), "Ixvovo").buttonSave.PerformClick();
			counter.Restart();

			Assert.Equal(260.00f, VO9_Files.getCustomPrice(250.00f));
			Assert.Equal("  110.05", VO9_Files.get8CustomPriceString(100.01f));
			Assert.Equal(13.60f, VO9_Files.getCustomPrice(12.34f));
			Assert.Equal(11.00f, VO9_Files.getCustomPrice(10.00f));
			Assert.Equal(1.05f, VO9_Files.getCustomPrice(0.01f));
			Assert.Equal(0.00f, VO9_Files.getCustomPrice(0.00f));

			VO9_Setup mySetup = Preset(OpenSetup(counter, ""), "Retail");
			mySetup.editMinimum.Text = "5.00";
			mySetup.buttonSave.PerformClick();

			Assert.Equal("   12.34", VO9_Files.get8CustomPriceString(12.34f));
			Assert.Equal(250.00f, VO9_Files.getCustomPrice(250.00f));
			Assert.Equal(5.00f, VO9_Files.getCustomPrice(0.37f));
		}
	}

	[Fact]
	public void LookupCountSurvivesARestartAndTheLimitRefusesTheNextLookup()
	{
		using (Counter counter = new Counter())
		{
			for (int i = 0; i < 25; i++)
			{
				counter.Enter("3587614");
			}
			counter.Restart();
			Assert.Equal(25, VO9_Files.getRegPartLookupCount());
			for (int i = 0; i < 25; i++)
			{
				counter.Enter("3587614");
			}
			Assert.StartsWith("3587614 ", counter.Rows[0]);

			counter.Answer("Program Lookup Limit Exceeded", "OK");
			counter.Enter("21951346");
			Assert.Equal("Program Lookup Limit Exceeded", counter.Answered.Last());
			Assert.StartsWith("3587614 ", counter.Rows[0]);
			Assert.Equal("buyprogram ", counter.Gui.EnterPartnumberEdit.Text);

			counter.Answer("Program Lookup Limit Exceeded", "OK");
			counter.Restart("21951346");
			Assert.Equal(2, counter.Answered.Count(a => a == "Program Lookup Limit Exceeded"));
			Assert.Empty(counter.Rows);
			Assert.Equal("buyprogram ", counter.Gui.EnterPartnumberEdit.Text);
			Assert.Equal(50, VO9_Files.getRegPartLookupCount());
		}
	}

	[Fact]
	public void SetupUnlocksWithThePasswordAndSavesForTheNextStart()
	{
		using (Counter counter = new Counter())
		{
			VO9_Setup mySetup = OpenSetup(counter, "");
			TypePassword(mySetup, "secret");
			mySetup.buttonSave.PerformClick();

			counter.Menu("File", "Setup");
			mySetup = counter.Open<VO9_Setup>();
			Assert.False(mySetup.editCompanyname.Enabled);
			counter.Answer("Too Long", "Yes");
			TypePassword(mySetup, new string('X', 61));
			TypePassword(mySetup, mySetup.editPassword.Text);
			Assert.False(mySetup.buttonSave.Enabled);
			TypePassword(mySetup, "wrong");
			Assert.False(mySetup.buttonSave.Enabled);
			TypePassword(mySetup, "Secret");
			Assert.True(mySetup.editCompanyname.Enabled);
			mySetup.editCompanyname.Text = "HARBOR MARINE";
			mySetup.edit1n.Text = "200.00";
			mySetup.checkBoxShowdetails.Checked = true;
			mySetup.buttonSave.PerformClick();

			counter.Restart();
			Assert.Equal("HARBOR MARINE", counter.Gui.CompanyNameLabel.Text);
			Assert.True(counter.Gui.menuItemOptionsDetails.Checked);
			counter.Enter("21951346");
			Assert.StartsWith("21951346        FUEL FILTER KIT                  82.40", counter.Rows[0]);
			counter.Menu("View", "Show Details");
			mySetup = OpenSetup(counter, "");
			Assert.False(mySetup.buttonSave.Enabled);
			Assert.False(mySetup.checkBoxShowdetails.Checked);
			Assert.Equal(new[] { "Welcome to Volvo Inventory!", "Too Long" }, counter.Answered);
		}
	}

	[Fact]
	public void AboutShowsTheFilesAndAWrongUnlockIsRefused()
	{
		using (Counter counter = new Counter().Stocked())
		{
			counter.Menu("Help", "About");
			VO9_AboutGUI myAbout = counter.Open<VO9_AboutGUI>();
			Assert.EndsWith(",      14 parts.", myAbout.AboutListBox.Items[1].ToString());
			Assert.EndsWith(",       7 parts.", myAbout.AboutListBox.Items[2].ToString());
			Assert.Equal(counter.Gui.RandomString, Box(myAbout, "textBoxUnlockCode"));
			Assert.Equal("Lookups 0 of 50, pictures to 50", Box(myAbout, "textBoxLicenseInfo"));
			Assert.Equal(counter.Dir, Box(myAbout, "textBoxFolder"));
			Counter.Controls(myAbout).First(c => c.Name == "textBoxUnlockKey").Text = "WRONG";
			myAbout.HelpAboutButton.PerformClick();
			Assert.True(myAbout.IsDisposed);

			counter.Answer("Unlock code failed", "OK");
			counter.Enter("BUYPROGRAM 123456");
			Assert.Equal("Unlock code failed", counter.Answered.Last());
			Assert.Equal(50, VO9_Files.getRegPartLookupCountLimit());
			Assert.Equal(new[] { "Welcome to Volvo Inventory!", "Merge Successful", "Unlock code failed" }, counter.Answered);
		}
	}

	static string Box(Form inForm, string inName)
	{
		return Counter.Controls(inForm).First(c => c.Name == inName).Text;
	}

	[Fact]
	public void DataFileRootShowsAndSetsTheDataFolder()
	{
		using (Counter counter = new Counter(dir => Counter.Copy(Counter.Repo + "/data", dir + "BACKUP")).Stocked())
		{
			// The copy differs from the first folder in one description.
			string myCopy = counter.Dir + "BACKUP/";
			System.IO.File.Copy(counter.Dir + "VO9STOCK.DAT", myCopy + "VO9STOCK.DAT");
			System.IO.File.WriteAllText(myCopy + "VO9PRICE.TXT", System.IO.File.ReadAllText(myCopy + "VO9PRICE.TXT").Replace("SEAL KIT", "SEAL SET"));
			counter.Enter("DATAFILEROOT?");
			Assert.Equal(counter.Dir, counter.Gui.EnterPartnumberEdit.Text);
			counter.Enter("DATAFILEROOTbackup");
			Assert.Equal("BACKUP/", VO9_Files.Directory);
			counter.Enter("3860261");
			counter.Gui.buttonF6.PerformClick();
			string myRow = "3860261         TRIM CYLINDER SEAL SET          126.50 B2       3              1 P";
			Assert.Equal(myRow, counter.Rows[0].TrimEnd());

			counter.Restart();
			counter.Enter("DATAFILEROOT?");
			Assert.Equal("BACKUP/", counter.Gui.EnterPartnumberEdit.Text);
			counter.Enter("3860261");
			Assert.Equal(myRow, counter.Rows[0].TrimEnd());
		}
	}

	[Fact]
	public void ExitClosesTheProgramAndKeepsTheSettings()
	{
		using (Counter counter = new Counter())
		{
			counter.Menu("View", "Show Details");
			counter.Menu("File", "Exit");
			Assert.True(counter.Gui.IsDisposed);
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible);

			counter.Restart();
			Assert.True(counter.Gui.menuItemOptionsDetails.Checked);
			counter.Gui.buttonF3.PerformClick();
			Assert.True(counter.Gui.IsDisposed);
		}
	}
}
