/*
 * Shows one part picture in a small tool window and keeps that window's position and size in a
 * per-user registry key. The constructor reads four values whose names end in the instance number,
 * and falls back to the field defaults. setImage loads the bitmap, and a sizeImage overload sizes
 * the window, fits the picture through Image_resize and moves the window back to the remembered
 * location. Only after a sizeImage call does rememberChanges let the Resize and Move handlers
 * write the new size and location back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using Microsoft.Win32;


public class Xref_Picture : System.Windows.Forms.Form
{
	/// <summary>
	/// Shared by all instances; each instance constructor replaces it with the system caption
	/// height, and the size math adds or subtracts it.
	/// </summary>
	internal static int titleBarHeight = 19;
	
	private System.Drawing.Bitmap myBitmap;
	internal int BitmapWidth     = 200;
	internal int BitmapHeight    = 200;
	internal int ProgramMoveCount;
	
	/// <summary>
	/// Turned on only at the end of a sizeImage overload, so the bounds set while the window is
	/// first placed aren't written to the registry.
	/// </summary>
	internal bool rememberChanges;
	internal bool cropPictureWindows;

    /// <summary>
    /// Appended to each value name so several windows can share one key, e.g. instance 2 uses
    /// "Location X2".
    /// </summary>
    internal string instanceString;
    internal string myRegStr;  // type of data I keep in registry.  e.g.: "LastPO" or "Picture"
	internal string myRegLocationXStr = "Location X";
	internal string myRegLocationYStr = "Location Y";
	internal string myRegSizeXStr     = "Size X";
	internal string myRegSizeYStr     = "Size Y";
	internal int RegLocationX = 1;
	internal int RegLocationY = 1;
	internal int RegSizeX     = 300;
	internal int RegSizeY     = 300;
	/// <summary>
	/// Size and location are saved only while both the width and the height exceed these.
	/// </summary>
	internal int RegMinSizeX  = 50;
	internal int RegMinSizeY  = 69;

	internal System.Windows.Forms.PictureBox pictureBox1;

	/// <summary>
	/// Required designer variable.
	/// </summary>
	internal System.ComponentModel.Container components = new System.ComponentModel.Container();

	public Xref_Picture()
	{
		//Required for Windows Form Designer support
		InitializeComponent();
	}

	public Xref_Picture(int instanceNumber, string inRegStr) 
	{
		// It needs to work for different resolutions, etc
		titleBarHeight = System.Windows.Forms.SystemInformation.CaptionHeight;
		RegSizeY = 300 + titleBarHeight;

		InitializeComponent();
		instanceString = instanceNumber.ToString();
		myRegStr = inRegStr;
		RegistryKey RegAccess;
		int ReadRegValue;
		//	x/cross-reference Registry size default
		RegAccess = Registry.CurrentUser.OpenSubKey(myRegStr, true);
		// Values are stored as strings. The first one that isn't a whole number raises
		// FormatException, and the catch writes all four current fields, so values parsed before
		// it are kept and the rest get their defaults.
		try 
		{
			ReadRegValue = Int32.Parse((string)RegAccess.GetValue(myRegLocationXStr + instanceString));
			RegLocationX = ReadRegValue;
			ReadRegValue = Int32.Parse((string)RegAccess.GetValue(myRegLocationYStr + instanceString));
			RegLocationY = ReadRegValue;
			ReadRegValue = Int32.Parse((string)RegAccess.GetValue(myRegSizeXStr + instanceString));
			RegSizeX     = ReadRegValue;
			ReadRegValue = Int32.Parse((string)RegAccess.GetValue(myRegSizeYStr + instanceString));
			RegSizeY     = ReadRegValue;
		} 
		catch(FormatException FormatEx)
		{
			Console.Out.WriteLine("NumberFormatException reading Registry");
			RegAccess.SetValue(myRegLocationXStr + instanceString, Convert.ToString(RegLocationX));
			RegAccess.SetValue(myRegLocationYStr + instanceString, Convert.ToString(RegLocationY));
			RegAccess.SetValue(myRegSizeXStr     + instanceString, Convert.ToString(RegSizeX));
			RegAccess.SetValue(myRegSizeYStr     + instanceString, Convert.ToString(RegSizeY));
		}
		RegAccess.Close();
	}

	/// <summary>
	/// Bitmap(string) keeps its file open while the bitmap lives, so the previous bitmap is
	/// disposed before the load; when the file can't be loaded the alternate file is shown, and
	/// no image when that fails too.
	/// </summary>
	public virtual void setImage(String inFileName, String altFileName) 
	{
		if (myBitmap != null) 
		{
			pictureBox1.Image = null;
			myBitmap.Dispose();
			myBitmap = null;
		}
		foreach (String fileName in new String[] { inFileName, altFileName }) 
		{
			// get bitmap size
			try 
			{
				myBitmap    = new System.Drawing.Bitmap(fileName);
				BitmapWidth = new System.Drawing.Point(myBitmap.Size).X;
				BitmapHeight= new System.Drawing.Point(myBitmap.Size).Y;
				pictureBox1.Image = myBitmap;
				return;
			} 
			catch (Exception e) 
			{
			}
		}
	}

	// 	The following methods CAN SCALE the window and resize the picture.
	public virtual void sizeImage(Boolean crop) 
	{
		cropPictureWindows = crop;
		// Makes the area below the title bar square by using the larger side. With a 19-pixel
		// caption, a stored 400 by 319 becomes 400 by 419, while 300 by 319 stays as it is.
		if ( RegSizeY - titleBarHeight > RegSizeX )
		{
			RegSizeX = RegSizeY - titleBarHeight;
		}
		else
		{
			RegSizeY = RegSizeX + titleBarHeight;
		}
		SetDesktopBounds(DesktopLocation.X, DesktopLocation.Y, RegSizeX, RegSizeY);
		// set window/picture size
		Image_resize();             

		// setting size moves the location, so change it back to remembered location
		SetDesktopBounds(RegLocationX, RegLocationY, RegSizeX, RegSizeY);           

		rememberChanges = true;
	}

	/// <summary>
	/// The final call applies RegSizeX and RegSizeY, which equal width and height only if
	/// rememberChanges was already on, so that the first call's Resize event copied them in.
	/// </summary>
	public virtual void sizeImage(int width, int height) 
	{
		// set window size 
		SetDesktopBounds(DesktopLocation.X, DesktopLocation.Y, width, height);       

		// set window/picture size
		Image_resize();

		// setting size moves the location, so change it back to remembered location 
		SetDesktopBounds(RegLocationX, RegLocationY, RegSizeX, RegSizeY);           

		rememberChanges = true;
	}

	public virtual void sizeImage(int x, int y, int width, int height) 
	{
		// set window size
		SetDesktopBounds(x, y, width, height);          

		// set window/picture size
		Image_resize();

		// setting size moves the location, so change it back to remembered location
		SetDesktopBounds(RegLocationX, RegLocationY, RegSizeX, RegSizeY);           
			
		rememberChanges = true;
	}

	private void Image_resize() 
	{
        int PictureWidth    ;
		int PictureHeight   ;
		int myWindowHeight  ;
		int myWindowWidth   ;
		int myClientWidth   ;
		int myBorderWidth   ;
		int borderAggregate ;

		myWindowHeight = DesktopBounds.Height - titleBarHeight;
		myWindowWidth  = DesktopBounds.Width ;
		myClientWidth  = DisplayRectangle.Width;
		// Frame thickness, found as window width minus client width; it is later taken off both
		// picture dimensions.
		myBorderWidth  = myWindowWidth - myClientWidth;

		if ( myWindowWidth > myWindowHeight )
		{
			myWindowHeight = myWindowWidth;
		}
		else
		{
			myWindowWidth = myWindowHeight;
		}

		// The side with the larger bitmap-to-window ratio limits the fit. A 400 by 200 bitmap in a
		// 300 square gives 1.33 against 0.67, so width is 300, borderAggregate is -100 and height
		// is 200 + 200 * (-100/400) = 150, which keeps the 2:1 shape.
		if ( ((float)BitmapWidth/(float)myWindowWidth) > ((float)BitmapHeight/(float)myWindowHeight) )
		{
			// bitmap is wider than desination ratio!
            PictureWidth    = myWindowWidth;
			borderAggregate = myWindowWidth - BitmapWidth;
            PictureHeight   = (int)(BitmapHeight + BitmapHeight*((float)borderAggregate/(float)BitmapWidth));
		}
		else
		{
			// bitmap is taller ratio than desination rectangle!
            PictureHeight   = myWindowHeight;
			borderAggregate = myWindowHeight - BitmapHeight;
            PictureWidth    = (int)(BitmapWidth + BitmapWidth*((float)borderAggregate/(float)BitmapHeight));
		}
		pictureBox1.Size = new System.Drawing.Size(PictureWidth - myBorderWidth, PictureHeight - myBorderWidth);
		// With crop on, the window shrinks to the fitted picture plus the title bar, so 300 by 150
		// becomes 300 by 169. This raises Resize, which runs Image_resize again on the new bounds.
		if (cropPictureWindows) 
		{
			SetDesktopBounds(DesktopBounds.X, DesktopBounds.Y, PictureWidth, PictureHeight+titleBarHeight);
			pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
		}
	} //end 	Image_resize()

	// -------------------------------------------------------- 
	//  Override the close window method to hide the window
	// -------------------------------------------------------- 
	protected override void Dispose(bool disposing) 
	{
		this.Hide();
	}

	// --------------------------------------------------------
	//  What to do if the window is resized */
	// --------------------------------------------------------
	private void Xref_Picture_resize(Object source, EventArgs e) 
	{
		RegistryKey RegAccess;

		// Maximized or minimized bounds are never stored. Image_resize still runs on every resize,
		// so the picture follows the window.
		if ( rememberChanges )
		{
			RegAccess = Registry.CurrentUser.OpenSubKey(myRegStr, true);

			if ( WindowState != FormWindowState.Maximized && WindowState != FormWindowState.Minimized ) 
			{
				RegSizeX = DesktopBounds.Width;
				RegSizeY = DesktopBounds.Height;
				if ( RegSizeX > RegMinSizeX && RegSizeY > RegMinSizeY )
				{
					RegAccess.SetValue(myRegSizeXStr + instanceString, Convert.ToString(RegSizeX));
					RegAccess.SetValue(myRegSizeYStr + instanceString, Convert.ToString(RegSizeY));
				}
			}
			RegAccess.Close();
		} 
		Image_resize(); 
	}  //end of Xref_Picture_resize

	// --------------------------------------------------------
	//  What to do when the window moves */
	// --------------------------------------------------------
	private void Xref_Picture_move(Object source, EventArgs e) 
	{
		RegistryKey RegAccess;
		if ( rememberChanges ) 
		{
			RegAccess = Registry.CurrentUser.OpenSubKey(myRegStr, true);

			// Size is re-read because the minimum check uses it; a move while the window is at or
			// under the minimums keeps the old stored position.
			if ( WindowState != FormWindowState.Maximized && WindowState != FormWindowState.Minimized ) 
			{
				RegSizeX = DesktopBounds.Width;
				RegSizeY = DesktopBounds.Height;
				if ( RegSizeX > RegMinSizeX && RegSizeY > RegMinSizeY )
				{
					RegLocationX = DesktopLocation.X;
					RegLocationY = DesktopLocation.Y;
					RegAccess.SetValue(myRegLocationXStr + instanceString, Convert.ToString(RegLocationX));
					RegAccess.SetValue(myRegLocationYStr + instanceString, Convert.ToString(RegLocationY));
				}
			}
			RegAccess.Close();
		} // end of if remember changes	
	} //end of Xref_Picture_move

	/// <summary>
	/// Hooks Resize and Move to the registry handlers, and uses a manual start position of
	/// 2000,2000 until a sizeImage call moves the window.
	/// </summary>
	private void InitializeComponent()
	{
        ComponentResourceManager resources = new ComponentResourceManager(typeof(Xref_Picture));
		pictureBox1 = new System.Windows.Forms.PictureBox();
		this.SuspendLayout();
		// 
		// pictureBox1
		// 
		pictureBox1.BackColor = System.Drawing.SystemColors.Control;
		pictureBox1.Location = new System.Drawing.Point(-4, 4);
		pictureBox1.Name = "pictureBox1";
		pictureBox1.Size = new System.Drawing.Size(150, 150);
		pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		pictureBox1.TabIndex = 0;
		pictureBox1.TabStop = false;
		pictureBox1.Text = "pictureBox1";
		// 
		// Xref_Picture
		// 
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.BackColor = System.Drawing.SystemColors.Window;
		this.ClientSize = new System.Drawing.Size(151, 151);
		this.Controls.Add(this.pictureBox1);
		this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
		this.Location = new System.Drawing.Point(2000, 2000);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Xref_Picture";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Part Picture";
		this.Resize += new EventHandler(this.Xref_Picture_resize);
		this.Move += new EventHandler(this.Xref_Picture_move);
		this.ResumeLayout(false);

	}	

	/// <summary>
	/// Uses the parameterless constructor, which skips the registry load, so only the field
	/// defaults apply.
	/// </summary>
	public static void main(String[] args) 
	{
		Application.Run(new Xref_Picture());
	}
}
