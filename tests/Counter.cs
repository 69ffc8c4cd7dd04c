using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

/// <summary>
/// The main window built on a fresh copy of data/ as a first start builds it, driven as a user
/// drives it: text typed into the part box and entered, the F-key buttons and the menu items.
/// A timer answers the dialogs that a job opens, in the order the test expects them.
/// </summary>
sealed class Counter : IDisposable
{
	internal static readonly string Repo = FindRepo();
	internal readonly string Dir;
	internal VO9_GUI Gui;
	internal readonly List<string> Answered = new List<string>();
	readonly Queue<KeyValuePair<string, Action<Form>>> myAnswers = new Queue<KeyValuePair<string, Action<Form>>>();
	readonly Timer myTimer = new Timer();
	readonly string myOldDirectory = Environment.CurrentDirectory;
	Form myStranger;
	int myStrangerTicks;

	static string FindRepo()
	{
		string dir = AppDomain.CurrentDomain.BaseDirectory;
		while (!File.Exists(Path.Combine(dir, "data", "VO9PRICE.TXT")))
		{
			dir = Path.GetDirectoryName(dir.TrimEnd('/'));
		}
		return dir;
	}

	internal Counter(params string[] args) : this(null, args) { }

	/// <param name="prepare">changes the data copy before the program starts in it</param>
	internal Counter(Action<string> prepare, params string[] args)
	{
		Dir = Path.Combine(Path.GetTempPath(), "vo9-" + Guid.NewGuid().ToString("N")) + "/";
		Copy(Path.Combine(Repo, "data"), Dir);
		prepare?.Invoke(Dir);
		Environment.CurrentDirectory = Dir;
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\IXVOVO", false);
		Environment.SetEnvironmentVariable("PATH", Path.Combine(Repo, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
		myTimer.Interval = 50;
		myTimer.Tick += answerDialogs;
		myTimer.Start();
		if (!File.Exists(Dir + "VO9STOCK.DAT"))
		{
			Answer("Welcome to Volvo Inventory!", "Yes");
		}
		Gui = new VO9_GUI(args);
		Gui.Show();
		Application.DoEvents();
	}

	/// <summary>Closes the program's files and window and starts it again in the same folder, settings kept.</summary>
	internal void Restart(params string[] args)
	{
		Gui.myVO9.exit();
		Gui.Dispose();
		Gui = new VO9_GUI(args);
		Gui.Show();
		Application.DoEvents();
	}

	internal static void Copy(string from, string to)
	{
		Directory.CreateDirectory(to);
		foreach (string file in Directory.GetFiles(from))
		{
			File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
		}
		foreach (string dir in Directory.GetDirectories(from))
		{
			Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
		}
	}

	/// <summary>The next dialog must carry this caption; the button of this text is clicked.</summary>
	internal void Answer(string caption, string button)
	{
		Answer(caption, form => Click(form, button));
	}

	internal void Answer(string caption, Action<Form> answer)
	{
		myAnswers.Enqueue(new KeyValuePair<string, Action<Form>>(caption, answer));
	}

	internal static void Click(Form form, string button)
	{
		Button found = Controls(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
		if (found != null)
		{
			found.PerformClick();
		}
		else
		{
			form.DialogResult = (DialogResult)Enum.Parse(typeof(DialogResult), button);
		}
	}

	internal static IEnumerable<Control> Controls(Control parent)
	{
		foreach (Control child in parent.Controls)
		{
			yield return child;
			foreach (Control grandChild in Controls(child))
			{
				yield return grandChild;
			}
		}
	}

	void answerDialogs(object sender, EventArgs e)
	{
		Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
		if (top == null)
		{
			return;
		}
		if (myAnswers.Count > 0 && top.Text == myAnswers.Peek().Key)
		{
			Answered.Add(top.Text);
			myAnswers.Dequeue().Value(top);
			return;
		}
		// A dialog the test did not expect is closed after a while, and the test fails on it.
		if (top != myStranger)
		{
			myStranger = top;
			myStrangerTicks = 0;
		}
		else if (++myStrangerTicks == 40)
		{
			Answered.Add("UNEXPECTED " + top.Text);
			top.DialogResult = DialogResult.Cancel;
		}
	}

	/// <summary>
	/// Stocks the sample parts as a user does: Reports > 5 > 10 merges data/volstock.txt (3587614,
	/// 3812523, 3850598, 3852475, 3858965, 3860261 and 876069) and shows the parts list.
	/// </summary>
	internal Counter Stocked()
	{
		Answer("Merge Successful", "OK");
		Menu("Reports", "5.", "10.");
		return this;
	}

	/// <summary>Types the text into the part box and presses Enter.</summary>
	internal void Enter(string text)
	{
		Gui.EnterPartnumberEdit.Text = text;
		Gui.button1.PerformClick();
		Application.DoEvents();
	}

	/// <summary>Clicks a menu item by its path of texts, such as "Reports", "1.", "2.".</summary>
	internal void Menu(params string[] path)
	{
		Menu item = Gui.Menu;
		foreach (string text in path)
		{
			item = item.MenuItems.Cast<MenuItem>().First(m => m.Text.Trim().StartsWith(text));
		}
		((MenuItem)item).PerformClick();
		Application.DoEvents();
	}

	internal List<string> Rows
	{
		get { return Gui.DataDisplayListbox.Items.Cast<object>().Select(o => o.ToString()).ToList(); }
	}

	internal List<string> Header
	{
		get { return Gui.HeaderListbox.Items.Cast<object>().Select(o => o.ToString()).ToList(); }
	}

	/// <summary>The text of the main window's control of this name.</summary>
	internal string Text(string name)
	{
		return Controls(Gui).First(c => c.Name == name).Text;
	}

	/// <summary>The stock record of this part number, or null when it is not stocked.</summary>
	internal static VO9_Bin Stock(string inPartNumber)
	{
		VO9_Bin myBin = new VO9_Bin();
		myBin.setPartNumber(inPartNumber);
		VO9_Bin.openFile();
		bool myFound = VO9_Bin.getPart(myBin, false);
		VO9_Bin.closeFile();
		return myFound ? myBin : null;
	}

	internal T Open<T>() where T : Form
	{
		Application.DoEvents();
		return Application.OpenForms.OfType<T>().Last();
	}

	public void Dispose()
	{
		myTimer.Stop();
		myTimer.Dispose();
		Gui.myVO9.exit();
		foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
		{
			form.Dispose();
		}
		Application.DoEvents();
		Environment.CurrentDirectory = myOldDirectory;
		Directory.Delete(Dir, true);
	}
}
