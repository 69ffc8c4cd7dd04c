using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Windows.Forms;

/**********************/
/*Class VO9_After*/
/**********************/
class VO9_After
{
	//*Class VO9_After Implementation*//
	private const int RecordLength = 56;
	private static ASCIIEncoding ascii = new ASCIIEncoding();
	private static FileStream myFileStream = null;
	private static byte[] byteRec = new byte[RecordLength];
	private static string myFileName;

    internal VO9_After()
    {
    }

    internal VO9_After(VO9_After inAfter)
    {
        PartNumber = inAfter.PartNumber;
        Company = inAfter.Company;
        Line = inAfter.Line;
        Cost = inAfter.Cost;
    }

    public static void setFileName(string inFileName)
    {
        myFileName = inFileName;
    }

    public static void openFile()
    {
        try
        {
            myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
        }
        catch (IOException)
        {
            myFileStream = null;
            Console.Out.WriteLine("VO9_After file creation error");
            MessageBox.Show("The aftermarket database could not be found.\r\nThis probably means that your data files are in the wrong folder.", "Aftermarket Database Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                Console.Out.WriteLine("VO9_After closeFile error");
            }
        }
    }

    public static bool getAfter(VO9_After inAfter, ArrayList inVector)
	{
		string PN = inAfter.getPartNumber();
		long search_index, start_index, end_index;
		bool match;

		start_index = 0;
		end_index = NumRecords(); 			//total # of values in list to search
		match = false;
		// while found haven't found a match and there is somewhere to end the search
		while (!match && (end_index > 0))
		{
			search_index = start_index + ((end_index + 1) / 2);	//first element in list to compare
			RecordSeek(search_index - 1);
			ReadAfterPartNumber(inAfter);

			int comp = Hug.ASCIICompare(inAfter.getPartNumber(), PN);
			if (comp == 0)
			{
				match = true;
				while (Hug.ASCIICompare(inAfter.getPartNumber(), PN) == 0 & search_index > 1)
				{
					search_index = search_index - 1; // the list is one too far forward so back up one
					RecordSeek(search_index - 1);
					ReadAfter(inAfter);
				}
				if (Hug.ASCIICompare(inAfter.getPartNumber(), PN) == 0)
					RecordSeek(search_index - 1); // the first record matches, so read on from it
				VO9_After tempAfter = new VO9_After();
				ReadAfter(tempAfter);
				while (Hug.ASCIICompare(tempAfter.getPartNumber(), PN) == 0)
				{
					inVector.Add(tempAfter);
					if (myFileStream.Position >= myFileStream.Length) break;
					tempAfter = new VO9_After();
					ReadAfter(tempAfter);
				}
			}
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

	public static bool dupAfter(VO9_After inAfter, long inCount)
	{
	    //this refitting of the Xref binary search was necessary
	    //because all the records that need to be checked as dups.
	    //are at the end of file, because of sorting. Therefore, the
		//only way to exhaustively determine if inAfter is in vo9after is do
		//a from scratch array rebin the recs into memory and search them
		//that way. So, the intent of this algorithm is to first perform a binary
		//search for the PartNumber and then check the few recs after the search pos.
		//for dups

		VO9_After tempAfter = new VO9_After();

		long search_index;
		long start_index = 0;
		long end_index = inCount; 			//total # of values in list to search
		bool found = false;
		bool match = false;

		while (!found && (end_index > 0))
	    {
	        search_index = start_index + ((end_index + 1) / 2);	//first element in list to compare
			RecordSeek(search_index - 1);
			ReadAfterPartNumber(tempAfter);

			int comp = Hug.ASCIICompare(tempAfter.getPartNumber(), inAfter.getPartNumber());
			if (comp == 0)
			{
				found = true;
				while (Hug.ASCIICompare(tempAfter.getPartNumber(), inAfter.getPartNumber()) == 0 & search_index > 1)
				{
					search_index = search_index - 1; // the list is one too far forward so back up one
					RecordSeek(search_index - 1);
					ReadAfterPartNumber(tempAfter);
				}
				if (Hug.ASCIICompare(tempAfter.getPartNumber(), inAfter.getPartNumber()) != 0)
					search_index++;  //offset so the pos in Vo9_After is correct
				RecordSeek(search_index - 1);
				ReadAfter(tempAfter);
				while (!match & Hug.ASCIICompare(tempAfter.getPartNumber(), inAfter.getPartNumber()) == 0 & search_index <= NumRecords())
				{
					//NOTE: this calls EqualsUPC because some of there info in
					//the records is not important in vo9after
					if (tempAfter.EqualsUPC(inAfter))
					{
						match = true;
					}
					else
					{
						search_index++;
						RecordSeek(search_index - 1);
						ReadAfter(tempAfter);
					}
				}
			}
			else if (comp < 0)
			{
				end_index = end_index - (search_index - start_index); //list is half it's orig size
				start_index = search_index; 			     //because list starts at next item
			}
			else
				end_index = ((search_index - 1) - start_index);  //list only ranges to one b4 current
		}
		return match;
	} //end method dupAfter


	public static void getAfter(VO9_After inPartRec, int index)
	{
		RecordSeek(index);
		ReadAfter(inPartRec);
	}

	private static void RecordSeek(long seekPos)
	{
		try
		{
			myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("VO9_After RecordSeek error");
			Console.Out.WriteLine(seekPos);
		}
	}

	public static long NumRecords()
    {
        long numrecs = 0;
        try
        {
            if (myFileStream != null)
                numrecs = myFileStream.Length / RecordLength;
        }
        catch (IOException)
        {
            Console.Out.WriteLine("VO9_After RecordLength error");
        }
        return numrecs;
    }

 	private static void ReadAfter(VO9_After inPartBuf)
	{
		try
		{
			myFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("VO9_After ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, RecordLength);
		inPartBuf.setPartNumber(str.Substring(0, 15));
		inPartBuf.setCompany(str.Substring(16, 10));
		inPartBuf.setLine(str.Substring(27, 20));
		inPartBuf.setCost(str.Substring(47, 7));
	}

	private static string str;
	private static void ReadAfterPartNumber(VO9_After inPartBuf)
	{
		try
		{
			myFileStream.Read(byteRec, 0, 15);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("VO9_After ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, 15);
		inPartBuf.setPartNumber(str);
	}

  private static void WriteAfter(VO9_After inPartBuf)
    {
    	try
    	{
    		myFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 15);
          	myFileStream.Write(ascii.GetBytes(" "), 0, 1);
          	myFileStream.Write(ascii.GetBytes(inPartBuf.getCompany()), 0, 10);
          	myFileStream.Write(ascii.GetBytes(" "), 0, 1);
          	myFileStream.Write(ascii.GetBytes(inPartBuf.getLine()), 0, 20);
          	myFileStream.Write(ascii.GetBytes(inPartBuf.getCost()), 0, 7);
          	myFileStream.Write(ascii.GetBytes("\r"), 0, 1);
          	myFileStream.Write(ascii.GetBytes("\n"), 0, 1);
    	}
    	catch (IOException)
    	{
    		Console.Out.WriteLine("VO9_After Write error");
    	}
  }

	public static void addPart(VO9_After inPartBuf)
	{
		myFileStream.Seek(0, System.IO.SeekOrigin.End);
		WriteAfter(inPartBuf);
	}

	public static void sortParts()
	{
        VO9_ProgressBarGUI progress = new VO9_ProgressBarGUI();
        progress.Title = "Sorting vo9after.txt";
        progress.Minimum = 0;
        progress.Maximum = (int) NumRecords();
        progress.Step = 1;
        progress.Minimum2 = 0;
        progress.Maximum2 = (int) NumRecords() * 2;
        progress.Step2 = 1;
        progress.Visible2 = true;
		progress.Show();

        byte[][] bytesPerRec = new byte[(int) NumRecords()][];
        for (int i = 0; i < (int) NumRecords(); i++)
        {
        	bytesPerRec[i] = new byte[RecordLength];
        }

        //now read the vo9after records into memory
        RecordSeek(0);
        for (int i = 0; i < NumRecords(); i++)
        {
	        progress.step();
		    progress.step2();
			try
			{
				myFileStream.Read(bytesPerRec[i], 0, RecordLength);
			}
			catch (IOException)
    		{
        		Console.Out.WriteLine("VO9_After Read error");
    		}
    	}
    	//sort the array
        VO9_GenericASCIIComparer myVO9_GenericASCIIComparer = new VO9_GenericASCIIComparer();

        Array.Sort(bytesPerRec, myVO9_GenericASCIIComparer);
        //spit the array back into vo9after.txt
        progress.Value = 1;
        RecordSeek(0);
        for (int i = 0; i < NumRecords(); i++)
        {
	        progress.step();
		    progress.step2();
			try
			{
				myFileStream.Write(bytesPerRec[i],0,RecordLength);
			}
			catch (IOException)
    		{
        		Console.Out.WriteLine("VO9_After Write error");
    		}
		}
        progress.Dispose();
    } //end method sortParts

	//***************************************//
	//Class VO9_After Public Methods
	//***************************************//
    private string PartNumber;
    private string Company;
    private string Line;
    private string Cost;

	public virtual string getPartNumber()
	{
		return PartNumber;
	}

	public virtual void setPartNumber(string inPartNumber)
	{
		PartNumber = inPartNumber;
	}

	public virtual string getCompany()
	{
		return Company;
	}

	public virtual void setCompany(string inCompany)
	{
		Company = inCompany.Trim().PadRight(10, '.');
	}

	public virtual string getLine()
	{
		return Line;
	}

	public virtual void setLine(string inLine)
	{
		Line = inLine.Trim().PadRight(20).Substring(0, 20);
	}

	public virtual string getCost()
	{
		return Cost;
	}

	public virtual void setCost(string inCost)
	{
		Cost = inCost.Trim().PadLeft(7);
	}

	public bool Equals(VO9_After inAfter)
	{
		bool theReturn = true;
		if (PartNumber != inAfter.PartNumber)
		{
			theReturn = false;
		}
		else if (Company != inAfter.Company)
		{
			theReturn = false;
		}
		else if (Line != inAfter.Line)
		{
			theReturn = false;
		}
		else if (Cost != inAfter.Cost)
		{
			theReturn = false;
		}
		return theReturn;
	} //end method Equals

	public bool EqualsUPC(VO9_After inAfter)
	{
		bool theReturn = true;
		if (PartNumber != inAfter.PartNumber)
		{
			theReturn = false;
		}
		else if (Line != inAfter.Line)
		{
			theReturn = false;
		}
		return theReturn;
	}

	public override string ToString()
	{
		return PartNumber + Company + Line + Cost;
	}
} //end class VO9_After
