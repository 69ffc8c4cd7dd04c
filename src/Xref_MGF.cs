using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections;

//MGF.txt:
//19 bytes Part#      left justified
//30 bytes Description
//15 bytes Source line or Company
//10 bytes ECODATE
//80 bytes IMAGENAME

/*****************/
/*Class Xref_MGF*/
/*****************/
class Xref_MGF
{
	private const int RecordLength = 159;
	private static ASCIIEncoding ascii = new ASCIIEncoding();
	private static FileStream myFileStream = null;
	private static byte[] byteRec = new byte[RecordLength];
	private static string myFileName;

	//************************
	//Xref_MGF Static Methods
	//************************

	public static void setMGFName(string inFileName)
	{
		myFileName = inFileName;
	}

	public static bool openFile()
	{
		bool status = false;
		try
		{
			myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, RecordLength);
			status = true;
		}
        catch (IOException)
        {
            Console.Out.WriteLine("MGF file open error");
            MessageBox.Show("The image database could not be found.\r\nThis probably means that your data files are in the wrong folder.", "Image Database Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            status = false;
        }
		return status;
	}

    public static void closeFile()
	{
		if (myFileStream != null)
		{
			try
			{
				myFileStream.Close();
			}
			catch (IOException)
			{
				Console.Out.WriteLine("MGF closeFile error");
			}
		}
	}

	public static ArrayList validate()
	{
		Xref_MGF part = new Xref_MGF();
		ArrayList exceptions = new ArrayList(100);
		long count = NumRecords();
		VO9_ProgressBarGUI progress = new VO9_ProgressBarGUI();
		progress.Minimum = 0;
		progress.Maximum = (int) count;
    	progress.Show();
		long numExceptions = 0;

		for (int i = 0; i < count; i++)
		{
			progress.Value = i;
			RecordSeek(i);
			ReadPart(part);
			if (File.Exists(VO9_Files.Directory + part.getFileName().Trim()) == false)
			{
				numExceptions++;
				exceptions.Add(numExceptions.ToString().PadLeft(6) + ' ' + part.getPartNumber() + ' ' + part.getFileName().Trim());
			}
		}
		progress.Dispose();
		return exceptions;
	}

	public virtual string getImage(int inInt)
	{
		RecordSeek(inInt);
		ReadPart(this);
		return getFileName().Trim();
	}

	public virtual bool anyPictures(string inPN)
	{
		string PN = inPN;
		long search_index;
		long start_index = 0;
		long end_index = NumRecords();
		bool match = false;

	    while (!match && end_index > 0)
	    {
	        search_index = start_index + ((end_index + 1) / 2); 			//first element in list to compare
			RecordSeek(search_index - 1);
			ReadPartNumber(this);
			int comp = Hug.ASCIICompare(getPartNumber(), PN);
			if (comp == 0)
				match = true;
			else if (comp < 0)
			{
				end_index = end_index - (search_index - start_index); 	//list is half it's orig size
				start_index = search_index; 			     			//because list starts at next item
			}
			else
				end_index = ((search_index - 1) - start_index);  		//list only ranges to one b4 current
	    }
        return match;
	}

	public virtual ArrayList getPart(string inPN)
	{
		string PN = inPN;
		long search_index, start_index, end_index;
		bool match;
		ArrayList part = new ArrayList(10);

	  //do a modified binary search for the inPN in Xref_MGF
	  //get all the matching part records store in 'part'

	  //binary search here...
	  start_index = 0;
	  end_index = NumRecords();
	  match = false;

	  while (!match && (end_index > 0))
	  {
	    search_index = start_index + ((end_index + 1)/2); 			//first element in list to compare
		RecordSeek(search_index - 1);
		ReadPartNumber(this);
		int comp = Hug.ASCIICompare(getPartNumber(), PN);

	    if (comp == 0)
	    {
	      // the following section of code is a modified binary search,
	      // once the first item in the list with the correct partnumber
		  // is found, iterate to the beginning of the list of records
	      // with the same part number, then pull out all of those records
	      // and store them in an array list..
	      do
	      {
	        search_index--;
			RecordSeek(search_index - 1);
			ReadPartNumber(this);
	      }
		    while (( Hug.ASCIICompare(getPartNumber().Trim(), PN) == 0 && search_index > -1 ));

	      search_index++;  				//list is one too far back at last check of do..while
		  RecordSeek(search_index - 1);
		  ReadPart(this);
		  do
		  {
		    part.Add(getFileName().Trim());
	        search_index++;
		    RecordSeek(search_index - 1);
		    ReadPart(this);
	      }
		    while (( Hug.ASCIICompare(getPartNumber().Trim(), PN) == 0 && search_index <= NumRecords() ));
	      match = true;
	    }

	    else if (comp < 0)
	    {
	      end_index = end_index - (search_index - start_index); //list is half it's orig size
	      start_index = search_index; 			     //because list starts at next item
	    }
	    else
	      end_index = ((search_index - 1) - start_index);  //list only ranges to one b4 current
	  }

	  //now return the part
	  return part;
	}

	private static void RecordSeek(long seekPos)
	{
		try
		{
			myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("MGF RecordSeek error");
		}
	}

	private static void ByteSeek(long seekPos)
	{
		try
		{
			myFileStream.Seek(seekPos, System.IO.SeekOrigin.Begin);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("MGF ByteSeek error");
		}
	}

	public static long NumRecords()
	{
		long numrecs = 0;
		try
		{
			numrecs = myFileStream.Length / RecordLength;
		}
		catch (IOException)
		{
			Console.Out.WriteLine("MGF RecordLength error");
		}
		return numrecs;
	}

	private static long NumBytes()
	{
		long numbytes = 0;
		try
		{
			numbytes = myFileStream.Length;
		}
		catch (IOException)
		{
			Console.Out.WriteLine("MGF ByteLength error");
		}
		return numbytes;
	}

	private static void ReadPart(Xref_MGF inPartBuf)
	{
    	try
    	{
			myFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("MGF ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, RecordLength);
		inPartBuf.setPartNumber(str.Substring(0, 19));
		inPartBuf.setDescription(str.Substring(19, 30));
		inPartBuf.setSource(str.Substring(50, 15));
		inPartBuf.setDate(str.Substring(66, 10));
		inPartBuf.setFileName(str.Substring(77, 80));
	}

	private static string str;
	private static void ReadPartNumber(Xref_MGF inPartBuf)
	{
    	try
    	{
			myFileStream.Read(byteRec, 0, 18);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("MGF ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, 18);
		inPartBuf.setPartNumber(str.Substring(0, 18));
	}

  	//************************
  	//Xref_MGF Private Members
  	//************************
  	private string PartNumber;
  	private string Description;
  	private string Source;
  	private string Date;
  	private string FileName;

	//***********************
	//Xref_MGF Public Methods
	//***********************

	public virtual string getPartNumber()
	{
		return PartNumber;
	}

	public virtual void setPartNumber(string inPartNumber)
	{
		PartNumber = inPartNumber;
	}

	public virtual string getDescription()
	{
		return Description;
	}

	public virtual void setDescription(string inDescription)
	{
		Description = inDescription;
	}

	public virtual string getSource()
	{
		return Source;
	}

	public virtual void setSource(string inSource)
	{
		Source = inSource;
	}

	public virtual string getDate()
	{
		return Date;
	}

	public virtual void setDate(string inDate)
	{
		Date = inDate;
	}

	public virtual void setFileName(string inFileName)
	{
		FileName = inFileName;
	}

	public virtual string getFileName()
	{
		return FileName;
	}

    public Xref_MGF() {}
} //end class Xref_MGF
