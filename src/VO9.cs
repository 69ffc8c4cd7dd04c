/*
 * Serves as the data layer behind the inventory screens, working over a set of fixed-record files:
 * the price file, the stock file, the supersede file, the aftermarket file, the inverse index and
 * the image cross-reference. Each public operation opens the static file handles it needs, reads
 * or updates records through the shared working record objects, appends fixed-width display text
 * to multiList1, closes its files and returns that list or passes it to the GUI. The first and
 * last stock records are the blank and all-'~' pair written when the stock file is created, so
 * stock loops run from index 1 up to NumRecords()-2. A part lookup fills a stack with the
 * requested part and its supersessions, and search() renders that stack. Purchase orders are text
 * files whose lines hold a 15-character part number followed by a 3-digit quantity, and several PO
 * methods read or rewrite those columns directly.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;

public class VO9 
{
	/// <summary>
	/// Working record objects, one per file type. Lookups load data into these objects in place, so
	/// their contents always reflect the last record read into them. The files themselves are
	/// reached through static methods on the same types.
	/// </summary>
	internal VO9_Part       myVO9_Part;
	internal VO9_Bin        myVO9_Bin;
	internal VO9_After      myVO9_After;
	internal VO9_Inver      myVO9_Inver;
	internal VO9_Super      myVO9_Super;
	internal VO9_Files      myVO9_Files;
	internal VO9_GUI        myVO9_GUI;
	internal VO9_Sock       myVO9_Sock;
	/// <summary>
	/// The image cross-reference. Its anyPictures result sets the trailing 'P' flag on listing
	/// lines, and lookupMGF and demoMGF read from it directly.
	/// </summary>
	internal Xref_MGF       myMGF;

	/// <summary>
	/// Exposes the settings object created first in the constructor. Every file path used by this
	/// class is built from its Directory.
	/// </summary>
	public virtual VO9_Files VO9_Files
	{
		get
		{
			return myVO9_Files;
		}
		
	}
	/// <summary>
	/// Returns the string that get8CustomPriceString builds from the list price. It reads the field
	/// myVO9_Part, not any record passed to the line builders, so that field must hold the part
	/// being printed. Both price-file line builders splice this string in after the description.
	/// </summary>
	public virtual string MultiCode
	{
		get
		{
			string line2;
			line2 = myVO9_Part.getShortListPriceString();
			line2 = VO9_Files.get8CustomPriceString(myVO9_Part.getListPrice());
			return line2;
		}
		
	}
	
	/// <summary>
	/// Shared output buffer for every listing. Most methods clear it, append display lines and
	/// return this same instance, so a caller that kept an earlier result will see it change on the
	/// next call.
	/// </summary>
	internal System.Collections.ArrayList multiList1 = new System.Collections.ArrayList();
	
	/// <summary>
	/// POEditBackorders sets this path, and EditBackorder later opens it for in-place rewriting.
	/// </summary>
	internal string current_PO_FileName;  //this variable is only used in POEditBackorders and POEditBackorders_callback
	/// <summary>
	/// EditBackorder sets this to each PO line's quantity before any dialog runs.
	/// POEditBackorders_setQuantity is its setter. The value left after the dialog is what
	/// EditBackorder writes back and totals.
	/// </summary>
	internal int newOrderQty;      //this variable is only used in POEditBackorders and POEditBackorders_callback
	/// <summary>
	/// Index of the stack entry that search() is rendering. It stays -1 until lookup sets it to 0.
	/// </summary>
	internal int stackPointer = -1;
	/// <summary>
	/// Part numbers shown for one lookup: the requested part first, then each supersession inserted
	/// after the entry that points to it. The constructor allocates 100 slots.
	/// </summary>
	internal string[] stack;
	internal string prefix;
	/// <summary>
	/// Scratch part number used by StockMerge while it strips leading zeroes.
	/// </summary>
	internal string volPartNumber;
	/// <summary>
	/// Count of filled stack slots. Both duplicate checks scan only this many entries.
	/// </summary>
	internal int stackSize;
	/// <summary>
	/// Number of display lines search() has produced so far. It equals 1 only right after the first
	/// part's summary line, which is the cue to add that part's four detail lines.
	/// </summary>
	internal int multiListLine;
	
	/// <summary>
	/// Converts between fixed-width byte records and strings. It is used by the byte-level sorts
	/// and by the in-place rewrite of PO quantities.
	/// </summary>
	internal System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	internal Hug myHug = new Hug();
	
	/// <summary>
	/// Returns the last write time of the Qdisc file. If an IOException occurs, it shows a message
	/// box and returns the current time, so callers get a value in either case.
	/// </summary>
	public static System.DateTime QdiscFileDate()
	{
		System.DateTime myDateTime;
		try
		{
			myDateTime = System.IO.File.GetLastWriteTime(VO9_Files.Directory + VO9_Files.QdiscName);
		}
		catch (System.IO.IOException)
		{
			myDateTime = System.DateTime.Now;
			System.Windows.Forms.MessageBox.Show("The Qdisc File could not be located.  Perhaps you have moved some files around on your computer. ", "Qdisc File Not Found", System.Windows.Forms.MessageBoxButtons.OK);
		}
		return myDateTime;
	}
	/// <summary>
	/// Same pattern for the price file, formatted as two-digit month, day and four-digit year
	/// followed by a 24-hour time.
	/// </summary>
	public static string PriceFileDate()
	{
		System.DateTime myDateTime;
		try
		{
			myDateTime = System.IO.File.GetLastWriteTime(VO9_Files.Directory + VO9_Files.PriceName);
		}
		catch (System.IO.IOException)
		{
			myDateTime = System.DateTime.Now;
			System.Windows.Forms.MessageBox.Show("The Price File could not be located.  Perhaps you have moved some files around on your computer. ", "Price File Not Found", System.Windows.Forms.MessageBoxButtons.OK);
		}
		return myDateTime.ToString("MM/dd/yyyy HH:mm:ss");
	}
	/// <summary>
	/// Same pattern and format for the stock file.
	/// </summary>
	public static string StockFileDate()
	{
		System.DateTime myDateTime;
		try
		{
			myDateTime = System.IO.File.GetLastWriteTime(VO9_Files.Directory + VO9_Files.StockName);
		}
		catch (System.IO.IOException)
		{
			myDateTime = System.DateTime.Now;
			System.Windows.Forms.MessageBox.Show("The Stock File could not be located.  Perhaps you have moved some files around on your computer. ", "Stock File Not Found", System.Windows.Forms.MessageBoxButtons.OK);
		}
		return myDateTime.ToString("MM/dd/yyyy HH:mm:ss");
	}
	/// <summary>
	/// Opens the price file just long enough to count its records. The count is right-aligned in 8
	/// characters with group separators, e.g. 12345 becomes "  12,345" under a culture that uses
	/// commas.
	/// </summary>
	public static string PriceFileCount()
    {
        VO9_Part.openFile();
        string x = String.Format("{0,8:N0}", VO9_Part.NumRecords());
        VO9_Part.closeFile();
        return x;
    }

    /// <summary>
    /// Subtracts 2 for the blank and '~' bookkeeping records, so a freshly created stock file
    /// reports 0.
    /// </summary>
    public static string StockFileCount()
    {
        VO9_Bin.openFile();
        string x = String.Format("{0,8:N0}", VO9_Bin.NumRecords() - 2);
        VO9_Bin.closeFile();
        return x;
    }

	public virtual string[] Dates
	{
		get
		{
			string[] myDates = new string[7];
			myDates[0] = VO9_Files.Copyright;
			long myNumRecords;
			System.DateTime myDateTime = System.IO.File.GetLastWriteTime(VO9_Files.Directory + VO9_Files.PriceName);
			VO9_Part.openFile();
			myNumRecords = VO9_Part.NumRecords();
			VO9_Part.closeFile();
			myDates[1] = "   Volvo price file " + myDateTime.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + myNumRecords.ToString().PadLeft(7) + " parts.";
			
			myDateTime = System.IO.File.GetLastWriteTime(VO9_Files.Directory + VO9_Files.StockName);
			VO9_Bin.openFile();
			myNumRecords = VO9_Bin.NumRecords() - 2; //2 records used for settings
			VO9_Bin.closeFile();
			myDates[2] = "   Volvo stock file " + myDateTime.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + myNumRecords.ToString().PadLeft(7) + " parts.";

			myDateTime = System.IO.File.GetLastWriteTime(VO9_Files.Directory + VO9_Files.SuperName);
			VO9_Super.openFile();
			myNumRecords = VO9_Super.NumRecords();
			VO9_Super.closeFile();
			// The supersede file written by UtilitiesReverseSS includes its blank and '~' framing
			// records, and they are counted here.
			myDates[3] = "   Volvo super file " + myDateTime.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + myNumRecords.ToString().PadLeft(7) + " parts.";
			
			myDateTime = System.IO.File.GetLastWriteTime(VO9_Files.Directory + VO9_Files.AfterName);
			VO9_After.openFile();
			myNumRecords = VO9_After.NumRecords();
			VO9_After.closeFile();
			myDates[4] = "   Volvo after file " + myDateTime.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + myNumRecords.ToString().PadLeft(7) + " parts.";

			myDateTime = System.IO.File.GetLastWriteTime(VO9_Files.Directory + VO9_Files.InverName);
			VO9_Inver.openFile();
			myNumRecords = VO9_Inver.NumRecords();
			VO9_Inver.closeFile();
			myDates[5] = "   Volvo inver file " + myDateTime.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + myNumRecords.ToString().PadLeft(7) + " parts.";

			myDateTime = System.IO.File.GetLastWriteTime(VO9_Files.Directory + VO9_Files.MgfName);
			Xref_MGF.openFile();
			myNumRecords = Xref_MGF.NumRecords();
			Xref_MGF.closeFile();
			myDates[6] = "   Volvo image file " + myDateTime.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + myNumRecords.ToString().PadLeft(7) + " parts.";

			return myDates;
		}
		
	}
	public virtual string[] Dates2
	{
		get
		{
			string[] myDates = new string[8];
            myDates[0] = VO9_Files.Copyright;
            myDates[1] = VO9_Files.Custom1;
            myDates[2] = VO9_Files.Custom2;
            myDates[3] = VO9_Files.getRegFirstUseDate();
            myDates[4] = VO9_Files.getRegLicenseDate();
            myDates[5] = "123456";
            myDates[6] = "";
			myDates[7] = VO9_Files.Directory;
			return myDates;
		}
		
	}	
	/// <summary>
	/// VO9 Constructor
	/// </summary>
	public VO9(VO9_GUI inVO9_GUI)
	{
		// This must come first, because every file path below is built from the settings
		// directory.
		myVO9_Files = new VO9_Files();

		myVO9_Part = new VO9_Part();
		// The file-name setters are static, so the paths set here apply to every later openFile
		// call on these types.
		VO9_Part.setFileName(VO9_Files.Directory + VO9_Files.PriceName);

        myVO9_Bin = new VO9_Bin();
		VO9_Bin.setFileName(VO9_Files.Directory + VO9_Files.StockName);
		// A missing stock file starts first-run setup. On Yes, it creates the file with one blank
		// record and one all-'~' record, which every stock loop skips. On No, it sets the GUI
		// error flag and returns early, leaving the remaining handles, the stack, the GUI
		// reference and the socket unset.
		if (!System.IO.File.Exists(VO9_Files.Directory + VO9_Files.StockName))
		{
			int response = (int) MessageBox.Show("If you are running this program for the first time, you will get this message and you need to click Yes below to get started building your new Volvo inventory.\r\n\r\nIf you get this message when you are not expecting it, you should call Harbor Marine at (555) 010-0142.  \r\n\r\nDo you want to start a new blank Volvo Inventory File?  ", "Welcome to Volvo Inventory!", MessageBoxButtons.YesNo);
	        if (response == (int) DialogResult.Yes)
	        {
			    VO9_Bin.createFile();	// VO9_Bin file does not exist, have to create it
			    // init15 turns the working record into a template for each framing record. In
			    // ASCII order, a blank sorts before digits and letters and '~' sorts after
			    // upper-case letters.
			    myVO9_Bin.init15("               ");
			    VO9_Bin.WritePart(myVO9_Bin);
			    myVO9_Bin.init15("~~~~~~~~~~~~~~~");
			    VO9_Bin.WritePart(myVO9_Bin);
                VO9_Bin.closeFile();
            }
	        else
	        {
		        VO9_GUI.error = true;
		        return;
	        }
        }
            
		// The remaining files only get their paths here; each method opens them when it needs
		// them.
		myVO9_After = new VO9_After();
		VO9_After.setFileName(VO9_Files.Directory + VO9_Files.AfterName);
            
		myVO9_Inver = new VO9_Inver();
		VO9_Inver.setFileName(VO9_Files.Directory + VO9_Files.InverName);
            
		myVO9_Super = new VO9_Super();
		VO9_Super.setFileName(VO9_Files.Directory + VO9_Files.SuperName);

		myMGF = new Xref_MGF();
		// The image file takes its path through setMGFName rather than setFileName.
		Xref_MGF.setMGFName(VO9_Files.Directory + VO9_Files.MgfName);
            
        // Room for up to 100 part numbers in one lookup's supersession chain.
        stack = new string[100];
		// The GUI reference is used for callbacks such as refreshAfterEdit, processBarCode and
		// POReorderReport_return.
		myVO9_GUI = inVO9_GUI;
        myVO9_Sock = new VO9_Sock();
    }

	
	/// <summary>
	/// exit
	/// perform any file save/close functions
	/// ie; close file
	/// </summary>
	public virtual void  exit()
	{
		// Closes all six files this class works with.
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		VO9_Super.closeFile();
		VO9_After.closeFile();
		VO9_Inver.closeFile();
		Xref_MGF.closeFile();
	}
	/// <summary>
	/// Returns the image cross-reference entries for one part number. The caller supplies the full
	/// key, including any prefix.
	/// </summary>
	public virtual System.Collections.ArrayList lookupMGF(string pn)
	{
		return myMGF.getPart(pn);
	}
	/// <summary>
	/// Returns one image entry from the cross-reference by integer position.
	/// </summary>
	public virtual string demoMGF(int inInt)
	{
		return myMGF.getImage(inInt);
	}
	/// <summary>
	/// Appends partNumber unless an equal string is already among the first stackSize entries. The
	/// comparison is exact, so forms that differ in padding or case count as different parts.
	/// Example: with stack [A, B], adding B leaves stackSize at 2, while adding C puts C at index
	/// 2.
	/// </summary>
	public virtual void  addToStack(string partNumber)
	{
		// If the item is not already listed in the Stack, then add it to the stack
		bool alreadyInStack = false;
		int i = 0;
		while (i < stackSize && !alreadyInStack)
		{
			if (stack[i].Equals(partNumber)) alreadyInStack = true;
			else i++;
		}
		if (!alreadyInStack)
		{
			stack[stackSize] = partNumber;
			stackSize++;
		}
	}
	/// <summary>
	/// Uses the same duplicate check, then shifts the entries from stackPlace upward and puts
	/// partNumber at stackPlace. search() calls this with stackPointer+1 so a supersession is
	/// rendered directly after its part. Example: with stack [A, C], inserting B at 1 moves C to
	/// index 2 and puts B at 1, giving stackSize 3. Because an existing entry is never added again,
	/// a loop of supersessions stops growing the stack.
	/// </summary>
	private void  insertInStack(string partNumber, int stackPlace)
	{
		// If the item is not already listed in the Stack, then add it to the stack
		bool alreadyInStack = false;
		int i = 0;
		while (i < stackSize && !alreadyInStack)
		{
			if (stack[i].Equals(partNumber)) alreadyInStack = true;
			else i++;
		}
		if (!alreadyInStack)
		{
			i = stackSize;
			// The walk goes down from the end so each entry is copied before its old slot is
			// overwritten.
			while (i > stackPlace)
			{
				stack[i] = stack[i - 1];
				i--;
			}
			stack[stackPlace] = partNumber;
			stackSize++;
		}
	}

	/// <summary>
	/// line1_VO9_AND_BIN
	/// load inVO9_Multi with line 1 info for VO9 and BIN
	/// </summary>
	private void line1_VO9_AND_BIN(VO9_Part myVO9_Part, VO9_Bin myVO9_Bin, bool showQty)
	{
        // Builds one summary line for a part found in both files: part number, description, custom
        // price, bin, quantity (or four blanks when showQty is false), notes padded to 10, YTD
        // padded to 4, then 'P' if the cross-reference has pictures under "VOL" plus the readable
        // part number.
        multiList1.Add(myVO9_Part.getPartNumber() + ' ' + myVO9_Part.getDescription() + MultiCode + ' ' + myVO9_Bin.getBin() + (showQty ? myVO9_Bin.get4QtyString() : "    ") + ' ' + myVO9_Bin.get10Notes().PadRight(10) + myVO9_Bin.getYTDString().PadLeft(4) + ' ' + (myMGF.anyPictures("VOL" + myVO9_Bin.HumanReadablePartNumber) ? 'P' : ' '));
	}
	/// <summary>
	/// Adds the four detail lines shown under the first part of a lookup, or under every part in
	/// StockAllDetails. They are the info text, nine yearly columns, price and cost with the
	/// last-update stamp, and min, max, on-order, PO and reorder date.
	/// </summary>
	private void lines2thru5_VO9_AND_BIN(VO9_Part myVO9_Part, VO9_Bin myVO9_Bin)
	{
		//bin 2..5, info, yearly activity
		string Line2 = "";
		multiList1.Add("INFO:" + myVO9_Bin.getInfo());
		// Year indexes 1 to 9 each get a label and a value padded to 6. Index 0 is not shown in
		// this row.
		for (int i = 1; i <= 9; i++)
		{
			Line2 = Line2 + "Y" + i + ":" + myVO9_Bin.getYearString(i).PadRight(6);
		}
		multiList1.Add(Line2);
        multiList1.Add("VOL PRICE:" + myVO9_Part.getShortListPriceString() + "  VOL COST:" + myVO9_Part.getShortCostPriceString() + "  AVG COST:" + myVO9_Bin.get8AvgCostString() + "  C:" + myVO9_Bin.LastUpdateString);
		multiList1.Add("MIN:" + myVO9_Bin.getMinString().PadRight(6) + "MAX:" + myVO9_Bin.getMaxString().PadRight(6) + "QTY ON ORDER:" + myVO9_Bin.getOrderQty().ToString().PadRight(6) + "PO#: " + myVO9_Bin.getPO() + "  REORDER DATE: " + myVO9_Bin.getOrderDate());
		return ;
	}
	private void  line1_VO9_AND_NOBIN(VO9_Part myVO9_Part)
	{
		// A price-file part with no stock record. A run of blanks stands in for the bin, quantity,
		// notes and YTD columns before the picture flag.
		multiList1.Add(myVO9_Part.getPartNumber() + ' ' + myVO9_Part.getDescription() + MultiCode + "                           " + (myMGF.anyPictures("VOL" + myVO9_Part.HumanReadablePartNumber) ? 'P' : ' '));
	}
	/// <summary>
	/// Prints detail lines with the stock fields empty. The min/max line still reads myVO9_Bin,
	/// which search() re-initialises from the part number just before calling this, so that line
	/// shows that record's empty values.
	/// </summary>
	private void  lines2thru5_VO9_AND_NOBIN(VO9_Part myVO9_Part, VO9_Bin myVO9_Bin)
	{
		multiList1.Add("INFO:");
		multiList1.Add("Y1:      Y2:      Y3:      Y4:      Y5:      Y6:      Y7:      Y8:      Y9:      ");
		multiList1.Add("VOL PRICE:" + myVO9_Part.getShortListPriceString() + "  VOL COST:" + myVO9_Part.getShortCostPriceString() + "  AVG COST:          C:");
		multiList1.Add("MIN:" + myVO9_Bin.getMinString().PadRight(6) + "MAX:" + myVO9_Bin.getMaxString().PadRight(6) + "QTY ON ORDER:" + myVO9_Bin.getOrderQty().ToString().PadRight(6) + "PO#: " + myVO9_Bin.getPO() + "  REORDER DATE: " + myVO9_Bin.getOrderDate());
		return ;
	}

	/// <summary>
	/// line1_NOVO9_AND_BIN
	/// load inVO9_Multi with line 1 info
	/// </summary>
	private void  line1_NOVO9_AND_BIN(VO9_Bin myVO9_Bin, bool showQty)
	{
        // Takes the place of the description and custom price with the fixed not-in-price-book
        // label, followed by the stock record's average cost.
        multiList1.Add(myVO9_Bin.getPartNumber() + ' ' + "NOT IN VOLVO PRICE BOOK       " + myVO9_Bin.get8AvgCostString() + ' ' + myVO9_Bin.getBin() + (showQty ? myVO9_Bin.get4QtyString() : "    ") + ' ' + myVO9_Bin.get10Notes() + myVO9_Bin.get4YTDString() + ' ' + (myMGF.anyPictures("VOL" + myVO9_Bin.HumanReadablePartNumber) ? 'P' : ' '));
		return ;
	}
	/// <summary>
	/// Prints the same detail lines as the both-files case, except that the price-file price and
	/// cost columns are blank.
	/// </summary>
	private void  lines2thru5_NOVO9_AND_BIN(VO9_Bin myVO9_Bin)
	{
		//bin 2..5, info, yearly activity
		string Line2 = "";
		multiList1.Add("INFO:" + myVO9_Bin.getInfo());
		for (int i = 1; i <= 9; i++)
		{
			Line2 = Line2 + "Y" + i + ":" + myVO9_Bin.getYearString(i).PadRight(6);
		}
		multiList1.Add(Line2);
		multiList1.Add("VOL PRICE:          VOL COST:          AVG COST:" + myVO9_Bin.get8AvgCostString() + "  C:" + myVO9_Bin.LastUpdateString);
		multiList1.Add("MIN:" + myVO9_Bin.getMinString().PadRight(6) + "MAX:" + myVO9_Bin.getMaxString().PadRight(6) + "QTY ON ORDER:" + myVO9_Bin.getOrderQty().ToString().PadRight(6) + "PO#: " + myVO9_Bin.getPO() + "  REORDER DATE: " + myVO9_Bin.getOrderDate());
		return ;
	}
	/// <summary>
	/// A part in neither file. Only the number and the label are printed, with no picture flag.
	/// </summary>
	private void  line1_NOVO9_AND_NOBIN(VO9_Bin myVO9_Bin)
	{
		multiList1.Add(myVO9_Bin.getPartNumber() + ' ' + "NOT IN VOLVO PRICE BOOK                    " + ' ' + "                        ");
		return ;
	}
	/// <summary>
	/// Detail lines for a part in neither file: labels only, no values.
	/// </summary>
	private void  lines2thru5_NOVO9_AND_NOBIN()
	{
		multiList1.Add("INFO:");
		multiList1.Add("Y1:      Y2:      Y3:      Y4:      Y5:      Y6:      Y7:      Y8:      Y9:      ");
		multiList1.Add("VOL PRICE:          VOL COST:          AVG COST:          C:");
		multiList1.Add("MIN:       MAX:       QTY ON ORDER:       PO#:          REORDER DATE:");
		return ;
	}

	/// <summary>
	/// getSuper fills a local list with the supersede records matching inSuper. For each one, this
	/// adds its supersede and part numbers joined by " -&gt; ", appends bin and quantity when the
	/// supersede number is in stock, and then recurses with inString one space longer, so each
	/// deeper level is indented one more column. Each call level has its own list, so reusing the
	/// shared myVO9_Super field in the recursion does not disturb the outer loop.
	/// </summary>
	private void  backSearch(VO9_Super inSuper, string inString)
	{
		System.Collections.ArrayList mySupers = new System.Collections.ArrayList(10);
		if (VO9_Super.getSuper(inSuper, mySupers))
		{
			for (int i = 0; i < mySupers.Count; i++)
			{
				myVO9_Super = (VO9_Super) mySupers[i];
				myVO9_Bin.setPartNumber(myVO9_Super.getSupersede());
				if (VO9_Bin.getPart(myVO9_Bin, false))
				{
					// The filler shrinks as the indent grows, keeping the bin column aligned. For
					// example, "Rev: " is 5 characters, so 16 blanks follow.
					multiList1.Add(inString + myVO9_Super.getSupersede() + " -> " + myVO9_Super.getPartNumber() + " ".PadRight(21 - inString.Length) + myVO9_Bin.getBin() + myVO9_Bin.get4QtyString());
				}
				else
				{
					multiList1.Add(inString + myVO9_Super.getSupersede() + " -> " + myVO9_Super.getPartNumber());
				}
				backSearch(myVO9_Super, inString + " ");
			}
		}
	}
	/// <summary>
	/// Adds one "+SEE company line cost" row for each aftermarket record getAfter returns. Nothing
	/// is added when the part has none.
	/// </summary>
	private void  afterSearch(VO9_After inAfter)
	{
		System.Collections.ArrayList myAfters = new System.Collections.ArrayList(10);
		if (VO9_After.getAfter(inAfter, myAfters))
		{
			for (int i = 0; i < myAfters.Count; i++)
			{
				myVO9_After = (VO9_After) myAfters[i];
				multiList1.Add("           +SEE " + myVO9_After.getCompany() + " " + myVO9_After.getLine() + myVO9_After.getCost());
			}
		}
		return ;
	}

	// search through the Stack and compile the array of info
	// we'll display in TList
	private void  search()
	{
		// Walks the stack from stackPointer to its end, one part per pass, and puts each part into
		// one of four cases by whether it is in the price file and in the stock file. Only the
		// first line overall gets the four detail lines. insertInStack can grow stackSize during
		// the walk, so supersessions found along the way are rendered in the same call. It needs
		// stackPointer to be a valid index and stackSize of at least 1, which lookup ensures.
		multiListLine = 0;
		do 
		{
			// look at the current line in the stack
			string thisLine = stack[stackPointer];

			// check to see if item in VO9
			myVO9_Part.setPartNumber(thisLine);
			if (VO9_Part.getPart(myVO9_Part))
			{
				myVO9_Bin.setPartNumber(myVO9_Part.getPartNumber());
				// part is in VO9 now check to see if it is in our inventory
				if (VO9_Bin.getPart(myVO9_Bin, false))
				{
					// VO9 and inventory info
					line1_VO9_AND_BIN(myVO9_Part, myVO9_Bin, true);
					multiListLine++;
					if (multiListLine == 1)
					{
						lines2thru5_VO9_AND_BIN(myVO9_Part, myVO9_Bin);
						multiListLine += 4;
					}
				}
				else
				{
					// VO9 but not in inventory
					myVO9_Bin.init15(myVO9_Part.getPartNumber());
					line1_VO9_AND_NOBIN(myVO9_Part);
					multiListLine++;
					if (multiListLine == 1)
					{
						lines2thru5_VO9_AND_NOBIN(myVO9_Part, myVO9_Bin);
						multiListLine += 4;
					}
				}

				// is our part superseded by someone else?
				if (myVO9_Part.Superseded)
				{
					// item is superseded to line 2 on the stack
					insertInStack(myVO9_Part.getSupersede(), stackPointer + 1);
				}

				//whether we have seen it before or not, I want to see if any after is available
				myVO9_After.setPartNumber(myVO9_Part.getPartNumber());
				afterSearch(myVO9_After);

				// if we are at the end of our stack, do a back-search to find
				// what this item supersedes
				if (stackPointer == (stackSize - 1))
				{
					myVO9_Super.setSupersede(stack[0]);
					backSearch(myVO9_Super, "Rev: ");
				}
			}
			else
			{
				// item not in VO9 now check to see if it is in our inventory
				myVO9_Part.init15(thisLine);
				myVO9_Bin.setPartNumber(thisLine);
				if (VO9_Bin.getPart(myVO9_Bin, false))
				{
					// not in VO9 but in inventory
					line1_NOVO9_AND_BIN(myVO9_Bin, true);
					multiListLine++;
					if (multiListLine == 1)
					{
						lines2thru5_NOVO9_AND_BIN(myVO9_Bin);
						multiListLine += 4;
					}
				}
				else
				{
					// part not in VO9 and not in inventory
					myVO9_Bin.init15(thisLine);
					line1_NOVO9_AND_NOBIN(myVO9_Bin);
					multiListLine++;
					if (multiListLine == 1)
					{
						lines2thru5_NOVO9_AND_NOBIN();
						multiListLine += 4;
					}
				}
			}
			// increment our stack
			stackPointer++;
		}
		while (stackPointer < stackSize);
	}
	
	/// <summary>
	/// Returns the part number unchanged. lookup, lookupSS and F1 all pass their input through it.
	/// </summary>
	public static string parse(string partNumber)
	{
		return partNumber;
	}
	
	//lookup single part
	public virtual System.Collections.ArrayList lookup(string pn, string inCommand)
	{
		//populate TList
		//parse the part number input
		
		VO9_Part.openFile();
		VO9_Super.openFile();
		VO9_Bin.openFile();
		VO9_After.openFile();
		VO9_Inver.openFile();
		Xref_MGF.openFile();   

		// Half-width of the neighbour window: up to 500 price records on each side of the closest
		// match.
		long minRecords = 500;
		multiList1.Clear();
		
        string upperPartNumber = pn.ToUpper();

		//fill the stack according to the command or the part number
		stackSize = 0;
        
        string partNumber = upperPartNumber;
        partNumber = parse(partNumber);
        
        if (inCommand.Equals("--"))
        {
            addToStack(VO9_Bin.getFirstPartNumber());
        }
        else if (inCommand.Equals("-"))
        {
            addToStack(VO9_Bin.getPrevPartNumber());
        }
        else if (inCommand.Equals("++"))
        {
            addToStack(VO9_Bin.getLastPartNumber());
        }
        else if (inCommand.Equals("+"))
        {
            addToStack(VO9_Bin.getNextPartNumber());
        }
        else
        {
            myVO9_Part.setPartNumber(partNumber);
            if (VO9_Part.getPart(myVO9_Part))
            {
                addToStack(myVO9_Part.getPartNumber());
            }
            else
            {
                {
                    // Pads or cuts the key to exactly 18 characters for the inverse-index search.
                    // For example, "12345" gains 13 trailing blanks, and a longer entry loses its
                    // tail.
                    System.String tempString = partNumber.PadRight(18);
                    partNumber = tempString.Substring(0, 18);
                }
                myVO9_Inver.setLine(partNumber);
                if (VO9_Inver.getInver(myVO9_Inver))
                {
                    addToStack(myVO9_Inver.getPartNumber());
                    // An inverse-index hit is also passed, as the resolved part number, to the
                    // GUI's bar code handler.
                    myVO9_GUI.processBarCode(myVO9_Inver.getPartNumber());
                }
                else
                {
                    //didn't find item - find out where we are closest so we can
                    //get orientation and display a list
                    long closestIndex = VO9_Part.closeFit(myVO9_Part);
                    long start;

                    // Near the start of the file, the window starts at 0 and the span after the
                    // match becomes closestIndex, or 40 when closestIndex is below 20. Example:
                    // closestIndex 10 lists records 0 to 49, 300 lists 0 to 599, and 2000 lists
                    // 1500 to 2499.
                    if (closestIndex < minRecords)
                    {
                        start = 0;
                        minRecords = (closestIndex < 20) ? 40 : closestIndex;
                    }
                    else
                    {
                        start = closestIndex - minRecords;
                    }
                    long end;
                    // The end is clipped to the record count, so near the end of the file the
                    // window stops at the last record.
                    if (closestIndex + minRecords > VO9_Part.NumRecords() - 1)
                        end = VO9_Part.NumRecords();
                    else
                        end = closestIndex + minRecords;

                    // These lines go straight into multiList1 with no detail lines. stackSize
                    // stays 0, so search() is skipped below.
                    for (long i = start; i < end; i++)
                    {
                        VO9_Part.getPartByIndex(myVO9_Part, i);
                        myVO9_Bin.setPartNumber(myVO9_Part.getPartNumber());
                        if (VO9_Bin.getPart(myVO9_Bin, false))
                        {
                            // VO9 and inventory info
                            line1_VO9_AND_BIN(myVO9_Part, myVO9_Bin, true);
                        }
                        else
                        {
                            // VO9 but not in inventory
                            line1_VO9_AND_NOBIN(myVO9_Part);
                        }
                    }
                }
            }
        }

        //now, if the "stack" variable contains records, go search it and
        //compile together our multilist1 variable
        if (stackSize > 0)
        {
            // search() needs the pointer at the first entry; it leaves the pointer past the end
            // when it finishes.
            stackPointer = 0;
            search();
        }
        
        // Every file is closed here, so no handle stays open between lookups.
        VO9_Part.closeFile();
		VO9_Super.closeFile();
		VO9_Bin.closeFile();
		VO9_After.closeFile();
		VO9_Inver.closeFile();
		Xref_MGF.closeFile();   
		
		return multiList1;
	}
	//lookup single part
	public virtual string lookupSS(string pn)
	{
		//populate TList
		//parse the part number input
		
		VO9_Part.openFile();

		// Returns the supersession target when the part is found and marked superseded. Otherwise
		// it returns pn exactly as passed, not the upper-cased, trimmed form used for the search.
		// Only one step of the chain is followed.
		string partNumber = pn.ToUpper().Trim();
		partNumber = parse(partNumber);
		myVO9_Part.setPartNumber(partNumber);
		if (VO9_Part.getPart(myVO9_Part))
		{
			if (myVO9_Part.Superseded)
			{
				partNumber = myVO9_Part.getSupersede();
			}
			else
			{
				partNumber = pn;
			}
		}
		else
		{
			partNumber = pn;
		}
		VO9_Part.closeFile();
		return partNumber;
	}


    /// <summary>
    /// Passes the edited price and stock records to the GUI's refresh.
    /// </summary>
    public virtual void F1EditCallback(VO9_Part inVO9_Part, VO9_Bin inVO9_Bin)
    {
        myVO9_GUI.refreshAfterEdit(inVO9_Part, inVO9_Bin);
    }

    /// <summary>
    /// Loads both records for one part, creating any missing one with init15 from the part number,
    /// and opens the non-modal edit window with them. This way the window always gets two usable
    /// objects. Fresh local records are used, so the shared working records are untouched. The two
    /// files are closed as soon as the window is shown, not when it closes.
    /// </summary>
    public virtual void F1(string inPartNumber)
	{
        string upperPartNumber = inPartNumber.ToUpper();

		VO9_Part.openFile();
		VO9_Bin.openFile();
		VO9_Bin myVO9_Bin = new VO9_Bin();
		VO9_Part myVO9_Part = new VO9_Part();

		// part number entered in Ctrl window is inPartNumber. This partnumber must be looked up
		// in the stock and part file.  We need to see if it is a stock part or match to
		// a VOL part before launching the edit window and displaying info.
		string partNumber = upperPartNumber;

        partNumber = parse(partNumber);
        myVO9_Part.setPartNumber(partNumber);
		if (VO9_Part.getPart(myVO9_Part))
		{
			//found it in VO9, now check for stock data
			myVO9_Bin.setPartNumber(myVO9_Part.getPartNumber());
			// A stock record found here is kept as it is. Only a missing one is initialised from
			// the price-file number.
			if (!VO9_Bin.getPart(myVO9_Bin, true))
			{
				myVO9_Bin.init15(myVO9_Part.getPartNumber());
			}
		}
		else
		{
			//didn't find part in VO9, check for stock data
			myVO9_Bin.setPartNumber(partNumber);
			if (VO9_Bin.getPart(myVO9_Bin, true))
			{
				myVO9_Part.init15(partNumber);
			}
			else
			{
				//didn't find part in VO9 db or stock db
				myVO9_Part.init15(partNumber);
				myVO9_Bin.init15(partNumber);
			}
		}

		VO9_Edit dialog = new VO9_Edit(myVO9_Files, this, myVO9_Bin, myVO9_Part);
		dialog.Show();
        dialog.location();
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
	}
	
	//show the edit window for part that is in the Search window.
	public virtual void F5andF6(string inPartNumber, short inInt)
	{
		// When security is enabled, the password dialog must return OK before the quantity change
		// is applied. Any other result drops the change without a message.
		if (VO9_Files.getSecurityBool())
		{
			VO9_Security myVO9_Security = new VO9_Security(VO9_Files.Password);
			if (myVO9_Security.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				F5andF6Callback(inPartNumber, inInt);
			}
		}
		else
		{
			F5andF6Callback(inPartNumber, inInt);
		}
	}
	
	/// <summary>
	/// Applies a signed quantity change to one stock record and saves it. A negative inInt raises
	/// YTD by its magnitude, e.g. inInt -3 with YTD 5 gives 8. A positive inInt on a part in the
	/// price file recalculates average cost using that quantity and the current cost price. In
	/// every case the quantity becomes old plus inInt, e.g. 10 + (-3) = 7.
	/// </summary>
	public virtual void F5andF6Callback(string inPartNumber, short inInt)
	{
		
		VO9_Part.openFile();
		VO9_Bin.openFile();
		
		VO9_Bin myVO9_Bin = new VO9_Bin();
		myVO9_Bin.setPartNumber(inPartNumber);

		// correct behavior: if they are receiving, use average cost,
		// if they are selling, use average cost and update ytd
		VO9_Part myVO9_Part = new VO9_Part();
		VO9_Bin.getPart(myVO9_Bin, false);
		myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
		if (VO9_Part.getPart(myVO9_Part))
		{
			if (inInt < 0)
			{
				myVO9_Bin.YTD = (short) (myVO9_Bin.YTD - inInt);
			}
			else
			{
				// This runs before the quantity update below, so it still sees the old on-hand
				// quantity.
				myVO9_Bin.recalculateAverageCost(inInt, myVO9_Part.getCostPrice());
			}
		}
		else
		{
			if (inInt < 0)
			{
				myVO9_Bin.YTD = (short) (myVO9_Bin.YTD - inInt);
			}
		}
		
		myVO9_Bin.setQty((short) (myVO9_Bin.getQty() + inInt));
		VO9_Bin.savePart(myVO9_Bin);
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		
		// The GUI is refreshed with both records after the files are closed.
		myVO9_GUI.refreshAfterEdit(myVO9_Part, myVO9_Bin);
	}



	/// <summary>
	/// Lists every stock record, including the two framing records, numbered by raw record index
	/// and with a YTD column. The progress bar spans 0 to the full record count to match the loop.
	/// </summary>
	public virtual System.Collections.ArrayList F4_like_F7()
	{
        VO9_Bin.openFile();
        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords();
		ProgressBarGUI.Show();

        Xref_MGF.openFile();
        VO9_Bin myVO9_Bin = new VO9_Bin();
        multiList1.Clear();
		for (int i = 0; i < VO9_Bin.NumRecords(); i++)
		{
			ProgressBarGUI.Value = i;
            VO9_Bin.getPart(myVO9_Bin, i);

			char pictureFlag;
			if (myMGF.anyPictures("VOL" + myVO9_Bin.HumanReadablePartNumber))
				pictureFlag = 'P';
			else
				pictureFlag = ' ';

			// Fixed-width columns in order: index, part number, bin, quantity, min, max, on-order,
			// PO, order date, average cost, YTD, picture flag.
			multiList1.Add(
				i.ToString().PadLeft(4) + ' ' +
				myVO9_Bin.getPartNumber() + ' ' +
				myVO9_Bin.getBin() +
				myVO9_Bin.get5QtyString() +
				myVO9_Bin.get5MinString() +
				myVO9_Bin.get5MaxString() +
				myVO9_Bin.get5OrderQtyString() +
				' ' + 
				myVO9_Bin.getPO() +
				' ' +
				myVO9_Bin.getOrderDate() +
				myVO9_Bin.get8AvgCostString() +
				' ' +
				myVO9_Bin.get5YTDString() +
				' ' +
				pictureFlag
				);
		}

        ProgressBarGUI.Dispose();
        VO9_Bin.closeFile();
		Xref_MGF.closeFile();
		return multiList1;
	}
	
	/// <summary>
	/// Same listing restricted to the real records 1 to NumRecords()-2 and without the YTD column.
	/// The progress bar range matches that span.
	/// </summary>
	public virtual System.Collections.ArrayList F7()
	{
        VO9_Bin.openFile();
        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 1;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords() - 2;
		ProgressBarGUI.Show();


        Xref_MGF.openFile();
        VO9_Bin myVO9_Bin = new VO9_Bin();
        multiList1.Clear();
        for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
        {
            ProgressBarGUI.Value = i;
			VO9_Bin.getPart(myVO9_Bin, i);            

			char pictureFlag;
			if (myMGF.anyPictures("VOL" + myVO9_Bin.HumanReadablePartNumber))
				pictureFlag = 'P';
			else
				pictureFlag = ' ';

			multiList1.Add(
				i.ToString().PadLeft(4) + ' ' +
				myVO9_Bin.getPartNumber() + ' ' +
				myVO9_Bin.getBin() +
				myVO9_Bin.get5QtyString() +
				myVO9_Bin.get5MinString() +
				myVO9_Bin.get5MaxString() +
				myVO9_Bin.get5OrderQtyString() +
				' ' + 
				myVO9_Bin.getPO() +
				' ' +
				myVO9_Bin.getOrderDate() +
				myVO9_Bin.get8AvgCostString() +
				' ' +
				pictureFlag
				);
        }

        ProgressBarGUI.Dispose();
        VO9_Bin.closeFile();
		Xref_MGF.closeFile();
		return multiList1;
	}
	
	public virtual void  F9()
	{
		// Constructs the setup window with the shared settings object. No reference to it is kept
		// here.
		new VO9_Setup(myVO9_Files);
	}
	
	/// <summary>
	/// Lists stock parts whose on-hand quantity is below their minimum. Unlike the reorder reports,
	/// it ignores quantity already on order. Lines are numbered from 1 and end with the first 14
	/// characters of the notes.
	/// </summary>
	public virtual System.Collections.ArrayList POLowStockReport()
	{
		VO9_Bin.openFile();
		multiList1.Clear();
		int counter = 0;
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(myVO9_Bin, i);			
			if ((myVO9_Bin.getQty()) < myVO9_Bin.getMin())
			{
				counter++;
				multiList1.Add(
					counter.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().Trim().PadRight(15) + ' ' + 
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + 
					' ' + 
					myVO9_Bin.getPO() + 
					' ' +
					myVO9_Bin.getOrderDate() + 
					' ' +
					myVO9_Bin.getNotes().Substring(0,14)
					);
			}
		}
		VO9_Bin.closeFile();
		return multiList1;
	}

	/// <summary>
	/// Previews a reorder without changing any record. A part qualifies when on-order plus on-hand
	/// is below its minimum, and the suggested quantity tops it up to the maximum. Example: min 5,
	/// max 12, on hand 2 and on order 1 give 3, which is below 5, so 12 - 3 = 9 is suggested. Parts
	/// missing from the price file show NOT FOUND and add nothing to the total.
	/// </summary>
	public virtual System.Collections.ArrayList POSuggestReorderReport()
	{
		// A separate stock record leaves the shared working record untouched.
		VO9_Bin Ixvovo_Bin = new VO9_Bin();
		multiList1.Clear();
		int counter = 0;
		int quantityToOrder = 0;
		float extendedCost = 0;
		
		VO9_Part.openFile();
		VO9_Bin.openFile();
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(Ixvovo_Bin, i);			
			if ((Ixvovo_Bin.getOrderQty() + Ixvovo_Bin.getQty()) < Ixvovo_Bin.getMin())
			{
				myVO9_Part.setPartNumber(Ixvovo_Bin.getPartNumber());
				counter++;
				quantityToOrder = Ixvovo_Bin.getMax() - (Ixvovo_Bin.getOrderQty() +
					Ixvovo_Bin.getQty());
				string extCostString = " NOT FOUND";
				if (VO9_Part.getPart(myVO9_Part))
				{
					// The quantity-dependent cost price is used here, so the total can differ from
					// base cost times quantity.
					extendedCost += myVO9_Part.getCostPrice(quantityToOrder) * quantityToOrder;
					extCostString = myVO9_Part.getExtendedCostPriceString(quantityToOrder);
				}

                multiList1.Add(
					counter.ToString().PadLeft(4) + quantityToOrder.ToString().PadLeft(4) + ' ' +
					Ixvovo_Bin.getPartNumber().Trim().PadRight(15) + ' ' +
					Ixvovo_Bin.getBin() +
					Ixvovo_Bin.get4QtyString() +
					' ' + Ixvovo_Bin.get4MinString() +
					' ' + Ixvovo_Bin.get4MaxString() +
					' ' + Ixvovo_Bin.get4OrderQtyString() +
					' ' + Ixvovo_Bin.getPO() + ' ' + Ixvovo_Bin.getOrderDate() + ' ' +
					extCostString
					);
			}
		}
		VO9_Bin.closeFile();
		VO9_Part.closeFile();

        // Both the rule and the total are right-aligned to 77 columns, under the cost column.
        multiList1.Add("--------".PadLeft(77));
        multiList1.Add(String.Format("{0,8:F2}", extendedCost).PadLeft(77));
		
		return multiList1;
	}
	
	public virtual void  POReorderReport()
	{
		// "PO" plus month, day and two-digit year, so two runs on the same day propose the same
		// number.
		string PONumber = "PO" + System.DateTime.Now.ToString("MMddyy");
		
		string errorMessage = "";
		VO9_PO_Create dialog = new VO9_PO_Create(this, PONumber, errorMessage);
		dialog.Visible = true;
	}
	
	/// <summary>
	/// Creates the PO as a text file named after the number padded to 8 characters plus ".VO9" in
	/// the data directory. If that file already exists, it reopens the dialog with an error and
	/// stops. For every part below its minimum counting on-order stock, it raises on-order by the
	/// quantity needed to reach the maximum, stamps the PO number and today's date, saves the
	/// record and writes one PO line. The listing goes to the GUI instead of being returned.
	/// </summary>
	public virtual void  POReorderReport_callback(string inPurchaseOrderNumber)
	{
		VO9_Bin Ixvovo_Bin = new VO9_Bin();
		
		string DateString = System.DateTime.Now.ToString("MM/dd/yy");
		
		string myDirectory = VO9_Files.Directory;
		// The same padded form is both the file name stem and the stamp on each record. The
		// check-in and undo code look for the stored stamp inside the upper-cased file name.
		string PONumber = inPurchaseOrderNumber.PadRight(8);

		string fileName = myDirectory + PONumber + ".VO9";
		
		// now, does this file already exist?
		if (System.IO.File.Exists(fileName))
		{
			string errorMessage = PONumber + " already exists.  Please use a unique number.";
			VO9_PO_Create dialog = new VO9_PO_Create(this, PONumber, errorMessage);
			dialog.Visible = true;
			return ;
		}
		
		
		// Lines end in CR LF, so each line is 15 + 3 + 2 = 20 bytes. EditBackorder reads the file
		// as 20-byte records on that basis.
		System.IO.StreamWriter myStreamWriter = System.IO.File.CreateText(fileName);
		myStreamWriter.NewLine = "\r\n";
		
		multiList1.Clear();
		int counter = 0;
		int quantityToOrder = 0;
		float extendedCost = 0;
		
		VO9_Part.openFile();
		VO9_Bin.openFile();
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(Ixvovo_Bin, i);			
			if ((Ixvovo_Bin.getOrderQty() + Ixvovo_Bin.getQty()) < Ixvovo_Bin.getMin())
			{
				myVO9_Part.setPartNumber(Ixvovo_Bin.getPartNumber());
				counter++;
				quantityToOrder = Ixvovo_Bin.getMax() - (Ixvovo_Bin.getOrderQty() +
					Ixvovo_Bin.getQty());
				
				string extendedCostString;
				if (VO9_Part.getPart(myVO9_Part))
				{
					extendedCost += myVO9_Part.getCostPrice(quantityToOrder) * quantityToOrder;
					extendedCostString = myVO9_Part.getExtendedCostPriceString(quantityToOrder);
				}
				else
				{
					extendedCostString = "NOT FOUND";
				}
				
				// update the stock record
				Ixvovo_Bin.setOrderQty((short) (quantityToOrder + Ixvovo_Bin.getOrderQty()));
				Ixvovo_Bin.ShortPO = PONumber;
				Ixvovo_Bin.ShortOrderDate = DateString;
				VO9_Bin.savePart(Ixvovo_Bin);
				
				//write to the PO file; 
				//-- don't use whitespace to separate the number of parts to order!!
				// We'll be looking for actual character positions in the file when grabbing data!
				myStreamWriter.WriteLine(Ixvovo_Bin.getPartNumber() + quantityToOrder.ToString().PadLeft(3));

                multiList1.Add(
					counter.ToString().PadLeft(4) + quantityToOrder.ToString().PadLeft(4) + ' ' +
					Ixvovo_Bin.getPartNumber().Trim().PadRight(15) + ' ' + Ixvovo_Bin.getBin() +
					Ixvovo_Bin.get4QtyString() +
					' ' + Ixvovo_Bin.get4MinString() +
					' ' + Ixvovo_Bin.get4MaxString() +
					' ' + Ixvovo_Bin.get4OrderQtyString() +
					' ' + Ixvovo_Bin.getPO() + ' ' + Ixvovo_Bin.getOrderDate() + ' ' +
					extendedCostString
					);
			}
		}
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		
		// The PO file is closed only after all stock records are saved, so on return both are
		// complete.
		myStreamWriter.Close();
		
		// The total uses the same 77-column alignment as POSuggestReorderReport, here through a
		// composite format width.
		multiList1.Add(String.Format("{0,77}", "--------"));
		multiList1.Add(String.Format("{0,77:F2}", extendedCost));
		
		myVO9_GUI.POReorderReport_return(multiList1);
	}
	
	
	//load the backorders window
	public virtual System.Collections.ArrayList EditBackorder(string inPartNumber)
	{
		// Reloads the PO file named by current_PO_FileName, which POEditBackorders must have set.
		// For the line whose part matches inPartNumber, it shows the backorder dialog and rewrites
		// that line's quantity in place. The file is read as 20-byte records: a 15-character part
		// number, a 3-digit quantity and CR LF. Lines whose part is not in the stock file are left
		// out of the listing but still use up their 20 bytes.
		VO9_Bin Ixvovo_Bin = new VO9_Bin();

		int counter = 0;
		float extendedCost = 0;
		float unitCost = 0;
		multiList1.Clear();
		
		// 20 bytes = 15 for the part number, 3 for the quantity and 2 for the line end.
		int recSize = 20;
		byte[] myBytes = new byte[recSize];
		System.IO.FileStream fileStream;
		try
		{
			// ReadWrite access and sharing are needed for the in-place rewrite below. An
			// IOException while opening returns the cleared list.
			fileStream = new System.IO.FileStream(current_PO_FileName, System.IO.FileMode.Open,
				FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
		}
		catch (System.IO.IOException)
		{
			return multiList1;
		}
    	
		VO9_Bin.openFile();
		VO9_Part.openFile();
		while (fileStream.Position < fileStream.Length)
		{
			fileStream.Read(myBytes, 0, recSize);
			Ixvovo_Bin.setPartNumber(ascii.GetString(myBytes, 0, 15));
			counter++;
			string qty1 = ascii.GetString(myBytes, 15, 3);
			int qty = Int32.Parse(qty1);
			// newOrderQty starts as this line's own quantity, so lines that are not edited add
			// their file quantity to the total.
			newOrderQty = qty;
            string extendedCostString;

			if (VO9_Bin.getPart(Ixvovo_Bin, false))
			{
				myVO9_Part.setPartNumber(Ixvovo_Bin.getPartNumber());
				if (VO9_Part.getPart(myVO9_Part))
				{
					unitCost = myVO9_Part.getCostPrice();
					// Trimming both sides lets an entered number match the padded part number
					// stored in the file.
					if (inPartNumber.Trim().Equals(Ixvovo_Bin.getPartNumber().Trim()))
					{
						VO9_PO_BackOrder myVO9_PO_BackOrder = new VO9_PO_BackOrder(this, current_PO_FileName, Ixvovo_Bin.getPO(), inPartNumber, myVO9_Part.getDescription(), Ixvovo_Bin.getBin(), Ixvovo_Bin.OrderQtyString, qty.ToString());
						if (myVO9_PO_BackOrder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							// A negative quantity from the dialog is stored as 0.
							if (newOrderQty < 0)
							{
								newOrderQty = 0;
							}
							string quantity = newOrderQty.ToString().PadLeft(3);
							if (!quantity.Equals(qty1))
							{
								// After the 20-byte read, the stream sits at the next record.
								// Stepping back 5 bytes lands on the quantity at offset 15,
								// writing 3 bytes moves to offset 18, and skipping 2 passes the
								// line end, so the loop resumes at the next record. The write
								// happens only when the padded text differs from the original.
								fileStream.Seek(- 5, System.IO.SeekOrigin.Current);
								fileStream.Write(ascii.GetBytes(quantity), 0, 3);
								fileStream.Seek(2, System.IO.SeekOrigin.Current);
							}
						}
						myVO9_PO_BackOrder.Dispose();
					}
					// This uses the base cost price, not the quantity-dependent one used when the
					// PO was created.
					extendedCost += unitCost * newOrderQty;
					extendedCostString = myVO9_Part.getShortCostPriceString();
				}
				else
				{
                    unitCost = 0;
					extendedCostString = "NOT FOUND";
				}

                multiList1.Add(
					counter.ToString().PadLeft(4) + newOrderQty.ToString().PadLeft(4) + ' ' +
					Ixvovo_Bin.getPartNumber().Trim().PadRight(15) + ' ' + Ixvovo_Bin.getBin() +
					Ixvovo_Bin.get4QtyString() +
					' ' + Ixvovo_Bin.get4MinString() +
					' ' + Ixvovo_Bin.get4MaxString() +
					Ixvovo_Bin.get4OrderQtyString() + "  " + 
					Ixvovo_Bin.getPO() + ' ' + Ixvovo_Bin.getOrderDate() + ' ' +
					extendedCostString
					);
			}
		}

        fileStream.Close();
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		
		return multiList1;
	}
	
    //sets our local variable so after the user enters it, we can store it in
    //the appropriate file
	public virtual void  POEditBackorders_setQuantity(int inQty)
	{
		newOrderQty = inQty;
	}

	public virtual System.Collections.ArrayList POEditBackorders(string inFileName)
	{
		// The path is remembered here for a later EditBackorder call.
		current_PO_FileName = inFileName;
        VO9_Bin Ixvovo_Bin = new VO9_Bin();

		int counter = 0;
		float extendedCost = 0;
		float unitCost = 0;
		multiList1.Clear();
		
		string myLine;
		System.IO.StreamReader myReader;
		try
		{
			// A missing file raises a subtype of IOException, so it yields an empty list rather
			// than an error.
			myReader = new System.IO.StreamReader(current_PO_FileName);
		}
		catch (System.IO.IOException)
		{
			return multiList1;
		}
		
		VO9_Bin.openFile();
		VO9_Part.openFile();
		myLine = myReader.ReadLine();
		
		while (myLine != null)
		{
			// Parsing is by column: characters 0 to 14 are the part number and 15 to 17 the
			// quantity. A shorter line or a non-numeric quantity makes Substring or Parse throw.
			Ixvovo_Bin.setPartNumber(myLine.Substring(0, 15));
			counter++;
			string qty1 = myLine.Substring(15, 3);
			int qty = Int32.Parse(qty1);
			string extendedCostString;

			// PO lines whose part is not in the stock file produce no output line, but they still
			// advance the counter.
			if (VO9_Bin.getPart(Ixvovo_Bin, false))
			{
				myVO9_Part.setPartNumber(Ixvovo_Bin.getPartNumber());
				if (VO9_Part.getPart(myVO9_Part))
				{
					unitCost = myVO9_Part.getCostPrice();
					extendedCost += unitCost * qty;
					extendedCostString = myVO9_Part.getShortCostPriceString();
				}
				else
				{
					unitCost = 0;
					extendedCostString = "NOT FOUND";
				}

                multiList1.Add(
					counter.ToString().PadLeft(4) + qty.ToString().PadLeft(4) + ' ' +
					Ixvovo_Bin.getPartNumber().PadRight(15) + ' ' + Ixvovo_Bin.getBin() +
					Ixvovo_Bin.get4QtyString() +
				    ' ' + Ixvovo_Bin.get4MinString() +
				    ' ' + Ixvovo_Bin.get4MaxString() +
				    Ixvovo_Bin.get4OrderQtyString() + "  " +
                    Ixvovo_Bin.getPO() + ' ' + Ixvovo_Bin.getOrderDate() + ' ' + extendedCostString);
			}

			myLine = myReader.ReadLine();
		}

        myReader.Close();
		VO9_Bin.closeFile();
		VO9_Part.closeFile();

		return multiList1;
	}
	
	/// <summary>
	/// Receives a whole PO file into stock, then deletes the file. For each stocked part, it
	/// recalculates average cost using the quantity-dependent cost price (0 when the part is not in
	/// the price file), adds the quantity to on-hand, subtracts it from on-order and saves the
	/// record. The listing ends with the extended-cost total.
	/// </summary>
	public virtual System.Collections.ArrayList POBatchCheckin(string inFileName)
	{
        VO9_Bin Ixvovo_Bin = new VO9_Bin();

		int counter = 0;
		float extendedCost = 0;
		float unitCost = 0;
		multiList1.Clear();

		string myLine;
		System.IO.StreamReader myReader;
		try
		{
			myReader = new System.IO.StreamReader(inFileName);
		}
		catch (System.IO.IOException)
		{
			return multiList1;
		}
		
		VO9_Bin.openFile();
		VO9_Part.openFile();
		myLine = myReader.ReadLine();
		
		while (myLine != null)
		{
			Ixvovo_Bin.setPartNumber(myLine.Substring(0, 15));
			counter++;
			string qty1 = myLine.Substring(15, 3);
			// Parsed as short to match the setters for quantity and on-order.
			short qty = Int16.Parse(qty1);
			string extendedCostString;

			if (VO9_Bin.getPart(Ixvovo_Bin, false))
			{
				myVO9_Part.setPartNumber(Ixvovo_Bin.getPartNumber());
				if (VO9_Part.getPart(myVO9_Part))
				{
					unitCost = myVO9_Part.getCostPrice(qty);
					extendedCost += unitCost * qty;
					extendedCostString = myVO9_Part.getExtendedCostPriceString(qty);
				}
				else
				{
					unitCost = 0;
					extendedCostString = "NOT FOUND";
				}
				
				//recalculate average cost and qty
				Ixvovo_Bin.recalculateAverageCost(qty, unitCost);
				Ixvovo_Bin.setQty((short) (Ixvovo_Bin.getQty() + qty));
				// The stamp is cleared only when the file name contains it and this line covers
				// all that is on order. Example: on order 10, receiving 10 from its own PO clears
				// the stamp and leaves 0, while receiving 4 leaves 6 and keeps the stamp.
				if (inFileName.ToUpper().LastIndexOf(Ixvovo_Bin.getPO()) != - 1 && Ixvovo_Bin.getOrderQty() == qty)
				{
					Ixvovo_Bin.setPO("        ");
				}
				Ixvovo_Bin.setOrderQty((short) (Ixvovo_Bin.getOrderQty() - qty));
				VO9_Bin.savePart(Ixvovo_Bin);

				multiList1.Add(
					counter.ToString().PadLeft(4) + qty.ToString().PadLeft(4) + ' ' +
					Ixvovo_Bin.getPartNumber().PadRight(15) + ' ' + Ixvovo_Bin.getBin() +
					Ixvovo_Bin.get4QtyString() +
					' ' + Ixvovo_Bin.get4MinString() +
					' ' + Ixvovo_Bin.get4MaxString() +
					Ixvovo_Bin.get4OrderQtyString() + ' ' + Ixvovo_Bin.getPO() + ' ' +
					Ixvovo_Bin.getOrderDate() + extendedCostString
					);
			}

			myLine = myReader.ReadLine();
		}

        myReader.Close();
		VO9_Bin.closeFile();
		VO9_Part.closeFile();

		// After deletion, running the same path again finds no file and returns an empty list.
		System.IO.File.Delete(inFileName);

		// Rule and total are right-aligned to 75 columns.
		multiList1.Add(String.Format("{0,75}", "--------"));
		multiList1.Add(String.Format("{0,75:F2}", extendedCost));
		
		return multiList1;
	}
	
	
	/// <summary>
	/// Lists a PO file and then deletes it. With undo true, each stocked part also has the line
	/// quantity subtracted from on-order, and its PO stamp is cleared when the file name contains
	/// it. With undo false, the stock records are not changed and only the file is removed.
	/// </summary>
	public virtual System.Collections.ArrayList POBatchDelete(string inFileName, bool undo)
	{
		VO9_Bin Ixvovo_Bin = new VO9_Bin();

		int counter = 0;
		float extendedCost = 0;
		multiList1.Clear();

		string myLine;
		System.IO.StreamReader myReader;
		try
		{
			myReader = new System.IO.StreamReader(inFileName);
		}
		catch (System.IO.IOException)
		{
			return multiList1;
		}
		
		VO9_Bin.openFile();
		VO9_Part.openFile();
		myLine = myReader.ReadLine();
		string extendedCostString;
		while (myLine != null)
		{
			Ixvovo_Bin.setPartNumber(myLine.Substring(0, 15));
			counter++;
			string qty1 = myLine.Substring(15, 3);
			int tempQty = Int32.Parse(qty1);
			
			if (VO9_Bin.getPart(Ixvovo_Bin, false))
			{
				if (undo == true)
				{
					// Unlike check-in, the stamp is cleared here regardless of how much remains on
					// order.
					if (inFileName.ToUpper().LastIndexOf(Ixvovo_Bin.getPO()) != - 1)
					{
						Ixvovo_Bin.setPO("        ");
					}
					Ixvovo_Bin.setOrderQty((short) (Ixvovo_Bin.getOrderQty() - tempQty));
					VO9_Bin.savePart(Ixvovo_Bin);
				}
				
				myVO9_Part.setPartNumber(Ixvovo_Bin.getPartNumber());
				if (VO9_Part.getPart(myVO9_Part))
				{
					extendedCost += myVO9_Part.getCostPrice(tempQty) * tempQty;
					extendedCostString = myVO9_Part.getExtendedCostPriceString(tempQty);
				}
				else
				{
					extendedCostString = "NOT FOUND";
				}

                multiList1.Add(
					counter.ToString().PadLeft(4) + tempQty.ToString().PadLeft(4) + ' ' +
					Ixvovo_Bin.getPartNumber().PadRight(15) + ' ' + Ixvovo_Bin.getBin() +
					Ixvovo_Bin.get4QtyString() +
					' ' + Ixvovo_Bin.get4MinString() +
					' ' + Ixvovo_Bin.get4MaxString() +
					Ixvovo_Bin.get4OrderQtyString() + "  " +
					Ixvovo_Bin.getPO() + ' ' + Ixvovo_Bin.getOrderDate() + extendedCostString
				    );
			}

			myLine = myReader.ReadLine();
		}

        myReader.Close();
		VO9_Bin.closeFile();
		VO9_Part.closeFile();

		System.IO.File.Delete(inFileName);

		multiList1.Add(String.Format("{0,76}", "--------"));
		multiList1.Add(String.Format("{0,76:F2}", extendedCost));

		return multiList1;
	}
	
	
	/// <summary>
	/// Lists real stock records with a positive on-order quantity, numbered from 1.
	/// </summary>
	public virtual System.Collections.ArrayList POPartsOnOrder()
	{
		multiList1.Clear();
		int counter = 0;

		VO9_Bin.openFile();
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(myVO9_Bin, i);			
			if ((myVO9_Bin.getOrderQty()) > 0)
			{
				counter++;

				multiList1.Add(
					counter.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate()
					);
			}
		}
		VO9_Bin.closeFile();
		return multiList1;
	}


	/// <summary>
	/// The QTYYTD reports share one line format and differ only in their filter on on-hand quantity
	/// and YTD. This one keeps parts with quantity exactly 0.
	/// </summary>
	public virtual System.Collections.ArrayList QTYYTDZeroQTY()
	{
		int counter = 0;
		multiList1.Clear();

		VO9_Bin.openFile();
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(myVO9_Bin, i);			
			if ((myVO9_Bin.getQty()) == 0)
			{
				counter++;
				multiList1.Add(
					counter.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
		}
		VO9_Bin.closeFile();
		return multiList1;
	}

	/// <summary>
	/// Keeps every part with non-zero quantity, negative ones included.
	/// </summary>
	public virtual System.Collections.ArrayList QTYYTDQTY()
	{
		int counter = 0;
		multiList1.Clear();

		VO9_Bin.openFile();
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(myVO9_Bin, i);
			if ((myVO9_Bin.getQty()) != 0)
			{
				counter++;
				multiList1.Add(
					counter.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
		}
		VO9_Bin.closeFile();
		return multiList1;
	}

	/// <summary>
	/// Keeps parts whose YTD is exactly 0.
	/// </summary>
	public virtual System.Collections.ArrayList QTYYTDZeroYTD()
	{
		int counter = 0;
		multiList1.Clear();

		VO9_Bin.openFile();
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(myVO9_Bin, i);			
			if ((myVO9_Bin.YTD) == 0)
			{
				counter++;
				multiList1.Add(
					counter.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
		}
		VO9_Bin.closeFile();
		return multiList1;
	}

	/// <summary>
	/// Keeps parts whose YTD is non-zero.
	/// </summary>
	public virtual System.Collections.ArrayList QTYYTDYTD()
	{
		int counter = 0;
		multiList1.Clear();

		VO9_Bin.openFile();
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(myVO9_Bin, i);			
			if ((myVO9_Bin.YTD) != 0)
			{
				counter++;
				multiList1.Add(
					counter.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
		}
		VO9_Bin.closeFile();
		return multiList1;
	}


	/// <summary>
	/// Keeps parts where both quantity and YTD are 0.
	/// </summary>
	public virtual System.Collections.ArrayList QTYYTDZeroQTYZeroYTD()
	{
		int counter = 0;
		multiList1.Clear();

		VO9_Bin.openFile();
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(myVO9_Bin, i);			
			if ((myVO9_Bin.getQty()) == 0 && (myVO9_Bin.YTD) == 0)
			{
				counter++;
				multiList1.Add(
					counter.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
		}
		VO9_Bin.closeFile();
		return multiList1;
	}
	/// <summary>
	/// Keeps parts with zero quantity that still had activity this year.
	/// </summary>
	public virtual System.Collections.ArrayList QTYYTDZeroQTYNonZeroYTD()
	{
		int counter = 0;
		multiList1.Clear();

		VO9_Bin.openFile();
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(myVO9_Bin, i);			
			if ((myVO9_Bin.getQty()) == 0 && (myVO9_Bin.YTD) != 0)
			{
				counter++;
				multiList1.Add(
					counter.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
		}
		VO9_Bin.closeFile();
		return multiList1;
	}
	/// <summary>
	/// Keeps parts on hand with no YTD activity.
	/// </summary>
	public virtual System.Collections.ArrayList QTYYTDNonZeroQTYZeroYTD()
	{
		int counter = 0;
		multiList1.Clear();

		VO9_Bin.openFile();
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(myVO9_Bin, i);			
			if ((myVO9_Bin.getQty()) != 0 && (myVO9_Bin.YTD) == 0)
			{
				counter++;
				multiList1.Add(
					counter.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
		}
		VO9_Bin.closeFile();
		return multiList1;
	}
	/// <summary>
	/// Keeps parts with both a non-zero quantity and non-zero YTD.
	/// </summary>
	public virtual System.Collections.ArrayList QTYYTDNonZeroQTYNonZeroYTD()
	{
		int counter = 0;
		multiList1.Clear();

		VO9_Bin.openFile();
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(myVO9_Bin, i);			
			if ((myVO9_Bin.getQty()) != 0 && (myVO9_Bin.YTD) != 0)
			{
				counter++;
				multiList1.Add(
					counter.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
		}
		VO9_Bin.closeFile();
		return multiList1;
	}

	/// <summary>
	/// Prints one summary line per real stock record, in the both-files form when the part is in
	/// the price file and in the label form otherwise. The image file is opened for the picture
	/// flag.
	/// </summary>
	public virtual System.Collections.ArrayList StockAll()
	{
		multiList1.Clear();

        VO9_Part.openFile();
        VO9_Bin.openFile();
        Xref_MGF.openFile();

        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 1;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords() - 2;
		ProgressBarGUI.Show();

		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
            ProgressBarGUI.Value = i;
			VO9_Bin.getPart(myVO9_Bin, i);
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			if (VO9_Part.getPart(myVO9_Part))
			{
				line1_VO9_AND_BIN(myVO9_Part, myVO9_Bin, true);
			}
			else
			{
				line1_NOVO9_AND_BIN(myVO9_Bin, true);
			}
		}
		
        ProgressBarGUI.Dispose();
		
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		Xref_MGF.closeFile();
		
		return multiList1;
	}

	/// <summary>
	/// Same as StockAll plus four detail lines and a blank separator per part, so each part takes
	/// six lines.
	/// </summary>
	public virtual System.Collections.ArrayList StockAllDetails()
	{
		multiList1.Clear();

        VO9_Part.openFile();
		VO9_Bin.openFile();
        Xref_MGF.openFile();

        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 1;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords() - 2;
		ProgressBarGUI.Show();

		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
            ProgressBarGUI.Value = i;
			VO9_Bin.getPart(myVO9_Bin, i);
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			if (VO9_Part.getPart(myVO9_Part))
			{
				line1_VO9_AND_BIN(myVO9_Part, myVO9_Bin, true);
				lines2thru5_VO9_AND_BIN(myVO9_Part, myVO9_Bin);
			}
			else
			{
				line1_NOVO9_AND_BIN(myVO9_Bin, true);
				lines2thru5_NOVO9_AND_BIN(myVO9_Bin);
			}
			multiList1.Add("");
		}
		
        ProgressBarGUI.Dispose();
		
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		Xref_MGF.closeFile();
		return multiList1;
	}

	/// <summary>
	/// Lists each stocked part with its average cost. The description is shown when the part is
	/// known, and quantity and YTD are padded to 5.
	/// </summary>
	public virtual System.Collections.ArrayList StockAllAvgCost()
	{
		multiList1.Clear();
		
        VO9_Part.openFile();
        VO9_Bin.openFile();

        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 1;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords() - 2;
		ProgressBarGUI.Show();

		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
            ProgressBarGUI.Value = i;
			VO9_Bin.getPart(myVO9_Bin, i);
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			if (VO9_Part.getPart(myVO9_Part))
			{
				multiList1.Add(myVO9_Bin.getPartNumber().PadRight(15) + ' ' + myVO9_Part.getDescription() + ' ' + myVO9_Bin.get8AvgCostString() + ' ' + myVO9_Bin.getBin() + "  " + myVO9_Bin.getQtyString().PadLeft(5) + myVO9_Bin.getYTDString().PadLeft(5));
			}
			else
			{
				multiList1.Add(myVO9_Bin.getPartNumber() + ' ' + "NOT IN VOLVO PRICE BOOK       " + ' ' + myVO9_Bin.get8AvgCostString() + ' ' + myVO9_Bin.getBin() + "  " + myVO9_Bin.getQtyString().PadLeft(5) + myVO9_Bin.getYTDString().PadLeft(5));
			}
		}
        
		ProgressBarGUI.Dispose();
		
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		return multiList1;
	}
	


	/// <summary>
	/// Same layout with the price file's cost in place of average cost. Parts not in that file get
	/// a blank cost column and narrower quantity and YTD fields of 4 with separating blanks.
	/// </summary>
	public virtual System.Collections.ArrayList StockAllRepCost()
	{
		multiList1.Clear();

        VO9_Part.openFile();
		VO9_Bin.openFile();

        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 1;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords() - 2;
		ProgressBarGUI.Show();

		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
            ProgressBarGUI.Value = i;
			VO9_Bin.getPart(myVO9_Bin, i);
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			if (VO9_Part.getPart(myVO9_Part))
			{
				multiList1.Add(myVO9_Bin.getPartNumber().PadRight(15) + ' ' + myVO9_Part.getDescription() + ' ' + myVO9_Part.getShortCostPriceString() + ' ' + myVO9_Bin.getBin() + "  " + myVO9_Bin.getQtyString().PadLeft(5) + myVO9_Bin.getYTDString().PadLeft(5));
			}
			else
			{
				multiList1.Add(myVO9_Bin.getPartNumber() + ' ' + "NOT IN VOLVO PRICE BOOK       " + ' ' + "        " + ' ' + myVO9_Bin.getBin() + ' ' + ' ' + myVO9_Bin.getQtyString().PadLeft(4) + ' ' + myVO9_Bin.getYTDString().PadLeft(4));
			}
		}
        
		ProgressBarGUI.Dispose();
		
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		return multiList1;
	}
	
	/// <summary>
	/// Valuation report. For each real stock record, it adds quantity times four unit values:
	/// average cost, price-file cost, list price, and custom price from list. For each year index 0
	/// to 9, it adds that year's figure times the same four values. Warning lines for parts needing
	/// attention come first, then the summary tables.
	/// </summary>
	public virtual System.Collections.ArrayList StockAllCalValue()
	{
		double totalAverageCost = 0;
		double totalVolvoCost = 0;
		double totalVolvoList = 0;
		double totalDealerList = 0;
		
		int totalPartsSold = 0;
		int uniquePartNumbersSold = 0;
		int missingFromMFGPriceBook = 0;
		int errorCountAverageCost = 0;
		int errorCountVolvoCost = 0;
		int errorCountVolvoList = 0;
		int errorCountDealerList = 0;

        // Index 0 feeds the current-year column, and indexes 1 to 9 feed the YEAR-1 to YEAR-9
        // columns.
        double[] totals1 = new double[10];
        double[] totals2 = new double[10];
        double[] totals3 = new double[10];
        double[] totals4 = new double[10];

		for (int j = 0; j < 10; j++)
		{
			totals1[j] = 0.0;
			totals2[j] = 0.0;
			totals3[j] = 0.0;
			totals4[j] = 0.0;
		}

		multiList1.Clear();
		VO9_Part.openFile();
		VO9_Bin.openFile();
        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		// The bar's maximum is one above the last index the loop reaches.
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords() - 1;
		ProgressBarGUI.Show();

		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
            ProgressBarGUI.Value = i;
			VO9_Bin.getPart(myVO9_Bin, i);

			//part, year-1, total this year
			if (myVO9_Bin.YTD != 0)
			{
				totalPartsSold += myVO9_Bin.YTD;
				uniquePartNumbersSold++;
			}
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			if (VO9_Part.getPart(myVO9_Part))
			{
				//check for error
				if (myVO9_Bin.getAvgCost() < 0.005)
				{
					multiList1.Add(myVO9_Bin.getPartNumber() + "  Average cost needs to be set.");
					errorCountAverageCost++;
				}
				totalAverageCost += myVO9_Bin.getQty()  * myVO9_Bin.getAvgCost();
				totalVolvoCost += myVO9_Bin.getQty()  * myVO9_Part.getCostPrice();
				totalVolvoList += myVO9_Bin.getQty()  * myVO9_Part.getListPrice();
				totalDealerList += myVO9_Bin.getQty() * VO9_Files.getCustomPrice(myVO9_Part.getListPrice());
				
				//analyze the loop per year for data
				for (int j = 0; j < 10; j++)
				{
					totals1[j] = totals1[j] + (myVO9_Bin.getYear(j) * myVO9_Bin.getAvgCost());
					totals2[j] = totals2[j] + (myVO9_Bin.getYear(j) * myVO9_Part.getCostPrice());
					totals3[j] = totals3[j] + (myVO9_Bin.getYear(j) * myVO9_Part.getListPrice());
					totals4[j] = totals4[j] + (myVO9_Bin.getYear(j) * VO9_Files.getCustomPrice(myVO9_Part.getListPrice()));
				}
			}
			else
			{
				//the part couldn't be found in the MFG price file
				missingFromMFGPriceBook++;
				//check for error
				if (myVO9_Bin.getAvgCost() < 0.005)
				{
					multiList1.Add(myVO9_Bin.getPartNumber() + "  not found in pricebook.  Average cost needs to be set.");
					errorCountAverageCost++;
				}
				else
				{
					multiList1.Add(myVO9_Bin.getPartNumber() + "  not found in pricebook.  Average cost used for calculations.");
				}
				totalAverageCost += myVO9_Bin.getQty()  * myVO9_Bin.getAvgCost();
				// Without price-file data, average cost stands in for cost and twice average cost
				// for list. For example, an average of 4.00 gives list 8.00, and the custom price
				// is computed from 8.00.
				totalVolvoCost += myVO9_Bin.getQty()  * myVO9_Bin.getAvgCost();
				totalVolvoList += myVO9_Bin.getQty()  * (myVO9_Bin.getAvgCost() * 2);
				totalDealerList += myVO9_Bin.getQty() * VO9_Files.getCustomPrice(myVO9_Bin.getAvgCost() * 2);
				
				//analyze the loop per year for data
				//we don't have mfg cost - use average cost, and twice the average cost as list
				for (int k = 0; k < 10; k++)
				{
					totals1[k] = totals1[k] + (myVO9_Bin.getYear(k) * myVO9_Bin.getAvgCost());
					totals2[k] = totals2[k] + (myVO9_Bin.getYear(k) * myVO9_Bin.getAvgCost());
					totals3[k] = totals3[k] + (myVO9_Bin.getYear(k) * myVO9_Bin.getAvgCost() * 2);
					totals4[k] = totals4[k] + (myVO9_Bin.getYear(k) * VO9_Files.getCustomPrice(myVO9_Bin.getAvgCost() * 2));
				}
			}
		}
		
        ProgressBarGUI.Dispose();
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		
		multiList1.Add("");
        multiList1.Add("The following calculations are subject to the accuracy of the MFG data");
        multiList1.Add("as well as the accuracy of your inventory records, including average cost.");
        multiList1.Add("");
        multiList1.Add("This year, " + totalPartsSold + " parts were sold by " + uniquePartNumbersSold + " different part numbers.");
        multiList1.Add("There are " + missingFromMFGPriceBook + " parts in inventory that are not in the MFG book.");
        multiList1.Add("");
        multiList1.Add("                     CURRENT   THIS YEARS       ");
        multiList1.Add("CATEGORY           INVENTORY     ACTIVITY ERRORS");
        multiList1.Add("--------------- ------------ ------------ ------");
        // Column 0 of each totals array is this year's activity, placed next to the inventory
        // value.
        multiList1.Add(String.Format("Average cost    {0,12:F2} {1,12:F2} {2,6}", totalAverageCost, totals1[0], errorCountAverageCost));
        multiList1.Add(String.Format("Volvo cost      {0,12:F2} {1,12:F2} {2,6}", totalVolvoCost, totals2[0], errorCountVolvoCost));
        multiList1.Add(String.Format("Volvo list      {0,12:F2} {1,12:F2} {2,6}", totalVolvoList, totals3[0], errorCountVolvoList));
        multiList1.Add(String.Format("Dealership list {0,12:F2} {1,12:F2} {2,6}", totalDealerList, totals4[0], errorCountDealerList));
        multiList1.Add("");
        multiList1.Add("                      YEAR-1       YEAR-2       YEAR-3");
        multiList1.Add("CATEGORY            ACTIVITY     ACTIVITY     ACTIVITY");
        multiList1.Add("--------------- ------------ ------------ ------------");
        multiList1.Add(String.Format("Average cost    {0,12:F2} {1,12:F2} {2,12:F2}", totals1[1], totals1[2], totals1[3]));
        multiList1.Add(String.Format("Volvo cost      {0,12:F2} {1,12:F2} {2,12:F2}", totals2[1], totals2[2], totals2[3]));
        multiList1.Add(String.Format("Volvo list      {0,12:F2} {1,12:F2} {2,12:F2}", totals3[1], totals3[2], totals3[3]));
        multiList1.Add(String.Format("Dealership list {0,12:F2} {1,12:F2} {2,12:F2}", totals4[1], totals4[2], totals4[3]));
        multiList1.Add("");
        multiList1.Add("                      YEAR-4       YEAR-5       YEAR-6");
        multiList1.Add("CATEGORY            ACTIVITY     ACTIVITY     ACTIVITY");
        multiList1.Add("--------------- ------------ ------------ ------------");
        multiList1.Add(String.Format("Average cost    {0,12:F2} {1,12:F2} {2,12:F2}", totals1[4], totals1[5], totals1[6]));
        multiList1.Add(String.Format("Volvo cost      {0,12:F2} {1,12:F2} {2,12:F2}", totals2[4], totals2[5], totals2[6]));
        multiList1.Add(String.Format("Volvo list      {0,12:F2} {1,12:F2} {2,12:F2}", totals3[4], totals3[5], totals3[6]));
        multiList1.Add(String.Format("Dealership list {0,12:F2} {1,12:F2} {2,12:F2}", totals4[4], totals4[5], totals4[6]));
        multiList1.Add("");
        multiList1.Add("                      YEAR-7       YEAR-8       YEAR-9");
        multiList1.Add("CATEGORY            ACTIVITY     ACTIVITY     ACTIVITY");
        multiList1.Add("--------------- ------------ ------------ ------------");
        multiList1.Add(String.Format("Average cost    {0,12:F2} {1,12:F2} {2,12:F2}", totals1[7], totals1[8], totals1[9]));
        multiList1.Add(String.Format("Volvo cost      {0,12:F2} {1,12:F2} {2,12:F2}", totals2[7], totals2[8], totals2[9]));
        multiList1.Add(String.Format("Volvo list      {0,12:F2} {1,12:F2} {2,12:F2}", totals3[7], totals3[8], totals3[9]));
        multiList1.Add(String.Format("Dealership list {0,12:F2} {1,12:F2} {2,12:F2}", totals4[7], totals4[8], totals4[9]));
		return multiList1;
	}
	
	/// <summary>
	/// Shifts each record's ten yearly figures up one slot (9 takes 8, down to 1 taking 0) and sets
	/// slot 0 to 0, which drops the old slot 9. Going from 9 downward copies each value before it
	/// is overwritten. Records are saved without a new timestamp.
	/// </summary>
	public virtual void  StockRotateYTD()
	{
		VO9_Bin.openFile();
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(myVO9_Bin, i);
			for (int j = 9; j > 0; j--)
			{
				myVO9_Bin.setYear(j, myVO9_Bin.getYear(j - 1));
			}
			myVO9_Bin.setYear(0, (short) 0);
			VO9_Bin.savePartWithoutTimestamp(myVO9_Bin);
		}
		VO9_Bin.closeFile();
	}

	/// <summary>
	/// Lists stocked parts that are in the price file and are neither superseded nor flagged NA.
	/// </summary>
	public virtual System.Collections.ArrayList StockPriced()
	{
		multiList1.Clear();

        VO9_Part.openFile();
        VO9_Bin.openFile();
        Xref_MGF.openFile();

        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 1;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords() - 2;
		ProgressBarGUI.Show();

		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
            ProgressBarGUI.Value = i;
			VO9_Bin.getPart(myVO9_Bin, i);
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			if (VO9_Part.getPart(myVO9_Part))
			{
				if (!myVO9_Part.Superseded && !myVO9_Part.NA)
				{
					line1_VO9_AND_BIN(myVO9_Part, myVO9_Bin, true);
				}
			}
		}
		
        ProgressBarGUI.Dispose();
		
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		Xref_MGF.closeFile();
		
		return multiList1;
	}
	
	/// <summary>
	/// Lists stocked parts whose price-file description contains "-&gt;".
	/// </summary>
	public virtual System.Collections.ArrayList StockSS()
	{
		multiList1.Clear();

        VO9_Part.openFile();
        VO9_Bin.openFile();
        Xref_MGF.openFile();

        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 1;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords() - 2;
		ProgressBarGUI.Show();

		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
            ProgressBarGUI.Value = i;
			VO9_Bin.getPart(myVO9_Bin, i);
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			if (VO9_Part.getPart(myVO9_Part))
			{
				if (myVO9_Part.getDescription().IndexOf("->") >= 0)
				{
					line1_VO9_AND_BIN(myVO9_Part, myVO9_Bin, true);
				}
			}
		}
		
        ProgressBarGUI.Dispose();
		
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		Xref_MGF.closeFile();
		
		return multiList1;
	}
	
	/// <summary>
	/// Lists stocked parts whose price-file description contains "NLA".
	/// </summary>
	public virtual System.Collections.ArrayList StockObsolete()
	{
		multiList1.Clear();
		
        VO9_Part.openFile();
        VO9_Bin.openFile();
        Xref_MGF.openFile();

        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 1;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords() - 2;
		ProgressBarGUI.Show();

		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
            ProgressBarGUI.Value = i;
			VO9_Bin.getPart(myVO9_Bin, i);
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			if (VO9_Part.getPart(myVO9_Part))
			{
				if (myVO9_Part.getDescription().Contains("NLA"))
				{
					line1_VO9_AND_BIN(myVO9_Part, myVO9_Bin, true);
				}
			}
		}
		
        ProgressBarGUI.Dispose();

		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		Xref_MGF.closeFile();
		
		return multiList1;
	}	
	
	/// <summary>
	/// Lists stock parts ordered by bin, limited to MinBin through MaxBin inclusive. Each real
	/// stock record is fetched as raw bytes through getBinSort. VO9_SortBinComparer sorts on bytes
	/// 15 to 20, the bin field, alone. Array.Sort is not stable, so parts that share a bin come out
	/// in no set order. Each in-range entry is then looked up by part number to build its summary
	/// line.
	/// </summary>
	public virtual System.Collections.ArrayList StockSortBin(bool showQty, bool rightJustify, string MinBin, string MaxBin)
	{       
		multiList1.Clear();

        VO9_Part.openFile();
        VO9_Bin.openFile();
        Xref_MGF.openFile();

        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords();
		ProgressBarGUI.Step = 1;
		ProgressBarGUI.Minimum2 = 0;
		// The second bar counts both the fill pass and the output pass, so its maximum is twice
		// the record count.
		ProgressBarGUI.Maximum2 = (int) VO9_Bin.NumRecords() * 2;
		ProgressBarGUI.Step2 = 1;
		ProgressBarGUI.Visible2 = true;
		ProgressBarGUI.Show();

		// One slot per real stock record; slot i holds stock record i+1.
		byte[][] myBytes = new byte[(int) VO9_Bin.NumRecords() - 2][];

		if (rightJustify)
		{
			//if right justified, remove extraneous spaces to right...
			//put in format xxxxNN, where xxxx and NN are alpha and numeric portions,
			//so that sorting will work ok.  E.g.
			//
			//A1   becomes   A    1
			//GRP A2         GRP   2
			//A10            A    10
			//STOCK A20      STOCK 20
            
			//following MinBin/MaxBin are adjusted so they have same right justification
			//as bin location - so MinBin A1 becomes A    1, MinBin GRP A2 becomes GRP   2
			MinBin = MinBin.Trim().PadLeft(6);
			MaxBin = MaxBin.Trim().PadLeft(6);
			
			//we have to sort the data - but only getting bin location field, not part number
			//to sort
			
			//getBinSort gets record, and padleft()s the bin location

			for (int i = 0; i < VO9_Bin.NumRecords() - 2; i++)
			{
                ProgressBarGUI.step();
                ProgressBarGUI.step2();
				myBytes[i] = VO9_Bin.getBinSort(i + 1);

				//take bytes 15-20, which is where the bin location
				//begins, get string, trim, pad to 6 places, and code into bytes.
				{
					byte[] tempByteArray;
					// Example: bins "A10" and "A2" become "   A10" and "    A2". A blank sorts
					// before a letter, so A2 now comes before A10, the reverse of their
					// left-aligned order.
					tempByteArray = ascii.GetBytes(
						ascii.GetString(myBytes[i], 15, 6).Trim().PadLeft(6));
					// Only the six bin bytes are replaced. The part number in bytes 0 to 14 stays
					// as read, for the lookup after sorting.
					myBytes[i][15] = tempByteArray[0];
					myBytes[i][16] = tempByteArray[1];
					myBytes[i][17] = tempByteArray[2];
					myBytes[i][18] = tempByteArray[3];
					myBytes[i][19] = tempByteArray[4];
					myBytes[i][20] = tempByteArray[5];
				}
			}
		}
		else
		{
			for (int i = 0; i < VO9_Bin.NumRecords() - 2; i++)
			{
                ProgressBarGUI.step();
                ProgressBarGUI.step2();
                myBytes[i] = VO9_Bin.getBinSort(i + 1);
			}
		}
		
		VO9_SortBinComparer bAComparer = new VO9_SortBinComparer();

		System.Array.Sort(myBytes, bAComparer);

        // i runs from 1 to the real record count and reads slot i-1, matching the offset used when
        // filling.
        for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
            ProgressBarGUI.step();
            ProgressBarGUI.step2();
            //if MinBin<=bin location field <= MaxBin
            if (Hug.ASCIICompare(MinBin, ascii.GetString(myBytes[i - 1], 15, 6)) <= 0 &
                Hug.ASCIICompare(ascii.GetString(myBytes[i - 1], 15, 6), MaxBin) <= 0)
			{
				myVO9_Bin.setPartNumber(ascii.GetString(myBytes[i - 1], 0, 15));
				VO9_Bin.getPart(myVO9_Bin, false);
				myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
				if (VO9_Part.getPart(myVO9_Part))
				{
					line1_VO9_AND_BIN(myVO9_Part, myVO9_Bin, showQty);
				}
				else
				{
					line1_NOVO9_AND_BIN(myVO9_Bin, showQty);
				}
			}
		}
		
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		Xref_MGF.closeFile();
		
        ProgressBarGUI.Dispose();
		return multiList1;
	}
	
	/// <summary>
	/// Sets both min and max of every real stock record to its current quantity, saves it and lists
	/// the result numbered by record index.
	/// </summary>
	public virtual System.Collections.ArrayList UtilitiesMinMax()
	{
		VO9_Bin.openFile();
		multiList1.Clear();
		
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			VO9_Bin.getPart(myVO9_Bin, i);
			
			myVO9_Bin.setMin(myVO9_Bin.getQty());
			myVO9_Bin.setMax(myVO9_Bin.getQty());
			VO9_Bin.savePart(myVO9_Bin);

			multiList1.Add(
				i.ToString().PadLeft(4) + ' ' +
				myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
				myVO9_Bin.getBin() +
				myVO9_Bin.get5QtyString() +
				myVO9_Bin.get5MinString() +
				myVO9_Bin.get5MaxString() +
				myVO9_Bin.get5OrderQtyString() + ' ' +
				myVO9_Bin.getPO() + ' ' +
				myVO9_Bin.getOrderDate() + ' ' +
				myVO9_Bin.get8AvgCostString() +
				myVO9_Bin.get5YTDString()
				);
		}
		VO9_Bin.closeFile();
		
		return multiList1;
	}

	/// <summary>
	/// Overwrites average cost with the price file's cost for every stocked part found there. Parts
	/// not found are listed as Not found and left unchanged.
	/// </summary>
	public virtual System.Collections.ArrayList UtilitiesAvgToCurCost()
	{
		multiList1.Clear();
        VO9_Part.openFile();
		VO9_Bin.openFile();
		for (int counter = 1; counter < VO9_Bin.NumRecords() - 1; counter++)
		{
			VO9_Bin.getPart(myVO9_Bin, counter);
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			if (VO9_Part.getPart(myVO9_Part))
			{
				myVO9_Bin.setAvgCost(myVO9_Part.getCostPrice());
				VO9_Bin.savePart(myVO9_Bin);
				
				multiList1.Add(
					counter.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
			else
			{
				multiList1.Add(counter.ToString().PadLeft(4) + ' ' + myVO9_Bin.getPartNumber() + ' ' + "Not found");
			}
		}
		VO9_Bin.closeFile();
        VO9_Part.closeFile();
		return multiList1;
	}

	/// <summary>
	/// Same, but only for records whose average cost is below 0.005. counter2 numbers just those
	/// records.
	/// </summary>
	public virtual System.Collections.ArrayList UtilitiesAvg0ToCurCost()
	{
		int counter2 = 0;
		multiList1.Clear();
        VO9_Part.openFile();
		VO9_Bin.openFile();
		
		for (int counter = 1; counter < VO9_Bin.NumRecords() - 1; counter++)
		{
			VO9_Bin.getPart(myVO9_Bin, counter);
			if (myVO9_Bin.getAvgCost() < 0.005)
			{
				counter2++;
				myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
				if (VO9_Part.getPart(myVO9_Part))
				{
					myVO9_Bin.setAvgCost(myVO9_Part.getCostPrice());
					VO9_Bin.savePart(myVO9_Bin);

					multiList1.Add(
						counter2.ToString().PadLeft(4) + ' ' +
						myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
						myVO9_Bin.getBin() +
						myVO9_Bin.get5QtyString() +
						myVO9_Bin.get5MinString() +
						myVO9_Bin.get5MaxString() +
						myVO9_Bin.get5OrderQtyString() + ' ' +
						myVO9_Bin.getPO() + ' ' +
						myVO9_Bin.getOrderDate() + ' ' +
						myVO9_Bin.get8AvgCostString() +
						myVO9_Bin.get5YTDString()
						);
				}
				else
				{
					multiList1.Add(counter2.ToString().PadLeft(4) + ' ' + myVO9_Bin.getPartNumber() + ' ' + "Not found");
				}
			}
		}
		VO9_Bin.closeFile();
        VO9_Part.closeFile();
		
		return multiList1;
	}

	/// <summary>
	/// Sets any average cost below 0.005 to 0.01, which puts it above the threshold the valuation
	/// report and this method test.
	/// </summary>
	public virtual System.Collections.ArrayList UtilitiesAvg0To01()
	{
		int counter2 = 0;
		multiList1.Clear();
		VO9_Bin.openFile();
		
		for (int counter = 1; counter < VO9_Bin.NumRecords() - 1; counter++)
		{
			VO9_Bin.getPart(myVO9_Bin, counter);
			if (myVO9_Bin.getAvgCost() < 0.005)
			{
				counter2++;
				myVO9_Bin.setAvgCost(0.01f);
				VO9_Bin.savePart(myVO9_Bin);

				multiList1.Add(
					counter2.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
		}
		VO9_Bin.closeFile();
		return multiList1;
	}

	/// <summary>
	/// Rotates the opposite way from StockRotateYTD: slot k takes slot k+1, the old slot 0 is
	/// dropped and slot 9 becomes 0. Records are saved with savePart, and the ten resulting values
	/// are listed.
	/// </summary>
	public virtual System.Collections.ArrayList UtilitiesRotateYTD()
	{
		multiList1.Clear();
		VO9_Bin.openFile();
		for (int counter = 1; counter < VO9_Bin.NumRecords() - 1; counter++)
		{
			VO9_Bin.getPart(myVO9_Bin, counter);
			
			for (int counter2 = 0; counter2 < 9; counter2++)
			{
				myVO9_Bin.setYear(counter2, myVO9_Bin.getYear(counter2 + 1));
			}
			myVO9_Bin.setYear(9, (short) 0);
			VO9_Bin.savePart(myVO9_Bin);

			multiList1.Add(
				counter.ToString().PadLeft(4) + ' ' +
				myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
				myVO9_Bin.get5YearString(0) + ' ' +
				myVO9_Bin.get5YearString(1) + ' ' +
				myVO9_Bin.get5YearString(2) + ' ' +
				myVO9_Bin.get5YearString(3) + ' ' +
				myVO9_Bin.get5YearString(4) + ' ' +
				myVO9_Bin.get5YearString(5) + ' ' +
				myVO9_Bin.get5YearString(6) + ' ' +
				myVO9_Bin.get5YearString(7) + ' ' +
				myVO9_Bin.get5YearString(8) + ' ' +
				myVO9_Bin.get5YearString(9)
				);
		}
		VO9_Bin.closeFile();
		return multiList1;
	}

	/// <summary>
	/// Sets on-hand quantity to 0 on every record that has a non-zero quantity, and lists only
	/// those changed.
	/// </summary>
	public virtual System.Collections.ArrayList UtilitiesQTYTo0()
	{
		int counter2 = 0;
		multiList1.Clear();		
		VO9_Bin.openFile();

		for (int counter = 1; counter < VO9_Bin.NumRecords() - 1; counter++)
		{
			VO9_Bin.getPart(myVO9_Bin, counter);
			if (myVO9_Bin.getQty() != 0)
			{
				counter2++;
				myVO9_Bin.setQty(0);
				VO9_Bin.savePart(myVO9_Bin);

				multiList1.Add(
					counter2.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
		}
		VO9_Bin.closeFile();
		return multiList1;
	}

	/// <summary>
	/// Rebuilds the supersede file from the price file. Each superseded price record contributes a
	/// 30-byte entry: its supersede number followed by its own number. The entries are sorted on
	/// all 30 bytes and written between a blank record and an all-'~' record. The first bar has two
	/// steps, collecting and writing, and the second shows the percentage within each step.
	/// </summary>
	public virtual void UtilitiesReverseSS()
	{
		VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		ProgressBarGUI.Maximum = 2;
		ProgressBarGUI.Step = 1;
		ProgressBarGUI.Minimum2 = 0;
		ProgressBarGUI.Maximum2 = 100;
		ProgressBarGUI.Visible2 = true;
		ProgressBarGUI.Show();

		VO9_Part.openFile();
		// Allocated for the case where every price record is superseded. Only the first k slots
		// are filled, sorted and written.
		byte[][] myBytes = new byte[VO9_Part.NumRecords()][];
		for (int i = 0; i < VO9_Part.NumRecords(); i++)
		{
			myBytes[i] = new byte[30];
		}
		
		//1 begin
		ProgressBarGUI.Title = "Recording Reverse Supersedes: Please be patient during pause after 100%.";
		ProgressBarGUI.step();

		//2 create reverse supers
		int k = 0;
		for (int j = 0; j < VO9_Part.NumRecords(); j++)
		{
			ProgressBarGUI.Value2 = j * 100 / (int) VO9_Part.NumRecords();
			VO9_Part.getPartByIndex(myVO9_Part, j);
			if (myVO9_Part.Superseded)
			{
				// The two numbers together must encode to the 30 bytes that the write below
				// copies.
				myBytes[k] = ascii.GetBytes(myVO9_Part.getSupersede() + myVO9_Part.getPartNumber());
				k++;
			}
		}
		VO9_Part.closeFile();
		
		//3 sort based on above
		VO9_GenericASCIIComparer myGAC = new VO9_GenericASCIIComparer();
		// Only the first k entries are sorted; the remaining slots are placeholders.
		System.Array.Sort(myBytes, 0, k, myGAC);

		//4 write to disk
		System.IO.FileStream dataStream2 = new System.IO.FileStream(VO9_Files.Directory + VO9_Files.SuperName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 26);
		
		ProgressBarGUI.Title = "Writing Reverse Supersedes";
		ProgressBarGUI.step();

		// the lookup's walk needs a leading blank and a trailing '~' record around the real ones
		dataStream2.Write(ascii.GetBytes(new string(' ', 30)), 0, 30);
		for (int i = 0; i < k; i++)
		{
			// The loop body is skipped when k is 0, so this percentage never divides by zero.
			ProgressBarGUI.Value2 = i * 100 / k;
			dataStream2.Write(myBytes[i], 0, 30);
		}
		dataStream2.Write(ascii.GetBytes(new string('~', 30)), 0, 30);

		dataStream2.Close();

		ProgressBarGUI.Dispose();
	}






	/// <summary>
	/// Reports each adjacent pair of real stock records whose part numbers are in descending ASCII
	/// order. The previous record starts as record 0, the blank framing record, so the first real
	/// record is compared against blanks.
	/// </summary>
	public virtual System.Collections.ArrayList DatabaseUtilitiesStockCheckSort()
	{
		int counter2 = 0;
		multiList1.Clear();
		VO9_Bin.openFile();

		VO9_Bin lastVO9_Bin = new VO9_Bin();
		VO9_Bin.getPart(lastVO9_Bin, 0);

		for (int counter = 1; counter < VO9_Bin.NumRecords() - 1; counter++)
		{
			VO9_Bin.getPart(myVO9_Bin, counter);
			int compareValue = Hug.ASCIICompare(myVO9_Bin.getPartNumber(), lastVO9_Bin.getPartNumber());
			if (compareValue < 0)
			{
				counter2++;
				multiList1.Add(
					counter2.ToString().PadLeft(4) + ' ' +
					lastVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					lastVO9_Bin.getBin() +
					lastVO9_Bin.get5QtyString() +
					lastVO9_Bin.get5MinString() +
					lastVO9_Bin.get5MaxString() +
					lastVO9_Bin.get5OrderQtyString() + ' ' +
					lastVO9_Bin.getPO() + ' ' +
					lastVO9_Bin.getOrderDate() + ' ' +
					lastVO9_Bin.get8AvgCostString() +
					lastVO9_Bin.get5YTDString()
					);
				multiList1.Add(
					counter2.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
			// The two record objects are swapped rather than copied. The one just read becomes the
			// previous record, and the older one is reused for the next read.
			VO9_Bin temp = lastVO9_Bin;
			lastVO9_Bin = myVO9_Bin;
			myVO9_Bin = temp;
		}
		VO9_Bin.closeFile();
		if (counter2 == 0)
		{
			multiList1.Add("There were not any sort errors in the stock database.");
		}
		
		return multiList1;
	}

	public virtual void DatabaseUtilitiesStockSort()
	{
		// Sorting is handed to the stock type, with the shared working record.
		VO9_Bin.sortParts(myVO9_Bin);
	}
	
	/// <summary>
	/// Same scan, reporting pairs with equal part numbers. On a sorted file a run of three equal
	/// numbers gives two reported pairs.
	/// </summary>
	public virtual System.Collections.ArrayList DatabaseUtilitiesStockCheckDups()
	{
		int counter2 = 0;
		multiList1.Clear();
		VO9_Bin.openFile();

		VO9_Bin lastVO9_Bin = new VO9_Bin();
		VO9_Bin.getPart(lastVO9_Bin, 0);

		for (int counter = 1; counter < VO9_Bin.NumRecords() - 1; counter++)
		{
			VO9_Bin.getPart(myVO9_Bin, counter);
			int compareValue = Hug.ASCIICompare(myVO9_Bin.getPartNumber(), lastVO9_Bin.getPartNumber());
			if (compareValue == 0)
			{
				counter2++;
				multiList1.Add(
					counter2.ToString().PadLeft(4) + ' ' +
					lastVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					lastVO9_Bin.getBin() +
					lastVO9_Bin.get5QtyString() +
					lastVO9_Bin.get5MinString() +
					lastVO9_Bin.get5MaxString() +
					lastVO9_Bin.get5OrderQtyString() + ' ' +
					lastVO9_Bin.getPO() + ' ' +
					lastVO9_Bin.getOrderDate() + ' ' +
					lastVO9_Bin.get8AvgCostString() +
					lastVO9_Bin.get5YTDString()
					);
				multiList1.Add(
					counter2.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
			VO9_Bin temp = lastVO9_Bin;
			lastVO9_Bin = myVO9_Bin;
			myVO9_Bin = temp;
		}
		VO9_Bin.closeFile();
		if (counter2 == 0)
 		{
			multiList1.Add("There were not any duplicate parts in the stock database.");
 		}
		return multiList1;
	}
	
	/// <summary>
	/// Deletes the later record of each equal adjacent pair. NumRecords() is re-read at every loop
	/// test, so the end moves as the file shrinks.
	/// </summary>
	public virtual System.Collections.ArrayList DatabaseUtilitiesStockDeleteDups()
	{
		VO9_Bin.openFile();
		VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 1;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords();
		ProgressBarGUI.Show();
		
		int counter2 = 0;
		multiList1.Clear();

        VO9_Bin lastVO9_Bin = new VO9_Bin();
        VO9_Bin.getPart(lastVO9_Bin, 0);
		
		for (int counter = 1; counter < VO9_Bin.NumRecords() - 1; counter++)
		{
			ProgressBarGUI.Value = counter;
			VO9_Bin.getPart(myVO9_Bin, counter);
			int compareValue = Hug.ASCIICompare(myVO9_Bin.getPartNumber(), lastVO9_Bin.getPartNumber());
			if (compareValue == 0)
			{
				counter2++;
				multiList1.Add(
					counter2.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
				VO9_Bin.deletePart(myVO9_Bin, ProgressBarGUI);
				// After the swap below, the previous record is the deleted copy, which has the
				// same number, so a third duplicate moved into this slot is still caught.
				counter = counter - 1; 		//Reset the counter to look at the same row again
			}
			VO9_Bin temp = lastVO9_Bin;
			lastVO9_Bin = myVO9_Bin;
			myVO9_Bin = temp;
		}
		VO9_Bin.closeFile();
		multiList1.Add(counter2.ToString().PadLeft(4) + " duplicate(s) deleted.");
		ProgressBarGUI.Dispose();
		
		return multiList1;
	}

	/// <summary>
	/// Flags stock records that the price file does not return, or whose returned price record has
	/// a part number string different from the stock one.
	/// </summary>
	public virtual System.Collections.ArrayList DatabaseUtilitiesStockCheckInvalid()
	{
		VO9_Part.openFile();
		VO9_Bin.openFile();
		VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 1;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords();
		ProgressBarGUI.Show();
		
		int counter2 = 0;
		multiList1.Clear();

		for (int counter = 1; counter < VO9_Bin.NumRecords() - 1; counter++)
		{
			ProgressBarGUI.Value = counter;
			VO9_Bin.getPart(myVO9_Bin, counter);
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			if (VO9_Part.getPart(myVO9_Part))
			{
				if (!myVO9_Bin.getPartNumber().Equals(myVO9_Part.getPartNumber()))
				{
					counter2++;
					multiList1.Add(
						counter2.ToString().PadLeft(4) + ' ' +
						myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
						myVO9_Bin.getBin() +
						myVO9_Bin.get5QtyString() +
						myVO9_Bin.get5MinString() +
						myVO9_Bin.get5MaxString() +
						myVO9_Bin.get5OrderQtyString() + ' ' +
						myVO9_Bin.getPO() + ' ' +
						myVO9_Bin.getOrderDate() + ' ' +
						myVO9_Bin.get8AvgCostString() +
						myVO9_Bin.get5YTDString()
						);
				}
			}
			else
			{
				counter2++;
				multiList1.Add(
					counter2.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
			}
		}
		VO9_Part.closeFile();
		VO9_Bin.closeFile();
		if (counter2 == 0)
		{
			multiList1.Add("There were not any invalid parts in the stock database.");
		}
		else
		{
			multiList1.Add(counter2.ToString().PadLeft(4) + " invalid part(s) found.");
		}
		ProgressBarGUI.Dispose();
		return multiList1;
	}

	/// <summary>
	/// Same tests, deleting each flagged record and stepping the counter back so the record that
	/// moves into its slot is checked next.
	/// </summary>
	public virtual System.Collections.ArrayList DatabaseUtilitiesStockDeleteInvalid()
	{
		VO9_Part.openFile();
		VO9_Bin.openFile();
		VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 1;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords();
		ProgressBarGUI.Show();
		
		int counter2 = 0;
		multiList1.Clear();

		for (int counter = 1; counter < VO9_Bin.NumRecords() - 1; counter++)
		{
			ProgressBarGUI.Value = counter;
			VO9_Bin.getPart(myVO9_Bin, counter);
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			if (VO9_Part.getPart(myVO9_Part))
			{
				if (!myVO9_Bin.getPartNumber().Equals(myVO9_Part.getPartNumber()))
				{
					counter2++;
					multiList1.Add(
						counter2.ToString().PadLeft(4) + ' ' +
						myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
						myVO9_Bin.getBin() +
						myVO9_Bin.get5QtyString() +
						myVO9_Bin.get5MinString() +
						myVO9_Bin.get5MaxString() +
						myVO9_Bin.get5OrderQtyString() + ' ' +
						myVO9_Bin.getPO() + ' ' +
						myVO9_Bin.getOrderDate() + ' ' +
						myVO9_Bin.get8AvgCostString() +
						myVO9_Bin.get5YTDString()
						);
					VO9_Bin.deletePart(myVO9_Bin, ProgressBarGUI);
					counter = counter - 1; 		//Reset the counter to look at the same row again
				}
			}
			else
			{
				counter2++;
				multiList1.Add(
					counter2.ToString().PadLeft(4) + ' ' +
					myVO9_Bin.getPartNumber().PadRight(15) + ' ' +
					myVO9_Bin.getBin() +
					myVO9_Bin.get5QtyString() +
					myVO9_Bin.get5MinString() +
					myVO9_Bin.get5MaxString() +
					myVO9_Bin.get5OrderQtyString() + ' ' +
					myVO9_Bin.getPO() + ' ' +
					myVO9_Bin.getOrderDate() + ' ' +
					myVO9_Bin.get8AvgCostString() +
					myVO9_Bin.get5YTDString()
					);
				VO9_Bin.deletePart(myVO9_Bin, ProgressBarGUI);
				counter = counter - 1; 		//Reset the counter to look at the same row again
			}
		}
		VO9_Part.closeFile();
		VO9_Bin.closeFile();
		multiList1.Add(counter2.ToString().PadLeft(4) + " invalid part(s) deleted.");
		ProgressBarGUI.Dispose();
		return multiList1;
	}

	/// <summary>
	/// Lists stock sorted by description. Each real stock number is prefixed with its price-file
	/// description or a padded NOT FOUND placeholder. The byte arrays are sorted on their first 30
	/// bytes, and the stock number is read back from offset 30. Parts with the same description end
	/// up in no set order.
	/// </summary>
	public virtual System.Collections.ArrayList DatabaseUtilitiesStockDescSort()
	{
		multiList1.Clear();

        VO9_Part.openFile();
        VO9_Bin.openFile();
        Xref_MGF.openFile();

        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords();
		ProgressBarGUI.Step = 1;
		ProgressBarGUI.Minimum2 = 0;
		ProgressBarGUI.Maximum2 = (int) VO9_Bin.NumRecords() * 2;
		ProgressBarGUI.Step2 = 1;
		ProgressBarGUI.Visible2 = true;
		ProgressBarGUI.Show();

		byte[][] myBytes = new byte[(int) VO9_Bin.NumRecords() - 2][];

		string myName;
		//create combo of little Description, big stock part number with space between which
		//will insert into myBytes
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			ProgressBarGUI.step();
			ProgressBarGUI.step2();

			myName = VO9_Bin.getPartNumberByIndex(i);

			string myInput = myName;
			myVO9_Part.setPartNumber(myInput);
			if (VO9_Part.getPart(myVO9_Part))
			{
				myName = myVO9_Part.getDescription();
			}
			else
			{
				myName = "NOT FOUND                     ";
			}
			
			// The description takes the first 30 bytes, which is why the number is read back from
			// offset 30 below.
			myBytes[i - 1] = ascii.GetBytes(myName + myInput);
		}
		
		//sort that itty bitty array
		VO9_GenericASCIIComparer myGAC = new VO9_GenericASCIIComparer();
		System.Array.Sort(myBytes, myGAC);
		
		// list in TEXTOUT updated to new sort order -
		// create multiList1 from sorted array
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			ProgressBarGUI.step();
			ProgressBarGUI.step2();
			
			myVO9_Bin.setPartNumber(ascii.GetString(myBytes[i - 1], 30, 15));
			VO9_Bin.getPart(myVO9_Bin, false);
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			
			bool showQty = true;
			if (VO9_Part.getPart(myVO9_Part))
			{
				if (myVO9_Bin.getPartNumber().Equals(myVO9_Part.getPartNumber()))
				{
					line1_VO9_AND_BIN(myVO9_Part, myVO9_Bin, showQty);
				}
				else
				{
					line1_VO9_AND_NOBIN(myVO9_Part);
				}
			}
			else
			{
				// can't find PN in MFG; if we found it in Inventory
				// do line1_NOVO9_AND_BIN routine
				VO9_Bin.getPart(myVO9_Bin, false);
                if (myVO9_Bin.getPartNumber().Equals(ascii.GetString(myBytes[i - 1], 30, 15)))
				{
					line1_NOVO9_AND_BIN(myVO9_Bin, showQty);
				}
				else
				{
					line1_NOVO9_AND_NOBIN(myVO9_Bin);
				}
			}
		}
		
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		Xref_MGF.closeFile();
		
        ProgressBarGUI.Dispose();
		return multiList1;
	}

	/// <summary>
	/// Lists stocked parts whose price description contains the phrase. IndexOf here is
	/// case-sensitive. Parts not in the price file are never listed.
	/// </summary>
	public virtual System.Collections.ArrayList DatabaseUtilitiesStockDescSearch(string inSearchPhrase)
	{
		multiList1.Clear();

        VO9_Part.openFile();
        VO9_Bin.openFile();
        Xref_MGF.openFile();

        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		ProgressBarGUI.Maximum = (int) VO9_Bin.NumRecords();
		ProgressBarGUI.Step = 1;
		ProgressBarGUI.Show();

		bool showQty = true;
		
		for (int i = 1; i < VO9_Bin.NumRecords() - 1; i++)
		{
			ProgressBarGUI.step();
			ProgressBarGUI.step2();
			VO9_Bin.getPart(myVO9_Bin, i);
			myVO9_Part.setPartNumber(myVO9_Bin.getPartNumber());
			if (VO9_Part.getPart(myVO9_Part))
			{
				if (myVO9_Part.getDescription().IndexOf(inSearchPhrase) != -1)
				{
                    line1_VO9_AND_BIN(myVO9_Part, myVO9_Bin, showQty);
				}
			}
		}

		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		Xref_MGF.closeFile();

        ProgressBarGUI.Dispose();
		return multiList1;
	}
	
	/// <summary>
	/// Imports records from volstock.txt in the data directory into the stock file. The file's
	/// first and last records are skipped, as the loop's own comment notes. Leading zeroes are
	/// stripped from each part number, and the result is padded to 15 before every field is copied
	/// and saved. Example: "000123" becomes "123" followed by 12 blanks.
	/// </summary>
	public virtual void StockMerge()
	{
		if (System.IO.File.Exists(VO9_Files.Directory + "volstock.txt"))
		{
			VOL_Bin_subset inVolBin = new VOL_Bin_subset();
			VOL_Bin_subset.setFileName(VO9_Files.Directory + "volstock.txt");
			VOL_Bin_subset.openFile();

			VO9_Bin outVO9_Bin = new VO9_Bin();
			VO9_Bin.openFile();

			// The count shown in the success message is the file's record count minus one.
			long numRecord = VOL_Bin_subset.NumRecords() - 1;
			if (VOL_Bin_subset.NumRecords() > 1)
			{
				for (int i = 1; i < VOL_Bin_subset.NumRecords() - 1; i++) //start at 1 to skip header, end at end - 1 to skip duplicate "header"
				{
					VOL_Bin_subset.getPart(inVolBin, i);
					volPartNumber = inVolBin.getPartNumber();
					
					//strip the leading zeroes of the part number
					while (volPartNumber.Substring(0, 1) == "0")
					{
						volPartNumber = volPartNumber.Substring(1);
					}
					if (volPartNumber.Length == 0)
					{
						volPartNumber = "0000000";
					}
					volPartNumber = volPartNumber.PadRight(15);

					outVO9_Bin.setPartNumber(volPartNumber);
					outVO9_Bin.setBin(inVolBin.getBin());
					outVO9_Bin.setNotes(inVolBin.getNotes());
					outVO9_Bin.setInfo(inVolBin.getInfo());
					outVO9_Bin.setAvgCost(inVolBin.getAvgCost());
					outVO9_Bin.setQty(inVolBin.getQty());
					outVO9_Bin.setYear(0, inVolBin.getYear(0));
					outVO9_Bin.setYear(1, inVolBin.getYear(1));
					outVO9_Bin.setYear(2, inVolBin.getYear(2));
					outVO9_Bin.setYear(3, inVolBin.getYear(3));
					outVO9_Bin.setYear(4, inVolBin.getYear(4));
					outVO9_Bin.setYear(5, inVolBin.getYear(5));
					outVO9_Bin.setYear(6, inVolBin.getYear(6));
					outVO9_Bin.setYear(7, inVolBin.getYear(7));
					outVO9_Bin.setYear(8, inVolBin.getYear(8));
					outVO9_Bin.setYear(9, inVolBin.getYear(9));
					outVO9_Bin.setLastUpdate(inVolBin.getLastUpdate());
					outVO9_Bin.setMin(inVolBin.getMin());
					outVO9_Bin.setMax(inVolBin.getMax());
					outVO9_Bin.setOrderQty(inVolBin.getOrderQty());
					outVO9_Bin.setOrderDate(inVolBin.getOrderDate());
					outVO9_Bin.setPO(inVolBin.getPO());
					
					VO9_Bin.savePart(outVO9_Bin);
				}

				System.Windows.Forms.MessageBox.Show("The Harbor Marine Volvo Inventory successfully merged your Volvo Inventory. Your stock file had " + numRecord + " items.  Only non-duplicates were copied", "Merge Successful");
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("No inventory records found to copy. Record Count showing 0 records");
			}
			VOL_Bin_subset.closeFile();
		}
		else
		{
			System.Windows.Forms.MessageBox.Show("Your VOLSTOCK.TXT file was not found in the Harbor Marine folder.  Please ensure that the file has not been moved.", "File to be merged cannot be found");
		}

		VO9_Bin.closeFile();
	}

	public virtual System.Collections.ArrayList ImportInfoFromExcel()
	{
		// Opens the import form with this instance and returns multiList1 as it stands.
		VO9_ImportInfoFromExcel form = new VO9_ImportInfoFromExcel(this);
		form.Visible = true;
		return multiList1;
	}
	
	public void InfoFromExcelCallback(System.Collections.ArrayList inSummary, int inFieldSelection)
	{
		// Forwards the summary and the chosen field to the GUI.
		myVO9_GUI.InfoFromExcelCallback(inSummary, inFieldSelection);
	}

	//compare each pn and next pn
	public virtual System.Collections.ArrayList DatabaseUtilitiesPriceCheckSort()
	{
        // Scans all price records and reports each adjacent pair that is equal or descending. The
        // previous number starts as 15 blanks, so the first record is compared with blanks.
        // Progress is shown as a percentage.
        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		ProgressBarGUI.Maximum = 100;
		ProgressBarGUI.Step = 1;
		ProgressBarGUI.Show();
		
		int counter2 = 0;
		multiList1.Clear();
		VO9_Part.openFile();

		VO9_Part lastVO9_Part = new VO9_Part();
		lastVO9_Part.setPartNumber("               ");

		for (int counter = 0; counter < VO9_Part.NumRecords(); counter++)
		{
			ProgressBarGUI.Value = (counter * 100) / (int) VO9_Part.NumRecords();
			VO9_Part.getPartByIndex(myVO9_Part, counter);
			int k = Hug.ASCIICompare(myVO9_Part.getPartNumber(), lastVO9_Part.getPartNumber());
			if (k <= 0) //two records are equal OR out of order
			{
				counter2++;
				multiList1.Add(counter2.ToString().PadLeft(4) + ' ' + lastVO9_Part.getPartNumber() + ' ' + lastVO9_Part.getDescription() + ' ');
				multiList1.Add(counter2.ToString().PadLeft(4) + ' ' + myVO9_Part.getPartNumber() + ' ' + myVO9_Part.getDescription() + ' ');
			}
			// Swapping the two objects avoids copying. The current record becomes the previous one
			// for the next comparison.
			VO9_Part temp = lastVO9_Part;
			lastVO9_Part = myVO9_Part;
			myVO9_Part = temp;
		}
		
		if (counter2 == 0)
		{
			multiList1.Add("There were not any Sort Errors in the Price Database.");
		}
		
		ProgressBarGUI.Dispose();
		VO9_Part.closeFile();
		return multiList1;
	}
	
	public virtual void DatabaseUtilitiesPriceSort()	
	{
		// Sorting is done by the price type between its open and close.
		VO9_Part.openFile();
		VO9_Part.sortParts();
		VO9_Part.closeFile();
	}
	
	/// <summary>
	/// Counts price records whose number equals the most recent distinct number. The first record
	/// of each run sets last_pn, and each later equal record is counted, so a run of three gives
	/// two hits.
	/// </summary>
	public virtual System.Collections.ArrayList DatabaseUtilitiesPriceCheckDups()
	{
		int counter2 = 0;
		multiList1.Clear();
		VO9_Part.openFile();

        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
        ProgressBarGUI.Minimum = 0;
        ProgressBarGUI.Maximum = 100;
        ProgressBarGUI.Show();

        string last_pn = "";

		for (int counter = 0; counter < VO9_Part.NumRecords(); counter++)
		{
            ProgressBarGUI.Value = (counter * 100) / (int)VO9_Part.NumRecords();

			VO9_Part.getPartByIndex(myVO9_Part, counter);
            if (myVO9_Part.getPartNumber().Equals(last_pn))
            {
                counter2++;
                multiList1.Add(counter2.ToString().PadLeft(4) + " " + myVO9_Part.getPartNumber() + " " + myVO9_Part.getDescription() + " ");
            }
            else
            {
                last_pn = myVO9_Part.getPartNumber();
            }
		}
		multiList1.Add(counter2.ToString().PadLeft(4) + " duplicate(s) detected.");
		ProgressBarGUI.Dispose();
		VO9_Part.closeFile();
		
		return multiList1;
	}

	/// <summary>
	/// Tags each later duplicate by setting its year field to "~~~~" and writes it back at the same
	/// index. copyDelete runs only after the whole scan, so the indexes used during marking stay
	/// valid. The first bar rises only to 50 during marking.
	/// </summary>
	public virtual System.Collections.ArrayList DatabaseUtilitiesPriceDeleteDups()
	{
		int counter2 = 0;
		multiList1.Clear();
		VO9_Part.openFile();

		VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		ProgressBarGUI.Maximum = 100;
		ProgressBarGUI.Minimum2 = 0;
		ProgressBarGUI.Maximum2 = 100;
		ProgressBarGUI.Visible2 = true;
		ProgressBarGUI.Show();

        string last_pn = "";

		for (int counter = 0; counter < VO9_Part.NumRecords(); counter++)
		{
			ProgressBarGUI.Value = (counter * 50) / (int) VO9_Part.NumRecords();
			ProgressBarGUI.Value2 = (counter * 100) / (int) VO9_Part.NumRecords();

			VO9_Part.getPartByIndex(myVO9_Part, counter);
            if (myVO9_Part.getPartNumber().Equals(last_pn))
            {
                counter2++;
                multiList1.Add(counter2.ToString().PadLeft(4) + " " + myVO9_Part.getPartNumber() + " " + myVO9_Part.getDescription() + " ");
                myVO9_Part.setPartYear("~~~~");
                VO9_Part.setPartByIndex(myVO9_Part, counter);
            }
            else
            {
                last_pn = myVO9_Part.getPartNumber();
            }
		}
		multiList1.Add(counter2.ToString().PadLeft(4) + " duplicates deleted.");
		ProgressBarGUI.Dispose();
		VO9_Part.copyDelete();
		VO9_Part.closeFile();
		
		
		return multiList1;
	}
	
	//start of invalid record checking
	private bool invalidPart(VO9_Part inVO9_Part)
	{
		// A part number is invalid if any character within its trimmed length is a control
		// character, lies between '9' and 'A', or is above 'Z'. Blanks and the ASCII marks below
		// '0' pass. Example: "12-AB" passes, while "12a" fails on 'a'.
		bool isInvalid = false;
		bool invalidCharFound = false;
		invalidCharFound = false;
		int length = inVO9_Part.getPartNumber().Trim().Length;
		
		for (int j = 0; j < length; j++)
		{
			if (inVO9_Part.getPartNumber()[j] < 32 || ('9' < inVO9_Part.getPartNumber()[j] && inVO9_Part.getPartNumber()[j] < 65 || 'Z' < inVO9_Part.getPartNumber()[j]))
				invalidCharFound = true;
		}
		if (invalidCharFound)
		{
			isInvalid = true;
		}
		
		return isInvalid;
	}
	/// <summary>
	/// Lists every price record that invalidPart rejects, then a count line.
	/// </summary>
	public virtual System.Collections.ArrayList DatabaseUtilitiesPriceCheckInvalid()
	{
		int counter2 = 0;
		multiList1.Clear();
		VO9_Part.openFile();

		VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		ProgressBarGUI.Maximum = 100;
		ProgressBarGUI.Show();

		for (int counter = 0; counter < VO9_Part.NumRecords(); counter++)
		{
			ProgressBarGUI.Value = (counter * 100) / (int) VO9_Part.NumRecords();
			VO9_Part.getPartByIndex(myVO9_Part, counter);
			if (invalidPart(myVO9_Part))
			{
				counter2++;
				multiList1.Add(string.Format("{0,4} " + myVO9_Part.getPartNumber().PadRight(15) + " " + myVO9_Part.getDescription() + " ", counter2));
			}
		}
		
		multiList1.Add(string.Format("{0,4} invalid part(s) detected.", counter2));
		ProgressBarGUI.Dispose();
		VO9_Part.closeFile();
		
		return multiList1;
	}

	/// <summary>
	/// Same test, tagging each rejected record with "~~~~" at its index. copyDelete runs once after
	/// the scan, so indexes stay valid while marking.
	/// </summary>
	public virtual System.Collections.ArrayList DatabaseUtilitiesPriceDeleteInvalid()
	{
		int counter2 = 0;
		multiList1.Clear();
		VO9_Part.openFile();

		VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		ProgressBarGUI.Maximum = 100;
		ProgressBarGUI.Minimum2 = 0;
		ProgressBarGUI.Maximum2 = 100;
		ProgressBarGUI.Visible2 = true;
		ProgressBarGUI.Show();

		for (int counter = 0; counter < VO9_Part.NumRecords(); counter++)
		{
			ProgressBarGUI.Value = (counter * 50) / (int) VO9_Part.NumRecords();
			ProgressBarGUI.Value2 = (counter * 100) / (int) VO9_Part.NumRecords();
			
			VO9_Part.getPartByIndex(myVO9_Part, counter);
			if (invalidPart(myVO9_Part))
			{
				counter2++;
				multiList1.Add(string.Format("{0,4} " + myVO9_Part.getPartNumber().PadRight(15) + " " + myVO9_Part.getDescription() + " ", counter2));
				myVO9_Part.setPartYear("~~~~");
				VO9_Part.setPartByIndex(myVO9_Part, counter);
			}
		}
		
		multiList1.Add(string.Format("{0,4} invalid part(s) deleted.", counter2));
		ProgressBarGUI.Dispose();
		VO9_Part.copyDelete(); //make sure delete process is executed
		VO9_Part.closeFile();
		
		return multiList1;
	}
	
	/// <summary>
	/// Scans every price record, not only stocked ones, for the phrase, and prints the stocked or
	/// unstocked line form.
	/// </summary>
	public virtual System.Collections.ArrayList DatabaseUtilitiesPriceDescSearch(string inSearchPhrase)
	{
		multiList1.Clear();

        VO9_Part.openFile();
        VO9_Bin.openFile();
        Xref_MGF.openFile();

        VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		ProgressBarGUI.Maximum = (int) VO9_Part.NumRecords();
		ProgressBarGUI.Step = 1;
		ProgressBarGUI.Show();

		for (int j = 0; j < (int) VO9_Part.NumRecords(); j++)
		{
			ProgressBarGUI.step();
			VO9_Part.getPartByIndex(myVO9_Part, j);
			if (myVO9_Part.getDescription().IndexOf(inSearchPhrase) != -1)
			{
				myVO9_Bin.setPartNumber(myVO9_Part.getPartNumber());

				bool showQty = true;
				if (VO9_Bin.getPart(myVO9_Bin, false))
				{
					line1_VO9_AND_BIN(myVO9_Part, myVO9_Bin, showQty);
				}
				else
				{
					line1_VO9_AND_NOBIN(myVO9_Part);
				}
			}
		}
		
		VO9_Bin.closeFile();
		VO9_Part.closeFile();
		Xref_MGF.closeFile();
		
		ProgressBarGUI.Dispose();
		return multiList1;
	}

	/// <summary>
	/// Reads through the price file with a percentage progress bar, sorts the aftermarket file and
	/// reports the two counters in one line.
	/// </summary>
	public virtual System.Collections.ArrayList AftermarketUtilitiesAddUPC()
	{
		int counter = 0;
		int counter2 = 0;
		multiList1.Clear();
		VO9_Part.openFile();
		VO9_After.openFile();
		
		VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		ProgressBarGUI.Maximum = 100;
		ProgressBarGUI.Show();

		VO9_After inAfter = new VO9_After();

        long myNumRecords = VO9_After.NumRecords();
		for (int i = 0; i < VO9_Part.NumRecords(); i++)
		{
			ProgressBarGUI.Value = (i * 100) / (int) VO9_Part.NumRecords();
			VO9_Part.getPartByIndex(myVO9_Part, i);
		}
		ProgressBarGUI.Dispose();

		VO9_After.sortParts();
		
		multiList1.Add(string.Format("{0,1} UPC's in price file.  {1,1} UPC's added to aftermarket file.", counter, counter2));
		
		VO9_Part.closeFile();
		VO9_After.closeFile();
		return multiList1;
	}
	
	/// <summary>
	/// Rebuilds the inverse index from the aftermarket file. createFile starts it afresh, and each
	/// kept entry is added under its own line. The index is sorted at the end, and lookup searches
	/// it by an 18-character key.
	/// </summary>
	public virtual System.Collections.ArrayList AftermarketUtilitiesInvertUPC()
	{
		multiList1.Clear();
		VO9_After.openFile();
		
		VO9_ProgressBarGUI ProgressBarGUI = new VO9_ProgressBarGUI();
		ProgressBarGUI.Minimum = 0;
		ProgressBarGUI.Maximum = 100;
		ProgressBarGUI.Show();
		
		VO9_After inAfter = new VO9_After();
		VO9_Inver.createFile();
		for (int i = 0; i < VO9_After.NumRecords(); i++)
		{
			ProgressBarGUI.Value = (i * 100) / (int) VO9_After.NumRecords();
			VO9_After.getAfter(inAfter, i);
			
            if (inAfter.getCompany().Substring(0, 8) != "VO9DAGEN") // don't put in VO9INVER any entries where the company begins with VO9DAGEN.  That stands for Volvo Drive After GENerated, and those after entries do not need to go to VO9INVER
            {
                VO9_Inver.addPart(inAfter);
                if (inAfter.getCompany().Substring(0, 8) != "BAR CODE") // entries other than bar codes are also indexed by company prefix plus line
                {
                    // Example: company "XYZ..." with line "12345" followed by blanks gives the key
                    // "XYZ12345" with blanks, cut to 15 characters.
                    inAfter.setLine((inAfter.getCompany().Substring(0, 3) + inAfter.getLine()).Substring(0, 15));
                    VO9_Inver.addPart(inAfter);
                }
            }
		}
		ProgressBarGUI.Dispose();
		
		// now sort VO9_Inver file
		VO9_Inver.sortParts();
		
		// Reports record counts of both files after the sort.
		multiList1.Add(string.Format("{0,1} Parts in VO9AFTER.TXT.  {1,1} Parts in VO9INVER.TXT.", VO9_After.NumRecords(), VO9_Inver.NumRecords()));
		
		VO9_Inver.closeFile();
		VO9_After.closeFile();
		
		return multiList1;
	}
}

/// <summary>
/// Orders raw stock records by bytes 15 to 20 only, the bin field, using plain byte differences.
/// Records with equal bins compare as equal, whatever their part numbers.
/// </summary>
class VO9_SortBinComparer : System.Collections.IComparer
{
	public int Compare(object x, object y)
	{
		byte[] xByte = (byte[]) x;
		byte[] yByte = (byte[]) y;
		
		for (int i = 15; i < 21; i++)
		{
			if (xByte[i] - yByte[i] != 0)
				return (xByte[i] - yByte[i]);
		}
		
		return 0;
	}
}
/// <summary>
/// Orders byte records by their first 30 bytes in plain byte order, for the reverse supersede sort
/// and the description sort. Both inputs need at least 30 bytes.
/// </summary>
class VO9_GenericASCIIComparer : System.Collections.IComparer
{
	public int Compare(object x, object y)
	{
		byte[] xByte = (byte[]) x;
		byte[] yByte = (byte[]) y;
		
		for (int i = 0; i < 30; i++)
		{
			if (xByte[i] - yByte[i] != 0)
				return (xByte[i] - yByte[i]);
		}
		
		return 0;
	}
}
