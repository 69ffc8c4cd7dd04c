using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Pictures: the picture windows (Xref_Picture) that a lookup fills from the image
/// cross-reference MGF.TXT, the remembered crop, tile and size choices, and the F11/F12 demos.
/// </summary>
public class PictureTests
{
	[Fact]
	public void LookupShowsThePictureOfThePartAndTheChoicesComeBack()
	{
		// A picture of its own size tells the part's image from the blank placeholders.
		using (Counter counter = new Counter(dir => SaveImage(dir + "images/3587614.jpg", 33, 44)))
		{
			counter.Menu("Pictures", "Show pictures");
			counter.Enter("3587614");

			Xref_Picture myWindow = Assert.Single(Shown(counter));
			Assert.Equal("VOL3587614", myWindow.Text.Trim());
			Assert.Equal(new Size(33, 44), myWindow.pictureBox1.Image.Size);

			counter.Menu("Pictures", "Crop pictures");
			counter.Menu("Pictures", "Tile pictures", "Tile pictures 3 across");
			counter.Menu("Pictures", "Size pictures", "250x250");
			counter.Restart();

			Assert.True(counter.Gui.menuItemViewPictures.Checked);
			Assert.True(counter.Gui.menuItemViewCropPictureWindows.Checked);
			Assert.Equal(new[] { counter.Gui.menuItemTilex3 }, counter.Gui.menuItemWindowTile.MenuItems.Cast<MenuItem>().Where(m => m.Checked));
			Assert.Equal(new[] { counter.Gui.menuItemWindowSize250 }, counter.Gui.menuItemWindowSize.MenuItems.Cast<MenuItem>().Where(m => m.Checked));
		}
	}

	[Fact]
	public void PicturesFollowTheShownRowsAndTheShowPicturesChoice()
	{
		using (Counter counter = new Counter())
		{
			counter.Menu("Pictures", "Show pictures");
			counter.Enter("3812523");
			Assert.Equal(new[] { "VOL3812523", "SIE18-3087" }, Shown(counter).Select(w => w.Text.Trim()));

			// Without aftermarket rows their pictures go too.
			counter.Menu("View", "Show Aftermarket");
			Assert.Equal(new[] { "VOL3812523" }, Shown(counter).Select(w => w.Text.Trim()));

			counter.Enter("3583444");
			Assert.Empty(Shown(counter));

			counter.Enter("21951346");
			Assert.Single(Shown(counter));

			// A missing image leaves the alternate images\default.jpg, which Mono's GDI+ does not read.
			counter.Enter("3860261");
			Assert.Null(Assert.Single(Shown(counter)).pictureBox1.Image);

			counter.Enter("21951346");
			counter.Gui.DataDisplayListbox.SelectedIndex = 0;
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(counter.Gui.DataDisplayListbox, new object[] { EventArgs.Empty });
			Assert.Equal("VOL21951346", Assert.Single(Shown(counter)).Text.Trim());

			counter.Menu("Pictures", "Show pictures");
			Assert.Empty(Shown(counter));
			counter.Enter("3587614");
			Assert.Empty(Shown(counter));
		}
	}

	[Fact]
	public void F11FillsEveryWindowWithRandomPicturesAndF12RunsATimedShow()
	{
		string[] myImages = { "images/3587614.jpg", "images/3812523.jpg", "images/21951346.jpg", "images/SIE18-3087.jpg" };
		using (Counter counter = new Counter(dir => WriteDemoMgf(dir, myImages)))
		{
			counter.Menu("Pictures", "Show pictures");
			Key(counter, Keys.F11);

			Assert.Equal(20, Shown(counter).Count());
			foreach (Xref_Picture myWindow in Shown(counter))
			{
				Assert.Contains(myWindow.Text, myImages.Select(i => i.Substring(7).ToUpper()));
				Assert.NotNull(myWindow.pictureBox1.Image);
			}

			// A part without pictures closes the windows; the show then opens them one a tick.
			counter.Enter("3583444");
			Assert.Empty(Shown(counter));
			counter.Gui.EnterPartnumberEdit.Text = "50";
			Key(counter, Keys.F12);
			for (int i = 0; i < 100 && Shown(counter).Count() < 3; i++)
			{
				Pump(50);
			}
			Assert.InRange(Shown(counter).Count(), 3, 20);

			Key(counter, Keys.F12);
			int myCount = Shown(counter).Count();
			Pump(500);
			Assert.Equal(myCount, Shown(counter).Count());
		}
	}

	static System.Collections.Generic.IEnumerable<Xref_Picture> Shown(Counter counter)
	{
		Application.DoEvents();
		return counter.Gui.myPicture.Where(w => w != null && w.Visible);
	}

	/// <summary>Sends the key's WM_KEYUP to the part box, as the keyboard does.</summary>
	static void Key(Counter counter, Keys inKey)
	{
		TextBox myBox = counter.Gui.EnterPartnumberEdit;
		Message myMessage = Message.Create(myBox.Handle, 0x0101, (IntPtr)inKey, IntPtr.Zero);
		myBox.WindowTarget.OnMessage(ref myMessage);
		Application.DoEvents();
	}

	static void Pump(int inMilliseconds)
	{
		DateTime myEnd = DateTime.Now.AddMilliseconds(inMilliseconds);
		while (DateTime.Now < myEnd)
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
	}

	static void SaveImage(string inPath, int inWidth, int inHeight)
	{
		using (Bitmap myBitmap = new Bitmap(inWidth, inHeight))
		{
			myBitmap.Save(inPath, ImageFormat.Png);
		}
	}

	/// <summary>
	/// A full-size image cross-reference as the demos need it (they read records 638..9442): 9443
	/// sorted 159-byte records, each naming one of the sample images.
	/// </summary>
	static void WriteDemoMgf(string inDir, string[] inImages)
	{
		StringBuilder myText = new StringBuilder();
		for (int i = 0; i < 9443; i++)
		{
			myText.Append(("VOL" + (9000000 + i)).PadRight(19) + "DEMO PICTURE".PadRight(30) + " " + "VOLVO PENTA".PadRight(15) + " "
				+ "01/15/2026" + " " + inImages[i % inImages.Length].PadRight(80) + "\r\n");
		}
		File.WriteAllText(inDir + "MGF.TXT", myText.ToString(), Encoding.ASCII);
	}
}
