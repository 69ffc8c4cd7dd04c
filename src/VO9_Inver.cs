/*
 * Keeps a file of fixed 56-byte text records, each holding a part number and line text, open as
 * one static stream shared by all callers. setFileName must run before openFile or createFile.
 * addPart appends records built from VO9_After objects, sortParts rewrites the file in sorted
 * order without adjacent repeats, and getInver binary-searches it by line text. Every read and
 * write moves the one shared stream position, so each operation seeks before using it.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

/**********************/
/*Class VO9_Inver*/
/**********************/
class VO9_Inver
{
	//*Class VO9_Inver Implementation*//
	private const int RecordLength = 56;
	private static ASCIIEncoding ascii = new ASCIIEncoding();
	private static FileStream myFileStream = null;
	/// <summary>
	/// One buffer reused by every record read, so each read overwrites the bytes of the previous
	/// one.
	/// </summary>
	private static byte[] byteRec = new byte[RecordLength];
	private static string myFileName;

    public static void setFileName(string inFileName)
    {
        myFileName = inFileName;
    }

    public static void openFile()
    {
        try
        {
            // FileMode.Open needs an existing file; on failure the stream stays null, which
            // NumRecords treats as zero records.
            myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
        }
        catch (IOException)
        {
            myFileStream = null;
            Console.Out.WriteLine("VO9_Inver file open error");
            MessageBox.Show("The reverse aftermarket database could not be found.\r\nThis probably means that your data files are in the wrong folder.", "Aftermarket Database Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public static void createFile()
    {
        try
        {
            // FileMode.Create truncates an existing file to zero length, so sortParts can write
            // back fewer records than it read with none left over at the end.
            myFileStream = new FileStream(myFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite, 53);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("VO9_Inver file creation error");
            MessageBox.Show("The reverse aftermarket database could not be created.\r\nThis probably means the file is read-only or is on a disk that you only have read access to.", "Aftermarket Database Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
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
                Console.Out.WriteLine("VO9_Inver closeFile error");
            }
        }
    }

	public static bool getInver(VO9_Inver inInver)
	{
		// Saved first because ReadInver overwrites inInver on every probe; on return inInver holds
		// the last record read, which is the match only when true is returned.
		string line = inInver.getLine();
		long search_index, start_index, end_index;
		bool match;

	  //do a binary search for the line in vo9inver
	  //get the correct VO9_Inver record

	  start_index = 0;
	  end_index = NumRecords(); 			//total # of values in list to search
	  match = false;
	  // while found haven't found a match and there is somewhere to end the search
	  while ((match == false) && (end_index > 0))
	   {
	    // start_index counts records before the range and end_index records in it; search_index is
	    // 1-based, hence the seek to search_index - 1. With 5 records the first probe is 0 + 3 =
	    // 3, record 2; if that is too low the range becomes start 3, size 2, and the next probe is
	    // 3 + 1 = 4, record 3.
	    search_index = start_index + ((end_index + 1)/2); //first element in list to compare
		RecordSeek(search_index - 1);
		ReadInver(inInver);

		// Correct only when records are ordered by line text under this byte-wise comparison,
		// where a shorter prefix sorts first.
		int comp = Hug.ASCIICompare(inInver.getLine(), line);
	    if (comp == 0)
	      match = true;
	    else if (comp < 0)
	    {
	      end_index = end_index - (search_index - start_index); //list is half it's orig size
	      start_index = search_index; 			     //because list starts at next item
	    }
	    else
	      end_index = ((search_index - 1) - start_index);  //list only ranges to one b4 current
	   }
	  return match;
	}

	private static void RecordSeek(long seekPos)
	{
		try
		{
			myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("VO9_Inver RecordSeek error");
		}
	}

	public static long NumRecords()
    {
    	long numrecs = 0;
		try
		{
			// Integer division ignores a trailing partial record.
			if (myFileStream != null)
				numrecs = myFileStream.Length / RecordLength;
		}
		catch (IOException)
		{
			Console.Out.WriteLine("VO9_Inver RecordLength error");
		}
    	return numrecs;
      }

	private static string str;
 	private static void ReadInver(VO9_Inver inPartBuf)
	{
    	try
    	{
			myFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("VO9_Inver ReadLn error");
		}
      str = ascii.GetString(byteRec, 0, RecordLength);
      inPartBuf.setPartNumber(str.Substring(0, 15));
      inPartBuf.setLine(str.Substring(27, 18));
	}

  private static void WriteInver(VO9_After inPartBuf)
  {
   	try
    {
        // The writes total 15+1+10+1+20+7+2 = 56 bytes, one full record, as long as each field
        // supplies at least the byte count written.
        myFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()),0,15);
        myFileStream.Write(ascii.GetBytes(" "),0,1);
        myFileStream.Write(ascii.GetBytes(inPartBuf.getCompany()),0,10);
        myFileStream.Write(ascii.GetBytes(" "),0,1);
        myFileStream.Write(ascii.GetBytes(inPartBuf.getLine()),0,20);
        myFileStream.Write(ascii.GetBytes(inPartBuf.getCost()),0,7);
        myFileStream.Write(ascii.GetBytes("\r"),0,1);
        myFileStream.Write(ascii.GetBytes("\n"),0,1);
	}
    catch (IOException)
    {
		Console.Out.WriteLine("VO9_After Write error");
    }
  }

  public static void addPart(VO9_After inPartBuf)
  {
    // Appended records stay unsorted at the end, so getInver may miss them until sortParts runs.
    myFileStream.Seek(0, System.IO.SeekOrigin.End);
    WriteInver(inPartBuf);
  }

	public static void sortParts()
	{
        VO9_ProgressBarGUI progress = new VO9_ProgressBarGUI();
        progress.Title = "Sorting vo9inver.txt";
        progress.Minimum = 0;
        progress.Maximum = (int) NumRecords();
        progress.Step = 1;
        progress.Minimum2 = 0;
        // The second bar steps once per record in both the read and the write pass, hence twice
        // the record count.
        progress.Maximum2 = (int) NumRecords() * 2;
        progress.Step2 = 1;
        progress.Visible2 = true;
		progress.Show();

		//copy vo9inver to a byte array
        long numRecs = NumRecords();
        byte[][] bytesPerRec = new byte[(int) numRecs][];
        for (int i = 0; i < numRecs; i++)
        {
        	bytesPerRec[i] = new byte[RecordLength];
        }

        RecordSeek(0);
        for (int i = 0; i < numRecs; i++)
        {
	        progress.step();
		    progress.step2();
			try
			{
				myFileStream.Read(bytesPerRec[i], 0, RecordLength);
			}
			catch (IOException)
    		{
        		Console.Out.WriteLine("VO9_Inver Read error");
    		}
    	}
		// Closed before createFile replaces the shared stream with a fresh, empty one.
		closeFile();

		//sort the byte array
        VO9_InverComparer myVO9_InverComparer = new VO9_InverComparer();

       	Array.Sort(bytesPerRec, myVO9_InverComparer);

		//spit the sorted records back into vo9inver.txt
        progress.Value = 1;

        createFile();
        for (int i = 0; i < numRecs; i++)
        {
	        progress.step();
		    progress.step2();
			try
			{
				// Each record is compared with the previous one on bytes 25 through 39 and skipped
				// if equal there, so only repeats the sort leaves adjacent are dropped; the first
				// record is always written.
				if (i == 0)
				{
					myFileStream.Write(bytesPerRec[i], 0, RecordLength);
				}
				else if (Hug.ASCIICompare(bytesPerRec[i], bytesPerRec[i - 1], 25, 15) != 0)
				{
					myFileStream.Write(bytesPerRec[i], 0, RecordLength);
				}
			}
			catch (IOException)
    		{
        		Console.Out.WriteLine("VO9_Inver Write error");
    		}
		}
        progress.Dispose();
    } //end method sortParts

    //**************************************//
    //Class VO9_Inver Public Methods
	//**************************************//
    private string PartNumber;
    private string Line;

	public virtual string getPartNumber()
	{
		return PartNumber;
	}

	public virtual void setPartNumber(string inPartNumber)
	{
		PartNumber = inPartNumber;
	}

	public virtual string getLine()
	{
		return Line;
	}

	public virtual void setLine(string inLine)
	{
		Line = inLine;
	}

	public override string ToString()
	{
		return PartNumber + Line;
	}
} //end class VO9_Inver
