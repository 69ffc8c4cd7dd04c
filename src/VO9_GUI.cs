/*
 * Runs the main counter window for part lookups, reports and pictures. On start it builds the VO9
 * data object and restores the view options from the VO9_Files getReg settings. It then checks the
 * price file's age, shows a reminder when the year has changed, and runs a lookup for any part
 * number passed on the command line. Lookups and reports come back from VO9 as lists of text rows.
 * displayVector filters those rows by prefix against the View menu ticks, and displayPictures
 * turns the same rows into picture keys and fills up to windowMax Xref_Picture windows.
 * refreshAfterEdit finds the current view from the header text and reruns that query.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.Media;


/// <summary>
/// Description of VO9_GUI.
/// </summary>
public partial class VO9_GUI : Form {
	/// <summary>
	/// MessageBeep plays the system sound chosen by type.
	/// </summary>
	[DllImport("user32", CharSet = CharSet.Unicode, SetLastError = true, ExactSpelling = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
	static extern void MessageBeep(int type);
	/// <summary>
	/// Beep sounds the speaker at the given frequency in hertz for the given duration in
	/// milliseconds.
	/// </summary>
	[DllImport("Kernel32.dll", SetLastError = true)]
	private static extern bool Beep(
	UInt32 frequency,
	UInt32 duration);
	private ASCIIEncoding ascii = new ASCIIEncoding();
	/// <summary>
	/// Data object that every lookup and report goes through; it is built in the constructor with a
	/// reference back to this form.
	/// </summary>
	internal VO9 myVO9;
	internal VO9_Files myVO9_Files;
	/// <summary>
	/// Rows from the most recent lookup or report, which the display methods read.
	/// </summary>
	internal System.Collections.ArrayList myVector;
	/// <summary>
	/// Holds one picture window per slot; its length must be at least windowMax, because the
	/// picture loops index it up to windowMax - 1.
	/// </summary>
	internal Xref_Picture[] myPicture = new Xref_Picture[20];
	internal string RandomString = "537740";  
	internal System.Random myRandom = new System.Random();
	/// <summary>
	/// Last part number looked up; refreshAfterEdit reruns the lookup with it, and processBarCode
	/// only stores it.
	/// </summary>
	internal string prevPartnumber = "HELP";
	internal string defaultImage = "images\\default.jpg";
	internal string VO9FilePath = "ixvovo\\partnbr.dat";
	internal string myRegVO9PathStr = "IXVOVO";
	/// <summary>
	/// Created and disposed only by demo12, so null means the timed demo is not running.
	/// </summary>
	internal System.Windows.Forms.Timer demoTimer;
	/// <summary>
	/// Slot that the next demo tick fills; it runs 0 to windowMax - 1 and then wraps to 0.
	/// </summary>
	internal int demoCount = 0;
	/// <summary>
	/// Selection that refreshAfterEdit restores after rebuilding a report, used only while it is
	/// still within the new list's length.
	/// </summary>
	internal int mySavedSelectedIndex = 0;
	internal int windowMax = 20;
	/// <summary>
	/// Index of the last picture window in use, or -1 when none are shown; hidePictures disposes
	/// slots 0 through this value.
	/// </summary>
	internal int windowCount = 0;
	/// <summary>
	/// Starts at 19 but is replaced in the constructor by the caption height the system reports.
	/// </summary>
	internal int titleBarHeight = 19;
	internal int Size08 = 450;
	internal int Size09 = 515;
	internal int Size10 = 610;
	internal int Size11 = 690;
	internal int Size12 = 770;
	internal int Size13 = 850;
	internal int Size14 = 930;
	internal int Size15 = 1010;
	internal int Size16 = 1090;
	internal int Size17 = 1172;
	internal int Size18 = 1250;
	internal int Size19 = 1312;
	/// <summary>
	/// Static, so it can be set while VO9 is being built; the constructor checks it right after
	/// that and exits if it is set.
	/// </summary>
	public static bool error = false;
	private string[] header = new string[8];
	internal System.Windows.Forms.Label CompanyNameLabel;
	private System.Windows.Forms.Label labelPriceFileDate;
	private System.Windows.Forms.Label labelStockFileDate;
	private System.Windows.Forms.Label labelPriceFileCount;
	private System.Windows.Forms.Label labelStockFileCount;
	private System.Windows.Forms.MenuItem menuItemUtilitiesReverseSS;
	private System.Windows.Forms.MenuItem menuItemFilePrint;
	internal int ProgramMoveCount = 0;
	
	/// <summary>
	/// Print job whose pages are drawn by PrintPageHandler, which the constructor wires up.
	/// </summary>
	private System.Drawing.Printing.PrintDocument m_pd;
    /// <summary>
    /// Row list for printing, created empty in the constructor.
    /// </summary>
    private System.Collections.ArrayList m_al;

    /// <summary>
    /// Print fonts: fixed-width Courier New so report columns stay aligned, sized in pixels, with a
    /// bold and a smaller variant.
    /// </summary>
    private System.Drawing.Font font;
    private System.Drawing.Font fontB;
    private System.Drawing.Font fontS;
    
    /// <summary>
    /// Page margins, set in the constructor.
    /// </summary>
    private float fTopMargin;
    private float fLeftMargin;
    private float fBottomMargin;
    private float fRightMargin;

    /// <summary>
    /// Drawing position and line height for printing, both zeroed in the constructor.
    /// </summary>
    private float fPosition;
    private float fHeight;

    private int m_nPageLineLimit;
    private int m_nPageItemLimit;
    private int m_nCurrentItem;
    private int m_nTotalItemLimit;
    private int m_nMaximumItemLimit;
	private System.Windows.Forms.MenuItem menuItemDivider1;
	private System.Windows.Forms.MenuItem menuItemDivider2;
	private System.Windows.Forms.MenuItem menuItemDivider3;
	private System.Windows.Forms.MenuItem menuItemDivider4;
	private System.Windows.Forms.MenuItem menuItemDivider5;
	private System.Windows.Forms.MenuItem menuItemDivider6;
	private System.Windows.Forms.MenuItem menuItemDivider7;
	private System.Windows.Forms.MenuItem menuItemAftermarketDatabaseUtilities;
	private System.Windows.Forms.MenuItem menuItemAftermarketAddUPC;
	private System.Windows.Forms.MenuItem menuItemAftermarketSortVO9AFTER;
	private System.Windows.Forms.MenuItem menuItemAftermarketInvertUPC;
	private System.Windows.Forms.MenuItem menuItemAftermarketSortVO9INVER;
	private System.Windows.Forms.MenuItem menuItemStockSortDesc;
	private System.Windows.Forms.MenuItem menuItemStockSearchDesc;
	private System.Windows.Forms.MenuItem menuItemPriceSortDesc;
	private System.Windows.Forms.MenuItem menuItemPriceSearchDesc;
	private System.Windows.Forms.MenuItem StockNLA;
	private System.Windows.Forms.MenuItem StockPriced;
	internal System.Windows.Forms.MenuItem StockSS;
	private System.Windows.Forms.MenuItem StockSortBin;
	private System.Windows.Forms.MenuItem menuItemFilePrintPreview;
	private System.Windows.Forms.MenuItem menuItemAutomaticFontSize;
	private System.Windows.Forms.MenuItem menuItemImageDatabaseUtilities;
	private System.Windows.Forms.MenuItem menuItemImageValidate;
	internal System.Windows.Forms.MenuItem POBuildVO9PO;
	private System.Windows.Forms.MenuItem menuMergeVolStock;
	private System.Windows.Forms.MenuItem menuImportInfoFromExcel;
	private System.Windows.Forms.MenuItem menuItemHelpUpdates;
	private System.Windows.Forms.MenuItem menuItem1;
	private System.ComponentModel.IContainer components;
	internal System.Windows.Forms.Label EnterPartnumberLabel;
	internal System.Windows.Forms.TextBox EnterPartnumberEdit;
	internal System.Windows.Forms.ListBox HeaderListbox;
	internal System.Windows.Forms.MainMenu mainMenu;
	internal System.Windows.Forms.MenuItem MenuItemFile;
	internal System.Windows.Forms.MenuItem menuItemOptionsRevSS;
	internal System.Windows.Forms.MenuItem menuItemHelpUser;
	internal System.Windows.Forms.MenuItem menuItemFileExit;
	internal System.Windows.Forms.MenuItem menuItemOptionsAftermarket;
	internal System.Windows.Forms.MenuItem menuItemPartsListF7;
	internal System.Windows.Forms.MenuItem menuItemHelpAbout;
	internal System.Windows.Forms.MenuItem menuItemHelp;
	internal System.Windows.Forms.ListBox DataDisplayListbox;
	internal System.Windows.Forms.Button button1;
	internal System.Windows.Forms.Label ProgramName;
	internal System.Windows.Forms.Button buttonF1;
	internal System.Windows.Forms.Button buttonF2;
	internal System.Windows.Forms.Button buttonF3;
	internal System.Windows.Forms.Button buttonF4;
	internal System.Windows.Forms.Button buttonF5;
	internal System.Windows.Forms.Button buttonF6;
	internal System.Windows.Forms.Button buttonF7;
	internal System.Windows.Forms.Button buttonF8;
	internal System.Windows.Forms.Button buttonF9;
	internal System.Windows.Forms.Button buttonF10;
	internal System.Windows.Forms.MenuItem menuItemMinMax;
	internal System.Windows.Forms.MenuItem menuItemHelpIxvovoWeb;
	internal System.Windows.Forms.MenuItem menuItemHelpSeldelin;
	internal System.Windows.Forms.MenuItem menuItemExport;
	internal System.Windows.Forms.MenuItem menuItemInfoLine;
	internal System.Windows.Forms.MenuItem menuItemView;
	internal System.Windows.Forms.MenuItem menuItemOptionsDetails;
	internal System.Windows.Forms.MenuItem menuItemHistory;
	internal System.Windows.Forms.MenuItem menuItemPrices;
	internal System.Windows.Forms.MenuItem menuItemReports;
	internal System.Windows.Forms.MenuItem PO;
	internal System.Windows.Forms.MenuItem QTYYTD;
	internal System.Windows.Forms.MenuItem Stock;
	internal System.Windows.Forms.MenuItem Utilities;
	internal System.Windows.Forms.MenuItem POLowStockReport;
	internal System.Windows.Forms.MenuItem POSuggestReorderReport;
	internal System.Windows.Forms.MenuItem POEditPO;
	internal System.Windows.Forms.MenuItem POCheckInPO;
	internal System.Windows.Forms.MenuItem PODeletePO;
	internal System.Windows.Forms.MenuItem POPartsOnOrder;
	internal System.Windows.Forms.MenuItem QTYYTDZeroQTY;
	internal System.Windows.Forms.MenuItem QTYYTDQTY;
	internal System.Windows.Forms.MenuItem QTYYTDZeroYTD;
	internal System.Windows.Forms.MenuItem QTYYTDYTD;
	internal System.Windows.Forms.MenuItem QTYYTDZeroQTYZeroYTD;
	internal System.Windows.Forms.MenuItem QTYYTDZeroQTYNonZeroYTD;
	internal System.Windows.Forms.MenuItem QTYYTDNonZeroQTYZeroYTD;
	internal System.Windows.Forms.MenuItem QTYYTDNonZeroQTYNonZeroYTD;
	internal System.Windows.Forms.MenuItem StockAll;
	internal System.Windows.Forms.MenuItem StockAllDetails;
	internal System.Windows.Forms.MenuItem StockAllAvgCost;
	internal System.Windows.Forms.MenuItem StockAllRepCost;
	internal System.Windows.Forms.MenuItem StockAllCalValue;
	internal System.Windows.Forms.MenuItem StockEOY;
	internal System.Windows.Forms.MenuItem UtilitiesMinMax;
	internal System.Windows.Forms.MenuItem UtilitiesAvgToCurCost;
	internal System.Windows.Forms.MenuItem UtilitiesAvg0ToCurCost;
	internal System.Windows.Forms.MenuItem UtilitiesAvg0To01;
	internal System.Windows.Forms.MenuItem UtilitiesRotateYTD;
	internal System.Windows.Forms.MenuItem UtilitiesQTYTo0;
	internal System.Windows.Forms.MenuItem UtilitiesPrefixes;
	internal System.Windows.Forms.MenuItem menuItemFileSetup;
	internal System.Windows.Forms.MenuItem menuItemFileEdit;
	internal System.Windows.Forms.MenuItem menuItemHelpHug911;
	internal System.Windows.Forms.MenuItem menuItemPictures;
	internal System.Windows.Forms.MenuItem menuItemViewPictures;
	internal System.Windows.Forms.MenuItem menuItemViewCropPictureWindows;
	internal System.Windows.Forms.MenuItem menuItemWindowTile;
	internal System.Windows.Forms.MenuItem menuItemWindowSize;
	internal System.Windows.Forms.MenuItem menuItemTilex1;
	internal System.Windows.Forms.MenuItem menuItemTilex2;
	internal System.Windows.Forms.MenuItem menuItemTilex3;
	internal System.Windows.Forms.MenuItem menuItemTilex4;
	internal System.Windows.Forms.MenuItem menuItemTilex5;
	internal System.Windows.Forms.MenuItem menuItemTilex6;
	internal System.Windows.Forms.MenuItem menuItemTilex7;
	internal System.Windows.Forms.MenuItem menuItemTilex8;
	internal System.Windows.Forms.MenuItem menuItemTilex9;
	internal System.Windows.Forms.MenuItem menuItemTilex10;
	internal System.Windows.Forms.MenuItem menuItemWindowSize130;
	internal System.Windows.Forms.MenuItem menuItemWindowSize160;
	internal System.Windows.Forms.MenuItem menuItemWindowSize190;
	internal System.Windows.Forms.MenuItem menuItemWindowSize220;
	internal System.Windows.Forms.MenuItem menuItemWindowSize250;
	internal System.Windows.Forms.MenuItem menuItemWindowSize280;
	internal System.Windows.Forms.MenuItem menuItemWindowSize310;
	internal System.Windows.Forms.MenuItem menuItemWindowSize340;
	internal System.Windows.Forms.MenuItem menuItemWindowSize370;
	internal System.Windows.Forms.MenuItem menuItemWindowSize400;
	internal System.Windows.Forms.MenuItem menuItemFontSize;
	internal System.Windows.Forms.MenuItem menuItemFont08;
	internal System.Windows.Forms.MenuItem menuItemFont09;
	internal System.Windows.Forms.MenuItem menuItemFont10;
	internal System.Windows.Forms.MenuItem menuItemFont11;
	internal System.Windows.Forms.MenuItem menuItemFont12;
	internal System.Windows.Forms.MenuItem menuItemFont13;
	internal System.Windows.Forms.MenuItem menuItemFont14;
	internal System.Windows.Forms.MenuItem menuItemFont15;
	internal System.Windows.Forms.MenuItem menuItemFont16;
	internal System.Windows.Forms.MenuItem menuItemFont17;
	internal System.Windows.Forms.MenuItem menuItemFont18;
	internal System.Windows.Forms.MenuItem menuItemFont19;
	internal System.Windows.Forms.MenuItem menuItemHelpDivider1;
	internal System.Windows.Forms.MenuItem menuItemHelpDivider2;
	internal System.Windows.Forms.OpenFileDialog Checkin;
	internal System.Windows.Forms.MenuItem menuItemExportPickList;
	internal System.Windows.Forms.MenuItem menuItemAddToPickList;
	internal System.Windows.Forms.MenuItem menuItemStartNewPickList;
	internal System.Windows.Forms.MenuItem menuItemStockUtilities;
	internal System.Windows.Forms.MenuItem menuItemStockSort;
	internal System.Windows.Forms.MenuItem menuItemStockDeleteInvalid;
	internal System.Windows.Forms.MenuItem menuItemStockDeleteDuplicates;
	internal System.Windows.Forms.MenuItem menuItemStockCheckSort;
	internal System.Windows.Forms.MenuItem menuItemStockCheckDuplicates;
	internal System.Windows.Forms.MenuItem menuItemStockCheckInvalid;
	internal System.Windows.Forms.MenuItem menuItemPriceUtilities;
	internal System.Windows.Forms.MenuItem menuItemPriceCheckSort;
	internal System.Windows.Forms.MenuItem menuItemPriceSort;
	internal System.Windows.Forms.MenuItem menuItemPriceCheckDuplicate;
	internal System.Windows.Forms.MenuItem menuItemPriceDeleteDuplicates;
	internal System.Windows.Forms.MenuItem menuItemPriceCheckInvalid;
	internal System.Windows.Forms.MenuItem menuItemPriceDeleteInvalid;
	
    
    /// <summary>
    /// InitializeComponent must run first, since everything after it reads or sets the designer's
    /// controls. The print objects are set up before VO9 is built.
    /// </summary>
    public VO9_GUI(string[] args) {
		//
		// The InitializeComponent() call is required for Windows Forms designer support.
		//
		InitializeComponent();

		m_pd = new System.Drawing.Printing.PrintDocument();
        m_pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintPageHandler);
        m_al = new System.Collections.ArrayList();
        font = new System.Drawing.Font("Courier New",12,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
        fontB = new System.Drawing.Font("Courier New",12,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Pixel);
        fontS = new System.Drawing.Font("Courier New",10,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
        fTopMargin = 50;
        fLeftMargin = 100;
        fBottomMargin = (float)1037.5;
        fRightMargin = 800;
        fPosition = 0;
        fHeight = 0;
        
		
		// Overwrites the default of 19 so window layout follows the system's actual caption
		// height.
		titleBarHeight = SystemInformation.CaptionHeight;
		myVO9 = new VO9(this);

		// If building VO9 raised the error flag, the program ends at once with exit code 1 and
		// none of the settings below are read.
		if(!error) { 
			myVO9_Files = myVO9.VO9_Files;
	
			GUIDateUpdate();
			CompanyNameLabel.Text = VO9_Files.CompanyName;
			
			menuItemOptionsAftermarket.Checked = VO9_Files.getRegShowAftermarket();
			menuItemOptionsRevSS.Checked = VO9_Files.getRegShowRevSS();
	
			menuItemAutomaticFontSize.Checked = VO9_Files.getRegAutomaticFontSize();
			// The font-size submenu is enabled only while automatic font size is ticked.
			menuItemFontSize.Enabled = menuItemAutomaticFontSize.Checked;
			
			menuItemOptionsDetails.Checked = VO9_Files.getRegShowDetails();
			// Must run before the detail sub-options are ticked, so their enabled state matches
			// the Details option.
			updateShowDetails();
			menuItemInfoLine.Checked = VO9_Files.getRegShowDetailsInfo();
			menuItemHistory.Checked = VO9_Files.getRegShowDetailsHistory();
			menuItemPrices.Checked = VO9_Files.getRegShowDetailsPrices();
			menuItemMinMax.Checked = VO9_Files.getRegShowDetailsMinMax();

		    menuItemViewPictures.Checked = VO9_Files.getRegShowPictures();
		    // If the picture cross-reference file will not open, pictures are switched off for
		    // this session even if the saved setting had them on; the file is closed again
		    // straight away.
		    if( Xref_MGF.openFile() == false ) { menuItemViewPictures.Checked = false; }
		    Xref_MGF.closeFile();
		    
		    menuItemViewCropPictureWindows.Checked = VO9_Files.getRegCropPictures();
		    // Crop, tile and window-size options stay usable only while pictures are on.
		    menuItemViewCropPictureWindows.Enabled = menuItemViewPictures.Checked;
		    
		    int tileSize = VO9_Files.getRegTilePictures();
		    // Only tile values 1 to 10 have a menu item; any other saved value leaves all tile
		    // items unticked.
		    switch(tileSize) {
		    	case  1: menuItemTilex1.Checked = true; break;
				case  2: menuItemTilex2.Checked = true; break;
				case  3: menuItemTilex3.Checked = true; break;
				case  4: menuItemTilex4.Checked = true; break;
				case  5: menuItemTilex5.Checked = true; break;
				case  6: menuItemTilex6.Checked = true; break;
				case  7: menuItemTilex7.Checked = true; break;
				case  8: menuItemTilex8.Checked = true; break;
				case  9: menuItemTilex9.Checked = true; break;
				case 10: menuItemTilex10.Checked = true; break;
				default: menuItemTileUncheck();          break;
			}
		    menuItemWindowTile.Enabled = menuItemViewPictures.Checked;
			// Picture sizes run from 130 to 400 in steps of 30; any other saved size leaves every
			// size item unticked.
			switch(VO9_Files.getRegPictureSize()) {
		    	case 130: menuItemWindowSize130.Checked = true; break;
				case 160: menuItemWindowSize160.Checked = true; break;
				case 190: menuItemWindowSize190.Checked = true; break;
				case 220: menuItemWindowSize220.Checked = true; break;
				case 250: menuItemWindowSize250.Checked = true; break;
				case 280: menuItemWindowSize280.Checked = true; break;
				case 310: menuItemWindowSize310.Checked = true; break;
				case 340: menuItemWindowSize340.Checked = true; break;
				case 370: menuItemWindowSize370.Checked = true; break;
				case 400: menuItemWindowSize400.Checked = true; break;
				default:  menuItemWindowSizeUncheck();          break;
			}
		    menuItemWindowSize.Enabled = menuItemViewPictures.Checked;
		    
		    myVector = new ArrayList(10);

	        // Creates and sizes all windowMax picture windows up front without showing them.
	        // windowCount is then set to -1, so none count as in use.
	        for(int i = 0; i < windowMax; i++) {
	        	myPicture[i] = new Xref_Picture(i,VO9_Files.MyRegStr);
	        	myPicture[i].sizeImage(menuItemViewCropPictureWindows.Checked);
	        
	        }
		    windowCount = -1;
			    
			
			// Age of the price file in whole days. Over 510 days shows an error and ends the
			// program with exit code 1. From 501 to 510 it only warns, for example at 505 days. Up
			// to 500 nothing is shown.
			DateTime qdiscFileDate = VO9.QdiscFileDate();
			DateTime today = System.DateTime.Now;
			TimeSpan diffResult = today - qdiscFileDate;
			if(diffResult.Days > 500) {
				if(diffResult.Days > 510) {
					MessageBox.Show("Please " + "contact Ixvovo Outboard for a valid price file." +
					                "  Please call 555-555-0100.", "Your Price File Is Invalid",
					                MessageBoxButtons.OK, MessageBoxIcon.Error);
					Environment.Exit(1);
				} else {
					MessageBox.Show("Please write down these notes to load in a valid file:\n\n" +
					                "          1.  Click Help\n\n" +
					                "          2.  Click Updates\n\nClick the OK button below to get started." +
					                "\n\nCall Ixvovo Outboard at 555-555-0100 for help.", 
					                "Invalid File Detected In Your Ixvovo System",
					                MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			// The old last-use date is read before today's date is saved, so the year test below
			// compares against the previous run.
			DateTime lastUse = DateTime.Parse(VO9_Files.getRegLastUseDate());
			DateTime firstUse = DateTime.Parse(VO9_Files.getRegFirstUseDate());
			VO9_Files.setRegLastUseDate(today.ToString());
			
			// Fires on the first start in a different year than the last recorded use, for example
			// a last use in December and a start in January.
			if(lastUse.Year != today.Year) {
				MessageBox.Show("Welcome to the new year.  Please remember to run the end " +
				                "of year report if you have not already done so.  You " +
				                "must run this report manually once per year to zero " +
				                "out your YTD (Year To Date) count.  You must run this " +
				                "report to move last years YTD into the proper history " +
				                "field.  " +
				                "If you do not run this report as soon as the new year " +
				                "starts, your accounting information will not be accurate.", 
				                "Happy New Year",
								MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			// The first command-line argument is treated as a part number to look up straight
			// away.
			if(args.Length > 0) {
			    prevPartnumber = args[0];
			    
			    if(VO9_Files.lookupExceeded()) {
			    	// The unlock code shown is the first six digits of the absolute value of
			    	// myHash applied to the text of a random double. It is also kept in
			    	// RandomString.
			    	double randomNumber = myRandom.NextDouble();
					int   hash = System.Math.Abs(myHash(randomNumber.ToString()));
			    	RandomString = System.Convert.ToString(hash).Substring(0,6);
					MessageBox.Show("This program is limited to " + 
					                System.Convert.ToString(VO9_Files.getRegPartLookupCountLimit()) + 
					                " lookups.\nCall Ixvovo Outboard at (555) 555-0100 to increase this limit.\n" +
					                "Please tell Ixvovo support your unlock code is " + RandomString, 
									"Program Lookup Limit Exceeded",
									MessageBoxButtons.OK, MessageBoxIcon.Error);
				    // The lookup is skipped and the entry box is left holding this text for the
				    // user.
				    EnterPartnumberEdit.Text = "buyprogram ";
				} else {
					// The lookup counter is raised before the lookup runs, so each command-line
					// lookup counts against the limit.
					VO9_Files.incRegPartLookupCount();
				    // Uses the "=" lookup mode; the box is then cleared and focused for the next
				    // entry.
				    normalLookup(prevPartnumber, "=");
	   				EnterPartnumberEdit.Clear();
   					EnterPartnumberEdit.Focus();
				}
			}
		} else {
			System.Environment.Exit(1);
		}
	}
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing) {
		// The base form is disposed before the components container.
		base.Dispose( disposing );
		if( disposing ) {
			if( components != null ) {
				components.Dispose();
			}
		}
	}
	
	/// <summary>
	/// Refreshes the four status labels with the price and stock file dates and part counts from
	/// VO9. It runs at start and after every edit, so the counts follow file changes.
	/// </summary>
	public virtual void GUIDateUpdate() {
		labelPriceFileDate.Text = "Price Date: "  + VO9.PriceFileDate();
		labelStockFileDate.Text = "Stock Date: "  + VO9.StockFileDate();
		labelPriceFileCount.Text = "Price Count:" + VO9.PriceFileCount() + " Part numbers";
		labelStockFileCount.Text = "Stock Count:" + VO9.StockFileCount() + " Part numbers";
	}

	/// <summary>
	/// Sub-options are enabled only while Details is ticked; their ticks are left as they are, so
	/// they come back unchanged when Details is ticked again.
	/// </summary>
	public virtual void updateShowDetails() {
		if(menuItemOptionsDetails.Checked) {
			menuItemInfoLine.Enabled = true;
			menuItemHistory.Enabled = true;
			menuItemPrices.Enabled = true;
			menuItemMinMax.Enabled = true;
		} else {
			menuItemInfoLine.Enabled = false;
			menuItemHistory.Enabled = false;
			menuItemPrices.Enabled = false;
			menuItemMinMax.Enabled = false;
		}
	}

	/// <summary>
	/// Only records the scanned part number as the previous one; it does not run a lookup.
	/// </summary>
	public void processBarCode(string inPartnumber) {
		prevPartnumber = inPartnumber;
	}
	
	/// <summary>
	/// Fills every picture window at once with random pictures. Each index is 638 plus a rounded
	/// random value from 0 to 8804, so it falls between 638 and 9442. The window title drops the
	/// first seven characters of the returned path.
	/// </summary>
	private void demo11() {
		// Marks all windows as in use, so hidePictures will dispose every one.
		windowCount = windowMax - 1;
        Xref_MGF.openFile();
		for(int i = 0; i < windowMax; i++) {
	        int randomOffset = (int)System.Math.Round(myRandom.NextDouble()*8804);
	        if(myPicture[i] == null) { myPicture[i] = new Xref_Picture(i,VO9_Files.MyRegStr); }
			try {
	        	string randParm = myVO9.demoMGF(638 + randomOffset);
	        	myPicture[i].setImage(VO9_Files.Directory +randParm,
						         	  VO9_Files.Directory + defaultImage);
				myPicture[i].Text = randParm.Substring(7).ToUpper();
				myPicture[i].Show();
				myPicture[i].Focus();
	        	myPicture[i].sizeImage(menuItemViewCropPictureWindows.Checked);
			}
	        catch(IOException) { }
		}
        Xref_MGF.closeFile();
		EnterPartnumberEdit.Focus();
	}
	/// <summary>
	/// Starts the timed demo, or stops it if it is already running. The tick interval in
	/// milliseconds is taken from the entry box, with 1000 used when the text is not a positive int.
	/// </summary>
	private void demo12() {
		windowCount = windowMax - 1;
		int timeValue;
		try {
			timeValue = int.Parse(EnterPartnumberEdit.Text);
			if(timeValue < 1) timeValue = 1000;
		}
        catch(System.FormatException) { timeValue = 1000; }
        catch(System.OverflowException) { timeValue = 1000; }
        
		if(demoTimer == null) {
			demoTimer = new System.Windows.Forms.Timer();
			demoTimer.Tick += new EventHandler(demoCallBack);
			demoTimer.Interval = timeValue;
			demoTimer.Enabled = true;
		} else {
			// Disposing the timer stops further ticks; setting it to null lets the next call start
			// a new one.
			demoTimer.Dispose();
			demoTimer = null;
		}
	}
	/// <summary>
	/// Fills one picture window per timer tick with a random picture, using the same 638 to 9442
	/// index range as demo11. It steps demoCount through the slots and wraps to 0 after the last
	/// one. The picture file is opened and closed on every tick.
	/// </summary>
	public virtual void demoCallBack(System.Object sender, System.EventArgs e) {
		int i = this.demoCount;
        int  randomOffset    = (int)System.Math.Round(myRandom.NextDouble()*8804);
        Xref_MGF.openFile();
        if(myPicture[i] == null) { myPicture[i] = new Xref_Picture(i,VO9_Files.MyRegStr); }
		try {
        	string randParm = myVO9.demoMGF(638 + randomOffset);
        	myPicture[i].setImage(VO9_Files.Directory +randParm,
					         	  VO9_Files.Directory + defaultImage);
			myPicture[i].Text = randParm.Substring(7).ToUpper();
			myPicture[i].Show();
			myPicture[i].Focus();
        	myPicture[i].sizeImage(menuItemViewCropPictureWindows.Checked);
		}
        catch(IOException) { }
        EnterPartnumberEdit.Focus();
		
		demoCount++;
		if(demoCount >= windowMax) {
			demoCount = 0;
		}
        Xref_MGF.closeFile();
	}

	/// <summary>
	/// Shows every row unfiltered, padded to 82 characters; longer rows are kept whole, unlike
	/// displayVector.
	/// </summary>
	private void displayVectorFullyQuick(System.Collections.ArrayList inVector) {
	    DataDisplayListbox.Items.Clear();   
		DataDisplayListbox.BeginUpdate();  
		int i;
		int listLength = 82;
		
		for (i = 0; i < inVector.Count; i++) {
			DataDisplayListbox.Items.Add(((string)inVector[i]).PadRight(listLength));
		}
		DataDisplayListbox.EndUpdate();
	}
	/// <summary>
	/// Pads each row with spaces and cuts it to exactly 82 characters. Each row is then hidden by
	/// its prefix when the matching View option is off. For example, a row starting "Y1:" is
	/// dropped when History is unticked, and one starting with eleven spaces and "+SEE" is dropped
	/// when Aftermarket is unticked.
	/// </summary>
	private void displayVector(System.Collections.ArrayList inVector) {
	    DataDisplayListbox.Items.Clear();   
		DataDisplayListbox.BeginUpdate();   

		int i;
		int listLength = 82;
		
		for (i = 0; i < inVector.Count; i++) {
			string dataItem = ((string)inVector[i]);
			if(dataItem.Length < listLength) {
				// Padding first makes every row at least 82 characters long, so the fixed-width
				// Substring calls below cannot run past the end.
				dataItem = dataItem + "                                                                                    ";
			}
			dataItem = dataItem.Substring(0,listLength);
			bool gateOpen = true;
			
			if(!menuItemOptionsDetails.Checked & (dataItem.Substring(0,3).Equals("INF") |
			                                      dataItem.Substring(0,3).Equals("Y1:") |
			                                      dataItem.Substring(0,3).Equals("VOL") | 
			                                      dataItem.Substring(0,3).Equals("QUA") |
			                                      dataItem.Substring(0,3).Equals("MIN") |
			                                      dataItem.Substring(0,3).Equals("Buy")) ) {
				gateOpen = false;
			}
			if(!menuItemOptionsAftermarket.Checked & dataItem.Substring(0,15).Equals("           +SEE") ) {
				gateOpen = false;
			}
			if(!menuItemOptionsRevSS.Checked & dataItem.Substring(0,3).Equals("Rev") ) {
				gateOpen = false;
			}
			if(!menuItemInfoLine.Checked & dataItem.Substring(0,3).Equals("INF") ) {
				gateOpen = false;
			}
			if(!menuItemHistory.Checked & dataItem.Substring(0,3).Equals("Y1:") ) {
				gateOpen = false;
			}
			if(!menuItemPrices.Checked & dataItem.Substring(0,3).Equals("VOL") ) {
				gateOpen = false;
			}
			if(!menuItemPrices.Checked & dataItem.Substring(0,3).Equals("QUA") ) {
				gateOpen = false;
			}
			if(!menuItemMinMax.Checked & dataItem.Substring(0,3).Equals("MIN") ) {
				gateOpen = false;
			}
			// Because & binds tighter than |, this trims rows starting with eleven spaces and
			// "+SEE" to their first 47 characters in two cases: when Details is off, or when
			// Details is on but Prices is off.
			if(!menuItemOptionsDetails.Checked &  dataItem.Substring(0,15).Equals("           +SEE") | 
			   menuItemOptionsDetails.Checked & !menuItemPrices.Checked & dataItem.Substring(0,15).Equals("           +SEE") ) {
				dataItem = dataItem.Substring(0,47);
			}
			// Filtering applies only when the third header line reads "Part Number Lookup"; under
			// any other header every row is shown.
			if(gateOpen || !HeaderListbox.Items[2].Equals("Part Number Lookup")) {
				DataDisplayListbox.Items.Add(dataItem);
			}
		}
		DataDisplayListbox.EndUpdate();
	}
	
	/// <summary>
	/// Turns each displayed row into a picture key and shows the matching images. It only does this
	/// when pictures are on and the lookup count has not passed the picture limit. Aftermarket
	/// "+SEE" rows use characters 16 to 18 plus 27 to 41; ordinary part rows use "VOL" plus their
	/// first 15 characters. Detail rows get no pictures.
	/// </summary>
	private void displayPictures(System.Collections.ArrayList inVector) {
	    if(Xref_MGF.openFile() == true) {
		    System.Collections.ArrayList imageNames = null;
		    string dataItem, pictureKey = "";
		    windowCount = -1;
		    if(menuItemViewPictures.Checked && VO9_Files.getRegPartLookupCount() <= VO9_Files.getRegPartPictureCountLimit()) {
				for (int i = 0; i < inVector.Count; i++) {
					// Forty spaces of padding keep the substring reads, which go up to character
					// 41, inside short rows.
					dataItem = ((string)inVector[i]) + "                                        ";
					if(menuItemOptionsAftermarket.Checked & dataItem.Substring(0,15).Equals("           +SEE") ) {
						pictureKey  = dataItem.Substring(16,3) + dataItem.Substring(27,15);
						imageNames = myVO9.lookupMGF(pictureKey);
					} else if(!dataItem.Substring(0,3).Equals("Rev") &
					          !dataItem.Substring(0,3).Equals("INF") &
							  !dataItem.Substring(0,3).Equals("Y1:") &
							  !dataItem.Substring(0,3).Equals("VOL") &
							  !dataItem.Substring(0,3).Equals("QUA") &
							  !dataItem.Substring(0,3).Equals("MIN") ) {
						pictureKey  = "VOL" + dataItem.Substring(0,15);
						imageNames = myVO9.lookupMGF(pictureKey);
					} else { 
						imageNames = null;
					}
					if(imageNames != null) {
						for (int j = 0; j < imageNames.Count; j++) {
					        // Each image takes the next window, but the count is held at windowMax
					        // - 1. With 22 images, the first 19 each get a window and the last
					        // three take turns in window 19, so the final one is left showing.
					        windowCount++;
					        if(windowCount == windowMax) { 
					        	windowCount--;
					        }
					        if(myPicture[windowCount] == null) { myPicture[windowCount] = new Xref_Picture(windowCount,VO9_Files.MyRegStr); }
					        try {
						        	string inImage = ((string)imageNames[j]).Trim();
						        	myPicture[windowCount].setImage(VO9_Files.Directory + inImage,
						        	                       VO9_Files.Directory + defaultImage);
					        		myPicture[windowCount].Text = pictureKey;
					        		myPicture[windowCount].Show();
					        		myPicture[windowCount].Focus();
						        	myPicture[windowCount].sizeImage(menuItemViewCropPictureWindows.Checked);
					        }
					        catch(IOException) { windowCount--; }
						}
					}
				}
				// Windows beyond the last one used in this pass are disposed, so pictures from an
				// earlier, longer lookup do not stay open.
				for(int i = windowCount+1; i < windowMax; i++) {
					if(myPicture[i] != null) { myPicture[i].Dispose(); myPicture[i] = null; }
				}
			}
		    Xref_MGF.closeFile();
	    }
	}

	/// <summary>
	/// Disposes windows 0 through windowCount and clears their slots; windowCount itself is left
	/// unchanged.
	/// </summary>
	private void hidePictures() {
		for(int i = 0; i <= windowCount; i++) {
			if(myPicture[i] != null) { myPicture[i].Dispose(); myPicture[i] = null; }
		}
	}
	
	/// <summary>
	/// Works out the current view by comparing the first header line against each view's exact
	/// header text. If nothing matches character for character, only the labels are refreshed.
	/// </summary>
	public virtual void refreshAfterEdit(VO9_Part inVO9_Part, VO9_Bin inVO9_Bin) {
		GUIDateUpdate();
		
		if(HeaderListbox.Items[0].Equals("PART-NUMBER     DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD")) {
			// A part lookup is rerun for the last part number; unlike the reports, it does not
			// restore the saved selection.
			myVector = myVO9.lookup(prevPartnumber,"=");
			displayVector(myVector);
		}
		if(HeaderListbox.Items[0].Equals("PART-NUMBER.... DESCRIPTION...................   PRICE BIN    QTY NOTES..... YTD")) {
			this.Cursor = Cursors.WaitCursor;
			// The wait cursor covers only the query; it is reset before the list is redrawn.
			myVector = myVO9.StockAll();
			this.Cursor = Cursors.Default;
			displayVector(myVector);
			// The saved selection is restored only if the rebuilt list is still long enough to
			// hold it.
			if(mySavedSelectedIndex < DataDisplayListbox.Items.Count) {
				DataDisplayListbox.SelectedIndex = mySavedSelectedIndex;
			}
		} 
		if(HeaderListbox.Items[0].Equals("F4## PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE NOTES.........")) {
			this.Cursor = Cursors.WaitCursor;
			myVector = myVO9.POLowStockReport();
			this.Cursor = Cursors.Default;
			displayVector(myVector);
			if(mySavedSelectedIndex < DataDisplayListbox.Items.Count) {
				DataDisplayListbox.SelectedIndex = mySavedSelectedIndex;
			}
		} 
		if(HeaderListbox.Items[0].Equals("F4## QTY PART-NUMBER.... BIN#.. QTY  MIN  MAX  ORD PO#..... ORD_DATE     COST")) {
			this.Cursor = Cursors.WaitCursor;
			myVector = myVO9.POSuggestReorderReport();
			this.Cursor = Cursors.Default;
			displayVector(myVector);
			if(mySavedSelectedIndex < DataDisplayListbox.Items.Count) {
				DataDisplayListbox.SelectedIndex = mySavedSelectedIndex;
			}
		} 
		if(HeaderListbox.Items[0].Equals("F7## PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE AVGCOST P")) {
			this.Cursor = Cursors.WaitCursor;
			myVector = myVO9.F7();
			this.Cursor = Cursors.Default;
			displayVector(myVector);
			if(mySavedSelectedIndex < DataDisplayListbox.Items.Count) {
				DataDisplayListbox.SelectedIndex = mySavedSelectedIndex;
			}
		} 
		// Focus goes back to the entry box so the next part number can be typed straight away.
		EnterPartnumberEdit.Focus();
	}
}
