using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Windows.Forms;

internal class VO9_Super
{
	static ASCIIEncoding ascii = new ASCIIEncoding();
	
	private static string myFileName;
	private static FileStream myFileStream = null;
	
	private static int RecordLength = 30;
	private static byte[] byteRec = new byte[RecordLength];
	private static string str;
	
	private string PartNumber;
	private string Supersede;
	
	internal VO9_Super()
	{
	}
	
	public static void setFileName(string inFileName)
	{
		myFileName = inFileName;
	}
	
	public static void openFile()
	{
		try
		{
			myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, RecordLength);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("VO9_Super file creation error");
			System.Windows.Forms.MessageBox.Show("The supersede database could not be found.\r\nThis probably means that your data files are in the wrong folder.", "Supersede Database Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
				Console.Out.WriteLine("VO9_Super RecordSeek error");
			}
		}
	}
	
	public static bool getSuper(VO9_Super inSuper, ArrayList inVector)
	{
		string PartNumber = inSuper.getSupersede();
		
		long recPos;
		long begPos = 0;
		long endPos = NumRecords();
		bool found = false;
		while (!found && endPos > 0)
		{
			recPos = begPos + (endPos + 1) / 2;
			RecordSeek(recPos - 1);
			ReadSuper(inSuper);
			int testNum = Hug.ASCIICompare(inSuper.getPartNumber(),PartNumber);
			if (testNum == 0)
			{
				found = true;
				while (Hug.ASCIICompare(inSuper.getPartNumber(),PartNumber)==0)
				{
					recPos--;
					RecordSeek(recPos - 1);
					ReadSuper(inSuper);
				}
				VO9_Super tmpSuper = new VO9_Super();
				ReadSuper(tmpSuper);
				while (Hug.ASCIICompare(tmpSuper.getPartNumber(),PartNumber)==0)
				{
					inVector.Add(tmpSuper);
					tmpSuper = new VO9_Super();
					ReadSuper(tmpSuper);
				}
			}
			else if (testNum < 0)
			{
				endPos -= (recPos - begPos);
				begPos = recPos;
			}
			else
			{
				endPos = (recPos - begPos) - 1;
			}
		}
		return found;
	}

	private static void RecordSeek(long seekPos)
	{
		try
		{
			myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("VO9_Super RecordSeek error");
		}
	}
	
	public static long NumRecords()
	{
		long recs = 0;

		try {recs = myFileStream.Length/RecordLength;}
		catch (IOException) {Console.Out.WriteLine("VO9_Super RecordLength error");}
		
		return recs;
	}
	
	private static void ReadSuper(VO9_Super inSuper)
	{
		try
		{
			myFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("VO9_Super ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, RecordLength);
		inSuper.setPartNumber(str.Substring(0, 15));
		inSuper.setSupersede(str.Substring(15, 15));
	}
	
	public virtual string getPartNumber()
	{
		return PartNumber;
	}
	
	public virtual void setPartNumber(string inPartNumber)
	{
		PartNumber = inPartNumber;
	}
	
	public virtual string getSupersede()
	{
		return Supersede;
	}
	
	public virtual void setSupersede(string inStr)
	{
		Supersede = inStr;
	}
	
	public override string ToString()
	{
		return PartNumber + Supersede;
	}
}
