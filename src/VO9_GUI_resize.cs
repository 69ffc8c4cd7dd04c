/*
 * Lays out the main part-lookup form for the current window size and handles its menu and
 * function-key actions. On each resize it picks one font tier. The tier comes from the window
 * width when automatic sizing is checked, or from the stored VO9_Files.FontSize otherwise. From
 * that tier's button font and DesktopBounds it then sizes the header and data lists, the
 * part-number field and the ten function buttons. Tile and picture-size menu items store their
 * choice through VO9_Files and re-place every picture window via tilesize. Function-key handlers
 * pass the shown part number or list to myVO9, and option toggles re-render the cached myVector
 * and save the new flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


//This code resizes the screen to fit the windows
//and increment the font size

public partial class VO9_GUI : Form
{
	/// <summary>
	/// Runs in a fixed order: choose the fonts, place and size the controls from them, save the
	/// window size, then hide or re-show the pictures. The button and list geometry below reads
	/// fontButtonFunction, so the font step must come first.
	/// </summary>
	private void VO9_GUI_resize(Object source, EventArgs e)
    {
		// All twelve font items are cleared first, and each tier below checks exactly one, so only
		// one item ends up checked.
		menuItemFont09.Checked = false;
		menuItemFont08.Checked = false;
		menuItemFont10.Checked = false;
		menuItemFont11.Checked = false;
		menuItemFont12.Checked = false;
		menuItemFont13.Checked = false;
		menuItemFont14.Checked = false;
		menuItemFont15.Checked = false;
		menuItemFont16.Checked = false;
		menuItemFont17.Checked = false;
		menuItemFont18.Checked = false;
		menuItemFont19.Checked = false;

		// Every branch of the cascade and every case of the switch, default included, assigns
		// these three fonts, so they are always set before the layout code reads them.
		Font fontButtonFunction;
		Font fontVoltlogEntry;
		Font fontListboxColumnTitles;
		string fontFamilyButton = "Arial";
		string fontFamilyList = "Courier New";
		string fontFamilyColTitle = "Courier New";
		string fontFamilyVoltlogEntry = "Courier New";
		int fontSize = 8;

		//get font size from registry, if set
		//else only get it here, so that it gets
		//properly saved in eventClose
		if( menuItemAutomaticFontSize.Checked )
		{
			// Thresholds are tested in ascending order and the first Size field above the width
			// wins. A width below Size09 gets the 8 tier, and a width of at least Size19 falls to
			// the final else, tier 19. For example, a width at least Size11 but below Size12 gives
			// tier 11: 11pt bold label, 9pt buttons, 10pt list and 10pt bold header.
			if(DesktopBounds.Width < Size09) 
			{
				fontSize = 8;
				this.EnterPartnumberLabel.Font = new Font(fontFamilyButton, 8, FontStyle.Bold);
				fontButtonFunction = new Font("Arial", 6);
				fontListboxColumnTitles = new Font(fontFamilyColTitle, 7);
				fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, 7, FontStyle.Bold);
				menuItemFont08.Checked = true;
			}
			else if(DesktopBounds.Width < Size10)
			{
				fontSize = 9;
				this.EnterPartnumberLabel.Font = new Font(fontFamilyButton, 9, FontStyle.Bold);
				fontButtonFunction = new Font("Microsoft Sans Serif", 7);
				fontListboxColumnTitles = new Font(fontFamilyColTitle, (float)7.75);
				fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, (float)7.75, FontStyle.Bold);
				menuItemFont09.Checked = true;
			}
			else if(DesktopBounds.Width < Size11)
			{
				fontSize = 10;
				this.EnterPartnumberLabel.Font = new Font(fontFamilyButton, 10, FontStyle.Bold);
				fontButtonFunction = new Font(fontFamilyList, 8);
				fontListboxColumnTitles = new Font(fontFamilyColTitle, 9);
				fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, 9, FontStyle.Bold);
				menuItemFont10.Checked = true;
			}
			else if(DesktopBounds.Width < Size12)
			{
				fontSize = 11;
				this.EnterPartnumberLabel.Font = new Font(fontFamilyButton, 11, FontStyle.Bold);
				fontButtonFunction = new Font(fontFamilyList, 9);
				fontListboxColumnTitles = new Font(fontFamilyColTitle, 10);
				fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, 10, FontStyle.Bold);
				menuItemFont11.Checked = true;
			}
			else if(DesktopBounds.Width < Size13)
			{
				fontSize = 12;
				this.EnterPartnumberLabel.Font = new Font(fontFamilyButton, 12, FontStyle.Bold);
				fontButtonFunction = new Font(fontFamilyList, 10);
				fontListboxColumnTitles = new Font(fontFamilyColTitle, 11);
				fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, 11, FontStyle.Bold);
				menuItemFont12.Checked = true;
			}
			else if(DesktopBounds.Width < Size14)
			{
				fontSize = 13;
				this.EnterPartnumberLabel.Font = new Font(fontFamilyButton, 13, FontStyle.Bold);
				fontButtonFunction = new Font(fontFamilyList, 11);
				fontListboxColumnTitles = new Font(fontFamilyColTitle, 12);
				fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, 12, FontStyle.Bold);
				menuItemFont13.Checked = true;
			}
			else if(DesktopBounds.Width < Size15)
			{
				fontSize = 14;
				this.EnterPartnumberLabel.Font = new Font(fontFamilyButton, 14, FontStyle.Bold);
				fontButtonFunction = new Font(fontFamilyList, 12);
				fontListboxColumnTitles = new Font(fontFamilyColTitle, 14);
				fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, 14, FontStyle.Bold);
				menuItemFont14.Checked = true;
			}
			else if(DesktopBounds.Width < Size16)
			{
				fontSize = 15;
				this.EnterPartnumberLabel.Font = new Font(fontFamilyButton, 15, FontStyle.Bold);
				fontButtonFunction = new Font(fontFamilyList, 13);
				fontListboxColumnTitles = new Font(fontFamilyColTitle, 15);
				fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, 15, FontStyle.Bold);
				menuItemFont15.Checked = true;
			}
			else if(DesktopBounds.Width < Size17)
			{
				fontSize = 16;
				this.EnterPartnumberLabel.Font = new Font(fontFamilyButton, 16, FontStyle.Bold);
				fontButtonFunction = new Font(fontFamilyList, 14);
				fontListboxColumnTitles = new Font(fontFamilyColTitle, 16);
				fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, 16, FontStyle.Bold);
				menuItemFont16.Checked = true;
			}
			else if(DesktopBounds.Width < Size18)
			{
				fontSize = 17;
				this.EnterPartnumberLabel.Font = new Font(fontFamilyButton, 17, FontStyle.Bold);
				fontButtonFunction = new Font(fontFamilyList, 15);
				fontListboxColumnTitles = new Font(fontFamilyColTitle, 18);
				fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, 18, FontStyle.Bold);
				menuItemFont17.Checked = true;
			}
			else if(DesktopBounds.Width < Size19)
			{
				fontSize = 18;
				this.EnterPartnumberLabel.Font = new Font(fontFamilyButton, 18, FontStyle.Bold);
				fontButtonFunction = new Font(fontFamilyList, 16);
				fontListboxColumnTitles = new Font(fontFamilyColTitle, 19);
				fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, 19, FontStyle.Bold);
				menuItemFont18.Checked = true;
			}
			else
			{
				fontSize = 19;
				this.EnterPartnumberLabel.Font = new Font(fontFamilyButton, 19, FontStyle.Bold);
				fontButtonFunction = new Font(fontFamilyList, 17);
				fontListboxColumnTitles = new Font(fontFamilyColTitle, 20);
				fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, 20, FontStyle.Bold);
				menuItemFont19.Checked = true;
			}
			// Only the automatic branch writes the tier back to VO9_Files.FontSize. The manual
			// branch below only reads it.
			VO9_Files.FontSize = fontSize; 
		}
		else
		{
			// Stored values 8 to 19 reproduce exactly the font sets of the automatic tiers. Any
			// other value, such as 0 or 25, falls to default, which uses the tier-11 fonts and
			// checks the 11 item.
			switch( VO9_Files.FontSize)
			{
				case 8 : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							8, FontStyle.Bold);
							fontButtonFunction = new Font("Arial", 6);
							fontListboxColumnTitles = new Font(fontFamilyColTitle, 7);
							fontVoltlogEntry = new Font(fontFamilyVoltlogEntry, 7, 
								FontStyle.Bold);
							menuItemFont08.Checked = true;break;
				case 9 : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							9, FontStyle.Bold);
							fontButtonFunction = new Font("Microsoft Sans Serif", 7);
							fontListboxColumnTitles = new Font(fontFamilyColTitle,
								(float)7.75);
							fontVoltlogEntry = new Font(fontFamilyVoltlogEntry,
								(float)7.75, FontStyle.Bold);
							menuItemFont09.Checked = true;break;
				case 10 : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							10, FontStyle.Bold);
							fontButtonFunction = new Font(fontFamilyList, 8);
							fontListboxColumnTitles = new Font(fontFamilyColTitle, 9);
							fontVoltlogEntry = new Font(fontFamilyVoltlogEntry,
								9, FontStyle.Bold);
							menuItemFont10.Checked = true;break;
				case 11 : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							11, FontStyle.Bold);
							fontButtonFunction = new Font(fontFamilyList, 9);
							fontListboxColumnTitles = new Font(fontFamilyColTitle, 10);
							fontVoltlogEntry = new Font(fontFamilyVoltlogEntry,
								10, FontStyle.Bold);
							menuItemFont11.Checked = true;break;
				case 12 : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							12, FontStyle.Bold);
							fontButtonFunction = new Font(fontFamilyList, 10);
							fontListboxColumnTitles = new Font(fontFamilyColTitle, 11);
							fontVoltlogEntry = new Font(fontFamilyVoltlogEntry,
								11, FontStyle.Bold);
							menuItemFont12.Checked = true;break;
				case 13 : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							13, FontStyle.Bold);
							fontButtonFunction = new Font(fontFamilyList, 11);
							fontListboxColumnTitles = new Font(fontFamilyColTitle, 12);
							fontVoltlogEntry = new Font(fontFamilyVoltlogEntry,
							12, FontStyle.Bold);
							menuItemFont13.Checked = true;break;
				case 14 : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							14, FontStyle.Bold);
						  fontButtonFunction = new Font(fontFamilyList, 12);
						  fontListboxColumnTitles = new Font(fontFamilyColTitle, 14);
						  fontVoltlogEntry = new Font(fontFamilyVoltlogEntry,
							14, FontStyle.Bold);
						  menuItemFont14.Checked = true;break;
				case 15 : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							15, FontStyle.Bold);
						  fontButtonFunction = new Font(fontFamilyList, 13);
						  fontListboxColumnTitles = new Font(fontFamilyColTitle, 15);
						  fontVoltlogEntry = new Font(fontFamilyVoltlogEntry,
							15, FontStyle.Bold);
						  menuItemFont15.Checked = true;break;
				case 16 : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							16, FontStyle.Bold);
						  fontButtonFunction = new Font(fontFamilyList, 14);
						  fontListboxColumnTitles = new Font(fontFamilyColTitle, 16);
						  fontVoltlogEntry = new Font(fontFamilyVoltlogEntry,
							16, FontStyle.Bold);
						  menuItemFont16.Checked = true;break;
				case 17 : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							17, FontStyle.Bold);
						  fontButtonFunction = new Font(fontFamilyList, 15);
						  fontListboxColumnTitles = new Font(fontFamilyColTitle, 18);
						  fontVoltlogEntry = new Font(fontFamilyVoltlogEntry,
							18, FontStyle.Bold);
						  menuItemFont17.Checked = true;break;
				case 18 : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							18, FontStyle.Bold);
						  fontButtonFunction = new Font(fontFamilyList, 16);
						  fontListboxColumnTitles = new Font(fontFamilyColTitle, 19);
						  fontVoltlogEntry = new Font(fontFamilyVoltlogEntry,
							19, FontStyle.Bold);
						  menuItemFont18.Checked = true;break;
				case 19 : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							19, FontStyle.Bold);
						  fontButtonFunction = new Font(fontFamilyList, 17);
						  fontListboxColumnTitles = new Font(fontFamilyColTitle, 20);
						  fontVoltlogEntry = new Font(fontFamilyVoltlogEntry,
							20, FontStyle.Bold);
						  menuItemFont19.Checked = true;break;
				default : this.EnterPartnumberLabel.Font = new Font(fontFamilyButton,
							11, FontStyle.Bold);
						  fontButtonFunction = new Font(fontFamilyList, 9);
						  fontListboxColumnTitles = new Font(fontFamilyColTitle, 10);
						  fontVoltlogEntry = new Font(fontFamilyVoltlogEntry,
							10, FontStyle.Bold);
					      menuItemFont11.Checked = true;break;
			}
		}
		
		// The lists start 1 pixel from the left edge and are made distance (20) pixels narrower
		// than the window.
		int startX   = 1;
		int distance = 20;

		//resize headers and list

		HeaderListbox.Location = new Point(startX, 104);
		// The data list sits below the header by the button font size plus 115. Font.Size is a
		// float that the cast truncates: a 9pt button font gives y = 124, and a 7pt one gives 122.
		int positionLowerStart = (int)(fontButtonFunction.Size)+115;
		DataDisplayListbox.Location = new Point(startX, positionLowerStart);

		// The label takes the left half minus 60 and the edit box starts at the midpoint with half
		// the width minus 90. At width 1000 that gives a 440-wide label and a 410-wide edit box at
		// x = 500.
		EnterPartnumberLabel.Width = (DesktopBounds.Width / 2)-60;
		EnterPartnumberEdit.Width = (DesktopBounds.Width / 2)-90;
		EnterPartnumberEdit.Location = new System.Drawing.Point(
			(DesktopBounds.Width / 2), 
			72);


		HeaderListbox.Width = DesktopBounds.Width - distance;
		DataDisplayListbox.Width = DesktopBounds.Width - distance;
		//resize Labels and Text fields
		int fontHeight = (int)fontButtonFunction.Size;

		// Button height fits two lines of the button font plus 2. The bar height adds 20 instead
		// and is used only to lift the button row from the bottom. A 9pt font gives 20 and 38.
		int fontHeightTotalButtons = (fontHeight*2) +2;
		int fontHeightTotalBar     = (fontHeight*2) + 20;
		//resize buttons
		buttonF1.Font = fontButtonFunction;
		buttonF1.Height = fontHeightTotalButtons;
		buttonF2.Font = fontButtonFunction;
		buttonF2.Height = fontHeightTotalButtons;
		buttonF3.Font = fontButtonFunction;
		buttonF3.Height = fontHeightTotalButtons;
		buttonF4.Font = fontButtonFunction;
		buttonF4.Height = fontHeightTotalButtons;
		buttonF5.Font = fontButtonFunction;
		buttonF5.Height = fontHeightTotalButtons;
		buttonF6.Font = fontButtonFunction;
		buttonF6.Height = fontHeightTotalButtons;
		buttonF7.Font = fontButtonFunction;
		buttonF7.Height = fontHeightTotalButtons;
		buttonF8.Font = fontButtonFunction;
		buttonF8.Height = fontHeightTotalButtons;
		buttonF9.Font = fontButtonFunction;
		buttonF9.Height = fontHeightTotalButtons;
		buttonF10.Font = fontButtonFunction;
		buttonF10.Height = fontHeightTotalButtons;

		EnterPartnumberEdit.Font = fontListboxColumnTitles;
		HeaderListbox.Font       = fontVoltlogEntry;
		DataDisplayListbox.Font  = fontListboxColumnTitles;

		// Button width is (W - 4*fontHeight)/10, and the left edges step by (W - halfgap)/10,
		// where halfgap = 20 - (4*fontHeight)/10. With W = 1000 and fontHeight 9: width 964/10 =
		// 96, halfgap 17, step 983/10 = 98, so a 2-pixel gap separates the buttons.
		int periodFontHeight = fontHeight*4;
		int gap = 2;
		int halfgap = 20 - periodFontHeight/10;
		// Every button shares the top edge Height - (46 + fontHeightTotalBar), which is Height -
		// 84 for a 9pt button font.
		buttonF1.Location = new Point(gap, 
			DesktopBounds.Height - (46+fontHeightTotalBar));
		buttonF1.Width = (DesktopBounds.Width - periodFontHeight)/10;
		// The division by 10 happens before the multiplication by the button index, so all ten
		// left edges are exact multiples of one integer step plus gap: 100, 198, 296 and so on in
		// the example above.
		buttonF2.Location = new Point((DesktopBounds.Width - halfgap)/10+gap, 
			DesktopBounds.Height - (46+fontHeightTotalBar));
		buttonF2.Width = (DesktopBounds.Width - periodFontHeight)/10;
		buttonF3.Location = new Point((DesktopBounds.Width - halfgap)/10*2+gap,
			DesktopBounds.Height - (46+fontHeightTotalBar));
		buttonF3.Width = (DesktopBounds.Width - periodFontHeight)/10;
		buttonF4.Location = new Point((DesktopBounds.Width - halfgap)/10*3+gap, 
			DesktopBounds.Height - (46+fontHeightTotalBar));
		buttonF4.Width = (DesktopBounds.Width - periodFontHeight)/10;
		buttonF5.Location = new Point((DesktopBounds.Width - halfgap)/10*4+gap, 
			DesktopBounds.Height - (46+fontHeightTotalBar));
		buttonF5.Width = (DesktopBounds.Width - periodFontHeight)/10;
		buttonF6.Location = new Point((DesktopBounds.Width - halfgap)/10*5+gap,
			DesktopBounds.Height - (46+fontHeightTotalBar));
		buttonF6.Width = (DesktopBounds.Width - periodFontHeight)/10;
		buttonF7.Location = new Point((DesktopBounds.Width - halfgap)/10*6+gap,
			DesktopBounds.Height - (46+fontHeightTotalBar));
		buttonF7.Width = (DesktopBounds.Width - periodFontHeight)/10;
		buttonF8.Location = new Point((DesktopBounds.Width - halfgap)/10*7+gap, 
			DesktopBounds.Height - (46+fontHeightTotalBar));
		buttonF8.Width = (DesktopBounds.Width - periodFontHeight)/10;
		buttonF9.Location = new Point((DesktopBounds.Width - halfgap)/10*8+gap, 
			DesktopBounds.Height - (46+fontHeightTotalBar));
		buttonF9.Width = (DesktopBounds.Width - periodFontHeight)/10;
		buttonF10.Location = new Point((DesktopBounds.Width - halfgap)/10*9+gap, 
			DesktopBounds.Height - (46+fontHeightTotalBar));
		buttonF10.Width = (DesktopBounds.Width - periodFontHeight)/10;

		// The data list shrinks by three font heights, so with a 9pt button font it is Height -
		// 210 tall.
		DataDisplayListbox.Height = DesktopBounds.Height - (183 + fontHeight*3);


		//Save current size in the Registry
		if( ! (WindowState == FormWindowState.Maximized) &
			!(WindowState == FormWindowState.Minimized) )
		{
			// The size is saved only in the normal window state. Both dimensions must exceed the
			// stored minima, and the non-short-circuit & evaluates both comparisons.
			int width = DesktopBounds.Width;
			int height = DesktopBounds.Height;

			if(width > VO9_Files.getRegMinSizeX() &
				height > VO9_Files.getRegMinSizeY() )
			{
				VO9_Files.setRegSize(width, height);
			}
		}

		// Minimizing hides the pictures. Any other state shows them again only when View Pictures
		// is checked, walking slots 0 through windowCount inclusive and skipping null slots.
		if(WindowState == FormWindowState.Minimized)
			hidePictures();
		else
			//show pictures back if needed
			if(menuItemViewPictures.Checked)
				for(int i=0;i<=windowCount;i++)
					if(myPicture[i] != null)
						myPicture[i].Visible = true;
	}

	//-----------------------------------------------------------

	private void menuItemTileUncheck()
	{
		//uncheck options
		menuItemTilex1.Checked = false;
		menuItemTilex2.Checked = false;
		menuItemTilex3.Checked = false;
		menuItemTilex4.Checked = false;
		menuItemTilex5.Checked = false;
		menuItemTilex6.Checked = false;
		menuItemTilex7.Checked = false;
		menuItemTilex8.Checked = false;
		menuItemTilex9.Checked = false;
		menuItemTilex10.Checked = false;
	}

	/// <summary>
	/// Places every existing picture on a grid with inTile columns. The column is i % inTile, the
	/// row is i / inTile, and each cell is pictureSize wide and pictureSize + titleBarHeight tall.
	/// With inTile 3 and size 200, picture 4 goes to column 1, row 1: x 200, y 200 +
	/// titleBarHeight. inTile must be nonzero, since integer division by zero throws. The chosen
	/// count is then saved for later resizes.
	/// </summary>
	private void tilesize(int inTile)
	{
		// Walks all windowMax slots rather than windowCount, so every allocated picture is moved.
		// Empty slots are skipped.
		for(int i=0; i<windowMax; i++)
		{
			if(myPicture[i] != null)
				myPicture[i].sizeImage(
					(i%inTile)*VO9_Files.getRegPictureSize(),
					(i/inTile)*(VO9_Files.getRegPictureSize()+
						titleBarHeight),
					VO9_Files.getRegPictureSize(),
					VO9_Files.getRegPictureSize()+titleBarHeight);
		}

		//save current tile for the next time
		VO9_Files.setRegTilePictures(inTile);

	}


	//check another tile size and delete others
	private void menuItemTilex1_click(Object source, EventArgs e)
	{
		// Clearing all ten tile items before checking one keeps exactly one checked. The other
		// nine handlers follow the same pattern with their own column count.
		menuItemTileUncheck();
		menuItemTilex1.Checked = true;
		tilesize(1);
	}

	private void menuItemTilex2_click(Object source, EventArgs e)
	{
		menuItemTileUncheck();
		menuItemTilex2.Checked = true;
		tilesize(2);
	}

	private void menuItemTilex3_click(Object source, EventArgs e)
	{
		menuItemTileUncheck();
		menuItemTilex3.Checked = true;
		tilesize(3);
	}

	private void menuItemTilex4_click(Object source, EventArgs e)
	{
		menuItemTileUncheck();
		menuItemTilex4.Checked = true;
		tilesize(4);
	}

	private void menuItemTilex5_click(Object source, EventArgs e)
	{
		menuItemTileUncheck();
		menuItemTilex5.Checked = true;
		tilesize(5);
	}
	
	private void menuItemTilex6_click(Object source, EventArgs e)
	{
		menuItemTileUncheck();
		menuItemTilex6.Checked = true;
		tilesize(6);
	}

	private void menuItemTilex7_click(Object source, EventArgs e)
	{
		menuItemTileUncheck();
		menuItemTilex7.Checked = true;
		tilesize(7);
	}

	private void menuItemTilex8_click(Object source, EventArgs e)
	{
		menuItemTileUncheck();
		menuItemTilex8.Checked = true;
		tilesize(8);
	}

	private void menuItemTilex9_click(Object source, EventArgs e)
	{
		menuItemTileUncheck();
		menuItemTilex9.Checked = true;
		tilesize(9);
	}

	private void menuItemTilex10_click(Object source, EventArgs e)
	{
		menuItemTileUncheck();
		menuItemTilex10.Checked = true;
		tilesize(10);
	}

	//-----------------------------------------------------------

	private void menuItemWindowSizeUncheck()
	{
		//uncheck options
		menuItemWindowSize130.Checked = false;
		menuItemWindowSize160.Checked = false;
		menuItemWindowSize190.Checked = false;
		menuItemWindowSize220.Checked = false;
		menuItemWindowSize250.Checked = false;
		menuItemWindowSize280.Checked = false;
		menuItemWindowSize310.Checked = false;
		menuItemWindowSize340.Checked = false;
		menuItemWindowSize370.Checked = false;
		menuItemWindowSize400.Checked = false;
	}

	//check another Windows size and delete others
	private void menuItemWindowSize130_click(Object source, EventArgs e)
	{
		// The new size is stored before tilesize runs, because tilesize reads it back from
		// VO9_Files. Re-tiling with the saved column count keeps the grid shape while the cells
		// change size. The nine handlers below differ only in the size value.
		menuItemWindowSizeUncheck();
		menuItemWindowSize130.Checked = true;
		//set size to 130
		VO9_Files.setRegPictureSize(130);
		//resize all current pictures to 130
		tilesize(VO9_Files.getRegTilePictures());

	}

	private void menuItemWindowSize160_click(Object source, EventArgs e)
	{
		menuItemWindowSizeUncheck();
		menuItemWindowSize160.Checked = true;
		//set size to 160
		VO9_Files.setRegPictureSize(160);
		//resize all current pictures to 160
		tilesize(VO9_Files.getRegTilePictures());
	}

	private void menuItemWindowSize190_click(Object source, EventArgs e)
	{
		menuItemWindowSizeUncheck();
		menuItemWindowSize190.Checked = true;
		//set size to 190
		VO9_Files.setRegPictureSize(190);
		//resize all current pictures to 190
		tilesize(VO9_Files.getRegTilePictures());
	}
	private void menuItemWindowSize220_click(Object source, EventArgs e)
	{
		menuItemWindowSizeUncheck();
		menuItemWindowSize220.Checked = true;
		//set size to 220
		VO9_Files.setRegPictureSize(220);
		//resize all current pictures to 220
		tilesize(VO9_Files.getRegTilePictures());

	}

	private void menuItemWindowSize250_click(Object source, EventArgs e)
	{
		menuItemWindowSizeUncheck();
		menuItemWindowSize250.Checked = true;
		//set size to 250
		VO9_Files.setRegPictureSize(250);
		//resize all current pictures to 250
		tilesize(VO9_Files.getRegTilePictures());

	}

	private void menuItemWindowSize280_click(Object source, EventArgs e)
	{
		menuItemWindowSizeUncheck();
		menuItemWindowSize280.Checked = true;
		//set size to 280
		VO9_Files.setRegPictureSize(280);
		//resize all current pictures to 280
		tilesize(VO9_Files.getRegTilePictures());
	}

	private void menuItemWindowSize310_click(Object source, EventArgs e)
	{
		menuItemWindowSizeUncheck();
		menuItemWindowSize310.Checked = true;
		//set size to 310
		VO9_Files.setRegPictureSize(310);
		//resize all current pictures to 310
		tilesize(VO9_Files.getRegTilePictures());

	}

	private void menuItemWindowSize340_click(Object source, EventArgs e)
	{
		menuItemWindowSizeUncheck();
		menuItemWindowSize340.Checked = true;
		//set size to 340
		VO9_Files.setRegPictureSize(340);
		//resize all current pictures to 340
		tilesize(VO9_Files.getRegTilePictures());
	}

	private void menuItemWindowSize370_click(Object source, EventArgs e)
	{
		menuItemWindowSizeUncheck();
		menuItemWindowSize370.Checked = true;
		//set size to 370
		VO9_Files.setRegPictureSize(370);
		//resize all current pictures to 370
		tilesize(VO9_Files.getRegTilePictures());
	}


	private void menuItemWindowSize400_click(Object source, EventArgs e)
	{
		menuItemWindowSizeUncheck();
		menuItemWindowSize400.Checked = true;
		//set size to 400
		VO9_Files.setRegPictureSize(400);
		//resize all current pictures to 400
		tilesize(VO9_Files.getRegTilePictures());
	}

	//This code holds all the button functions
	//and sends the message back to the Software
	//or provides information that stays in the GUI

	//F1 with empty field - in Validate
	private void myF1Method(Object source, EventArgs e)
	{
		// Focus returns to the entry field before prevPartnumber is passed to myVO9.F1.
		EnterPartnumberEdit.Focus();
		//F1, will show file where last F1 empty happened	
		myVO9.F1(prevPartnumber);
	}
		
	// F2 add data to file VO9_PICK.TXT
	private void myF2Method(Object source, EventArgs e)
	{
		// Appends the data list to VO9_PICK.TXT in VO9_Files.Directory. AppendText creates the
		// file when it is absent and otherwise adds to its end.
		try
		{
			//save the current picklist
			System.IO.StreamWriter myOutFile = System.IO.File.AppendText
          									(VO9_Files.Directory+
       										"VO9_PICK.TXT");
  
			for (int i=0; i<DataDisplayListbox.Items.Count ; i++)
			{
	           // WriteLine(object) writes each list item's ToString text as one line.
	           myOutFile.WriteLine(DataDisplayListbox.Items[i]);
			}
			
			// The blank line separates successive saves in the growing file.
			myOutFile.WriteLine();
	       
			myOutFile.Close();
		}
		catch (System.IO.IOException)
		{
			// On an IOException the only response is a console message and a call to
			// menuItemFileStartPickList_click with the same arguments.
			System.Console.Out.WriteLine("WinIOException creating VO9_pick.txt");
			menuItemFileStartPickList_click(source, e);
		}

		// Focus goes back to the entry field whether or not the save succeeded.
		EnterPartnumberEdit.Focus();
	}

	//F3, exit
	private void myF3Method(Object source, EventArgs e)
	{
		exit();
	}

	//F4
	private void myF4Method(Object source, EventArgs e)
	{
		// In SendKeys syntax % stands for Alt, so this sends Alt+R to the active window.
		SendKeys.Send("%R");
	}

	//F5,see prevprevious if available
	private void myF5Method(Object source, EventArgs e)
	{
		// F5 acts only when the data list has rows and the header's first 15 characters are
		// exactly "PART-NUMBER    ". The F7 header begins "F7## PART-NUMBE", so after F7 this does
		// nothing.
		if( DataDisplayListbox.Items.Count != 0 )
		{
			// After the optional sounds, myVO9.F5andF6 receives the first 15 characters of the
			// first data row and a step of -1.
			if(HeaderListbox.Items[0].ToString().Substring(0,15).Equals("PART-NUMBER    "))
			{
				if(VO9_Files.Sounds)
				    MessageBeep(1);
				if(VO9_Files.SoundTicks)
				    Beep(400,100);
				//last list and picture should go
				myVO9.F5andF6(DataDisplayListbox.Items[0].ToString().Substring(0,15), -1);
			}
		}
	}

	//F6, see next if available
	private void myF6Method(Object source, EventArgs e)
	{
		// Mirrors F5 with the same guards, a step of +1 and a Beep argument of 800 instead of 400.
		if( DataDisplayListbox.Items.Count != 0 )
		{
			if(HeaderListbox.Items[0].ToString().Substring(0,15).Equals("PART-NUMBER    "))
			{
				if(VO9_Files.Sounds)
				    MessageBeep(1);
				if(VO9_Files.SoundTicks)
				    Beep(800,100);
				myVO9.F5andF6(DataDisplayListbox.Items[0].ToString().Substring(0,15), 1);
			}
		}
	}

	//F7 = display all
	void myF7Method(Object source, EventArgs e)
	{
		// The header is rebuilt with the F7 column layout, a blank line and a title. This header
		// also makes F5 and F6 inactive until a part-number header returns.
		HeaderListbox.Items.Clear();

		HeaderListbox.Items.Add("F7## PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE AVGCOST P");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add("Parts List");
		
		// The wait cursor covers the myVO9.F7 call. The result is kept in myVector so that later
		// option toggles can redisplay it without querying again.
		this.Cursor = Cursors.WaitCursor;
		myVector=myVO9.F7();
		this.Cursor = Cursors.Default; 

		displayVector(myVector);

		
		// Pictures are hidden while the full parts list is shown.
		hidePictures();

		//set back to the Textfield
		EnterPartnumberEdit.Focus();
	}

	//F9
	void myF9Method(Object source, EventArgs e)
	{
		//set back to the Textfield
		EnterPartnumberEdit.Focus();
		//F9 LOOKUPd
		myVO9.F9();
		//partnumber stays visible in Textfield, so LOOKUPd partnumber can be doubled checked
	}

	//F10, see shrink screen,
	private void myF10Method(Object source, EventArgs e)
	{
		// A new lookup runs only when lookupSS returns a part number different from
		// prevPartnumber. In that case prevPartnumber is updated first and then looked up with
		// "=".
		String nextPartnumber = myVO9.lookupSS(prevPartnumber);
		if(!prevPartnumber.Equals(nextPartnumber))
		{
			prevPartnumber = nextPartnumber ;
			normalLookup(prevPartnumber,"=");
		}

		EnterPartnumberEdit.Focus();
		// Unlike F9, F10 clears the entry field after acting.
		EnterPartnumberEdit.ResetText();
	}

	//function keys and arrow keys
	private void myFunctionKeyMethod(Object source, KeyEventArgs e)
	{
		// Each key is tested in its own if, so exactly one handler runs per key press. F11 and F12
		// call demo11 and demo12.
		if(e.KeyCode == Keys.F4)
			myF4Method(source, e);
		if(e.KeyCode == Keys.F5)
			myF5Method(source, e);
		if(e.KeyCode == Keys.F6)
			myF6Method(source, e);
		if(e.KeyCode == Keys.F10)
			myF10Method(source, e);
		if(e.KeyCode == Keys.F11)
			demo11();
		if(e.KeyCode == Keys.F12)
			demo12();

		//move the selection in the list
		if(e.KeyCode == Keys.Up && DataDisplayListbox.SelectedIndex > 0)
			DataDisplayListbox.SelectedIndex -= 1;
		// Up moves only from index 1 or above. Down moves only when a row is selected and it is
		// not the last one. With nothing selected (index -1), neither arrow moves the selection.
		if(e.KeyCode == Keys.Down && DataDisplayListbox.SelectedIndex >= 0 &
			DataDisplayListbox.SelectedIndex < DataDisplayListbox.Items.Count - 1)
			DataDisplayListbox.SelectedIndex += 1;
	}

	private void menuItemAftermarket_click(Object source, EventArgs e)
	{
		// Flips the option, redraws both the list and the pictures from the cached myVector, then
		// saves the flag.
		this.menuItemOptionsAftermarket.Checked = 
			!this.menuItemOptionsAftermarket.Checked;
		displayVector(myVector);
		
		displayPictures(myVector);
		VO9_Files.setRegShowAftermarket(this.menuItemOptionsAftermarket.Checked);
	}

	private void menuItemRevSS_click(Object source, EventArgs e)
	{
		// Same toggle pattern, but only the list is redrawn, not the pictures.
		this.menuItemOptionsRevSS.Checked = 
			!this.menuItemOptionsRevSS.Checked;
		
		displayVector(myVector);
		VO9_Files.setRegShowRevSS(this.menuItemOptionsRevSS.Checked);
	}


	private void menuItemAutomaticFontSize_Click(Object sender, EventArgs e)
	{
		// Saves the new mode and makes menuItemFontSize's enabled state follow it. No layout is
		// recomputed here, so the change shows at the next resize.
		this.menuItemAutomaticFontSize.Checked =
			!this.menuItemAutomaticFontSize.Checked;

		VO9_Files.setRegAutomaticFontSize(this.menuItemAutomaticFontSize.Checked);
		this.menuItemFontSize.Enabled = this.menuItemAutomaticFontSize.Checked;
	}


	//--------------------------------------------
	private void menuItemInfoLine_click(Object source, EventArgs e)
	{
		// Info line, history, prices and min/max all follow one pattern: flip the check, redraw
		// myVector with the new setting, then save it through VO9_Files.
		this.menuItemInfoLine.Checked = 
			!this.menuItemInfoLine.Checked;
		displayVector(myVector);
		VO9_Files.setRegShowDetailsInfo(this.menuItemInfoLine.Checked);
	}

	private void menuItemHistory_click(Object source, EventArgs e)
	{
		this.menuItemHistory.Checked = 
			!this.menuItemHistory.Checked;
		displayVector(myVector);
		VO9_Files.setRegShowDetailsHistory(this.menuItemHistory.Checked);
	}

	private void menuItemPrices_click(Object source, EventArgs e)
	{
		this.menuItemPrices.Checked = 
			!this.menuItemPrices.Checked;
		displayVector(myVector);
		VO9_Files.setRegShowDetailsPrices(this.menuItemPrices.Checked);
	}

	private void menuItemMinMax_click(Object source, EventArgs e)
	{
		this.menuItemMinMax.Checked = 
			!this.menuItemMinMax.Checked;
		displayVector(myVector);
		VO9_Files.setRegShowDetailsMinMax(this.menuItemMinMax.Checked);
	}

	private void menuItemFont08_click(Object source, EventArgs e)
	{
		// The font items do not set a font directly. They set the form width to that tier's Size
		// field, and fonts and layout then follow from the new width through VO9_GUI_resize.
		this.Width = Size08;

	}

	private void menuItemFont09_click(Object source, EventArgs e)
	{
		this.Width = Size09;
	}

	private void menuItemFont10_click(Object source, EventArgs e)
	{
		this.Width = Size10;
	}

	private void menuItemFont11_click(Object source, EventArgs e)
	{
		this.Width = Size11;
	}

	private void menuItemFont12_click(Object source, EventArgs e)
	{
		this.Width = Size12;
	}

	private void menuItemFont13_click(Object source, EventArgs e)
	{
		this.Width = Size13;
	}

	private void menuItemFont14_click(Object source, EventArgs e)
	{
		this.Width = Size14;
	}

	private void menuItemFont15_click(Object source, EventArgs e)
	{
		this.Width = Size15;
	}

	private void menuItemFont16_click(Object source, EventArgs e)
	{
		this.Width = Size16;
	}

	private void menuItemFont17_click(Object source, EventArgs e)
	{
		this.Width = Size17;
	}

	private void menuItemFont18_click(Object source, EventArgs e)
	{
		this.Width = Size18;
	}

	private void menuItemFont19_click(Object source, EventArgs e)
	{
		this.Width = Size19;
	}
}
