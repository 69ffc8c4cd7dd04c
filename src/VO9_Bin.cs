// This is the Class that holds a Volvo stock record.
using System;
/// <summary>
/// One record of the stock file: fixed 170-byte records sorted by the 15-character part number,
/// with a blank record first and a '~' record last. File state is static and shared.
/// </summary>
public class VO9_Bin
{
	// 0 pn 15, 15 bin 6, 21 notes 20, 41 info 75, 116 avgcost 6, 122 qty, 124 year[0..9],
	// 144 last update 4, 148 min, 150 max, 152 order qty, 154 PO 8, 162 order date 8
	private const int RecordLength = 170;

	private static System.IO.FileStream myFileStream;
	private static string myFileName;
	private static System.Text.ASCIIEncoding myAscii = new System.Text.ASCIIEncoding();
	private static byte[] myRecord = new byte[RecordLength];
	private static long myFilePointer = 0;

	private string myPartNumber;
	private string myBin;
	private string myNotes;
	private string myInfo;
	private float myAvgCost;
	private short myQty;
	private short[] myYear = new short[10];
	private System.DateTime myLastUpdate;
	private short myMin;
	private short myMax;
	private short myOrderQty;
	private string myPO;
	private string myOrderDate;

	internal VO9_Bin()
	{
		init15("               ");
	}

	internal VO9_Bin(VO9_Bin inVO9_Bin)
	{
		myPartNumber = inVO9_Bin.myPartNumber;
		myBin = inVO9_Bin.myBin;
		myNotes = inVO9_Bin.myNotes;
		myInfo = inVO9_Bin.myInfo;
		myAvgCost = inVO9_Bin.myAvgCost;
		myQty = inVO9_Bin.myQty;
		for (int i = 0; i < 10; i++)
		{
			myYear[i] = inVO9_Bin.myYear[i];
		}
		myLastUpdate = inVO9_Bin.myLastUpdate;
		myMin = inVO9_Bin.myMin;
		myMax = inVO9_Bin.myMax;
		myOrderQty = inVO9_Bin.myOrderQty;
		myPO = inVO9_Bin.myPO;
		myOrderDate = inVO9_Bin.myOrderDate;
	}

	public virtual void init15(string inPartNumber)
	{
		setPartNumber(inPartNumber);
		myBin = fit("", 6);
		myNotes = fit("", 20);
		myInfo = fit("", 75);
		myAvgCost = 0.0f;
		myQty = 0;
		for (int i = 0; i < 10; i++)
		{
			myYear[i] = 0;
		}
		myLastUpdate = new System.DateTime(1980, 1, 1, 1, 1, 1);
		myMin = 0;
		myMax = 0;
		myOrderQty = 0;
		myPO = fit("", 8);
		myOrderDate = fit("", 8);
	}

	//
	//         ------------------ File ----------------------
	//
	public static void setFileName(string inFileName)
	{
		myFileName = inFileName;
	}

	public static void openFile()
	{
		try
		{
			myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite,
			                                        System.IO.FileShare.ReadWrite, RecordLength);
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("VO9_Bin file open error");
			System.Windows.Forms.MessageBox.Show("The stock database could not be found.\r\nThis probably means that your data files are in the wrong folder.",
			                                     "Stock Database Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
		}
	}

	public static void createFile()
	{
		try
		{
			myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite,
			                                        System.IO.FileShare.ReadWrite, RecordLength);
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("VO9_Bin file creation error");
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
			catch (System.IO.IOException)
			{
				System.Console.Out.WriteLine("VO9_Bin file close failed, maybe the file was already closed.");
			}
		}
	}

	public static long NumRecords()
	{
		long numRecords = 0;
		try
		{
			numRecords = myFileStream.Length / RecordLength;
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("VO9_Bin RecordLength error");
		}
		return numRecords;
	}

	private static void RecordSeek(long inIndex)
	{
		try
		{
			myFileStream.Seek(inIndex * RecordLength, System.IO.SeekOrigin.Begin);
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("VO9_Bin RecordSeek error");
		}
	}

	private static void readBytes(byte[] inBuffer, int inCount)
	{
		try
		{
			myFileStream.Read(inBuffer, 0, inCount);
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("VO9_Bin Read error");
		}
	}

	private static void writeBytes(byte[] inBuffer, int inCount)
	{
		try
		{
			myFileStream.Write(inBuffer, 0, inCount);
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("VO9_Bin Write error");
		}
	}

	private static string ReadPartNumber(long inIndex)
	{
		RecordSeek(inIndex);
		readBytes(myRecord, 15);
		return myAscii.GetString(myRecord, 0, 15);
	}

	private static void ReadPart(VO9_Bin inPartBuf)
	{
		readBytes(myRecord, RecordLength);
		inPartBuf.myPartNumber = myAscii.GetString(myRecord, 0, 15);
		inPartBuf.myBin = myAscii.GetString(myRecord, 15, 6);
		inPartBuf.myNotes = myAscii.GetString(myRecord, 21, 20);
		inPartBuf.myInfo = myAscii.GetString(myRecord, 41, 75);
		inPartBuf.myAvgCost = Hug.BytesToFloat(myRecord[116], myRecord[117], myRecord[118],
		                                       myRecord[119], myRecord[120], myRecord[121]);
		inPartBuf.myQty = BitConverter.ToInt16(myRecord, 122);
		for (int i = 0; i < 10; i++)
		{
			inPartBuf.myYear[i] = BitConverter.ToInt16(myRecord, 124 + i * 2);
		}
		inPartBuf.setLastUpdateFromBytes(myRecord[144], myRecord[145], myRecord[146], myRecord[147]);
		inPartBuf.myMin = BitConverter.ToInt16(myRecord, 148);
		inPartBuf.myMax = BitConverter.ToInt16(myRecord, 150);
		inPartBuf.myOrderQty = BitConverter.ToInt16(myRecord, 152);
		inPartBuf.myPO = myAscii.GetString(myRecord, 154, 8);
		inPartBuf.myOrderDate = myAscii.GetString(myRecord, 162, 8);
	}

	/// <summary>
	/// Writes one record at the current position.
	/// </summary>
	public static void WritePart(VO9_Bin inPartBuf)
	{
		byte[] outBytes = new byte[RecordLength];
		putString(outBytes, 0, inPartBuf.myPartNumber, 15);
		putString(outBytes, 15, inPartBuf.myBin, 6);
		putString(outBytes, 21, inPartBuf.myNotes, 20);
		putString(outBytes, 41, inPartBuf.myInfo, 75);
		Array.Copy(Hug.FloatToBytes(inPartBuf.myAvgCost), 0, outBytes, 116, 6);
		Array.Copy(Hug.Int16ToBytes(inPartBuf.myQty), 0, outBytes, 122, 2);
		for (int i = 0; i < 10; i++)
		{
			Array.Copy(Hug.Int16ToBytes(inPartBuf.myYear[i]), 0, outBytes, 124 + i * 2, 2);
		}
		Array.Copy(inPartBuf.LastUpdateBytes, 0, outBytes, 144, 4);
		Array.Copy(Hug.Int16ToBytes(inPartBuf.myMin), 0, outBytes, 148, 2);
		Array.Copy(Hug.Int16ToBytes(inPartBuf.myMax), 0, outBytes, 150, 2);
		Array.Copy(Hug.Int16ToBytes(inPartBuf.myOrderQty), 0, outBytes, 152, 2);
		putString(outBytes, 154, inPartBuf.myPO, 8);
		putString(outBytes, 162, inPartBuf.myOrderDate, 8);
		writeBytes(outBytes, RecordLength);
	}

	private static string fit(string inString, int inWidth)
	{
		return inString.PadRight(inWidth).Substring(0, inWidth);
	}

	private static void putString(byte[] inBytes, int inOffset, string inString, int inWidth)
	{
		myAscii.GetBytes(fit(inString, inWidth), 0, inWidth, inBytes, inOffset);
	}

	//
	//         ------------------ Search and browse ----------------------
	//
	private static bool findPart(string inKey, long inLow, long inCount, out long outProbe, out int outComparison)
	{
		long probe = inLow + 1;
		long low = inLow;
		long count = inCount;
		int comparison = 1;
		bool found = false;

		while (!found && count > 0)
		{
			probe = low + (count + 1) / 2;
			comparison = Hug.ASCIICompare(ReadPartNumber(probe), inKey);
			if (comparison == 0)
			{
				found = true;
			}
			else if (comparison < 0)
			{
				count -= (probe - low);
				low = probe;
			}
			else
			{
				count = probe - low - 1;
			}
		}
		outProbe = probe;
		outComparison = comparison;
		return found;
	}

	/// <summary>
	/// Binary search by part number. On a miss inPartRec is left as it was.
	/// </summary>
	public static bool getPart(VO9_Bin inPartRec, bool inUpdateFilePointer)
	{
		long probe;
		int comparison;
		bool found = findPart(inPartRec.myPartNumber, -1, NumRecords(), out probe, out comparison);
		if (found)
		{
			RecordSeek(probe);
			ReadPart(inPartRec);
		}
		if (inUpdateFilePointer)
		{
			myFilePointer = probe;
		}
		return found;
	}

	public static void getPart(VO9_Bin inPartRec, long inIndex)
	{
		RecordSeek(inIndex);
		ReadPart(inPartRec);
	}

	public static string getPartNumberByIndex(long inIndex)
	{
		return ReadPartNumber(inIndex);
	}

	/// <summary>
	/// A new array with the first 21 bytes of the record: part number and bin.
	/// </summary>
	public static byte[] getBinSort(long inIndex)
	{
		byte[] bytes = new byte[21];
		RecordSeek(inIndex);
		readBytes(bytes, 21);
		return bytes;
	}

	// browsing stays on the parts, records 1 to NumRecords() - 2
	private static string browse(long inFilePointer)
	{
		myFilePointer = Math.Max(1, Math.Min(inFilePointer, NumRecords() - 2));
		return ReadPartNumber(myFilePointer);
	}

	public static string getFirstPartNumber()
	{
		return browse(1);
	}

	public static string getPrevPartNumber()
	{
		return browse(myFilePointer - 1);
	}

	public static string getNextPartNumber()
	{
		return browse(myFilePointer + 1);
	}

	public static string getLastPartNumber()
	{
		return browse(NumRecords() - 2);
	}

	//
	//         ------------------ Save, delete, sort ----------------------
	//
	public static bool savePart(VO9_Bin inPartRec)
	{
		inPartRec.timeStamp();
		return savePartWithoutTimestamp(inPartRec);
	}

	/// <summary>
	/// Overwrites the record with the same part number (true), or shifts later records up one slot
	/// and inserts it in order (false).
	/// </summary>
	public static bool savePartWithoutTimestamp(VO9_Bin inPartRec)
	{
		long probe;
		int comparison;
		bool found = findPart(inPartRec.myPartNumber, -1, NumRecords(), out probe, out comparison);
		if (!found)
		{
			if (comparison < 0)
			{
				probe++;
			}
			for (long i = NumRecords() - 1; i >= probe; i--)
			{
				RecordSeek(i);
				readBytes(myRecord, RecordLength);
				writeBytes(myRecord, RecordLength);
			}
		}
		RecordSeek(probe);
		WritePart(inPartRec);
		return found;
	}

	/// <summary>
	/// The file must be open. Removes the record with this part number, never a sentinel.
	/// </summary>
	public static bool deletePart(VO9_Bin inPartRec, VO9_ProgressBarGUI inProgressBar)
	{
		long numRecords = NumRecords();
		long probe;
		int comparison;
		bool found = findPart(inPartRec.myPartNumber, 0, numRecords - 2, out probe, out comparison);
		// the utilities also delete from a file that is out of order
		for (long i = 1; !found && i < numRecords - 1; i++)
		{
			probe = i;
			found = ReadPartNumber(i).Equals(inPartRec.myPartNumber);
		}
		if (found)
		{
			inProgressBar.Minimum2 = (int)probe;
			inProgressBar.Maximum2 = (int)numRecords;
			inProgressBar.Visible2 = true;
			for (long i = probe; i < numRecords - 1; i++)
			{
				inProgressBar.Value2 = (int)i;
				RecordSeek(i + 1);
				readBytes(myRecord, RecordLength);
				RecordSeek(i);
				writeBytes(myRecord, RecordLength);
			}
			myFileStream.SetLength((numRecords - 1) * RecordLength);
		}
		return found;
	}

	public static bool openDeletePartClose(VO9_Bin inPartRec, VO9_ProgressBarGUI inProgressBar)
	{
		openFile();
		bool found = deletePart(inPartRec, inProgressBar);
		closeFile();
		return found;
	}

	/// <summary>
	/// Puts the raw records back in part-number order; opens and closes the file itself.
	/// </summary>
	public static void sortParts(VO9_Bin inPartRec)
	{
		openFile();
		byte[][] recs = new byte[NumRecords()][];
		RecordSeek(0);
		for (int i = 0; i < recs.Length; i++)
		{
			recs[i] = new byte[RecordLength];
			readBytes(recs[i], RecordLength);
		}
		Array.Sort(recs, new VO9_PartComparer());
		RecordSeek(0);
		for (int i = 0; i < recs.Length; i++)
		{
			writeBytes(recs[i], RecordLength);
		}
		closeFile();
	}

	public bool Equals(VO9_Bin inVO9_Bin)
	{
		bool equal = true;
		if (myPartNumber != inVO9_Bin.myPartNumber)
		{
			equal = false;
		}
		else if (myBin != inVO9_Bin.myBin)
		{
			equal = false;
		}
		else if (myNotes != inVO9_Bin.myNotes)
		{
			equal = false;
		}
		else if (myInfo != inVO9_Bin.myInfo)
		{
			equal = false;
		}
		else if (AvgCostString != inVO9_Bin.AvgCostString)
		{
			equal = false;
		}
		else if (myQty != inVO9_Bin.myQty)
		{
			equal = false;
		}
		else if (myLastUpdate.Ticks != inVO9_Bin.myLastUpdate.Ticks)
		{
			equal = false;
		}
		else if (myMin != inVO9_Bin.myMin)
		{
			equal = false;
		}
		else if (myMax != inVO9_Bin.myMax)
		{
			equal = false;
		}
		else if (myOrderQty != inVO9_Bin.myOrderQty)
		{
			equal = false;
		}
		else if (myPO != inVO9_Bin.myPO)
		{
			equal = false;
		}
		else if (myOrderDate != inVO9_Bin.myOrderDate)
		{
			equal = false;
		}
		else
		{
			for (int i = 0; i < 10; i++)
			{
				if (myYear[i] != inVO9_Bin.myYear[i])
				{
					equal = false;
				}
			}
		}
		return equal;
	}

	//
	//         ------------------ Text fields ----------------------
	//
	public virtual string getPartNumber()
	{
		return myPartNumber;
	}

	public virtual void setPartNumber(string inPartNumber)
	{
		myPartNumber = fit(inPartNumber, 15);
	}

	public virtual string HumanReadablePartNumber
	{
		get
		{
			return myPartNumber.PadRight(15);
		}
	}

	public virtual string getBin()
	{
		return myBin;
	}

	public virtual void setBin(string inBin)
	{
		myBin = fit(inBin, 6);
	}

	public virtual string ShortBin
	{
		set
		{
			myBin = fit(value, 6);
		}
	}

	public virtual string getNotes()
	{
		return myNotes;
	}

	public virtual string get10Notes()
	{
		return myNotes.Substring(0, 10);
	}

	public virtual void setNotes(string inNotes)
	{
		myNotes = fit(inNotes, 20);
	}

	public virtual string ShortNotes
	{
		set
		{
			myNotes = fit(value, 20);
		}
	}

	public virtual string getInfo()
	{
		return myInfo;
	}

	public virtual void setInfo(string inInfo)
	{
		myInfo = fit(inInfo, 75);
	}

	public virtual string ShortInfo
	{
		set
		{
			myInfo = fit(value, 75);
		}
	}

	public virtual string getPO()
	{
		return myPO;
	}

	public virtual void setPO(string inPO)
	{
		myPO = fit(inPO, 8);
	}

	public virtual string ShortPO
	{
		set
		{
			myPO = fit(value, 8);
		}
	}

	public virtual string getOrderDate()
	{
		return myOrderDate;
	}

	public virtual void setOrderDate(string inOrderDate)
	{
		myOrderDate = fit(inOrderDate, 8);
	}

	public virtual string ShortOrderDate
	{
		set
		{
			myOrderDate = fit(value, 8);
		}
	}

	//
	//         ------------------ Cost and quantities ----------------------
	//
	public virtual float getAvgCost()
	{
		return myAvgCost;
	}

	public virtual void setAvgCost(float inAvgCost)
	{
		myAvgCost = inAvgCost;
	}

	public virtual string get8AvgCostString()
	{
		return String.Format("{0,8:F2}", myAvgCost);
	}

	public virtual string AvgCostString
	{
		get
		{
			return String.Format("{0:F2}", myAvgCost);
		}
		set
		{
			myAvgCost = float.Parse(value.Trim());
		}
	}

	/// <summary>
	/// Call before adding inQty to the quantity.
	/// </summary>
	public virtual void recalculateAverageCost(short inQty, float inCost)
	{
		if (myQty <= 0)
		{
			myAvgCost = inCost;
		}
		else
		{
			myAvgCost = (myAvgCost * myQty + inCost * inQty) / (myQty + inQty);
		}
	}

	public virtual short getQty()
	{
		return myQty;
	}

	public virtual void setQty(short inQty)
	{
		myQty = inQty;
	}

	public virtual string getQtyString()
	{
		return String.Format("{0}", myQty).PadRight(5);
	}

	public virtual string get4QtyString()
	{
		return String.Format("{0,4}", myQty);
	}

	public virtual string get5QtyString()
	{
		return String.Format("{0,5}", myQty);
	}

	public virtual string QtyString
	{
		get
		{
			return myQty.ToString();
		}
		set
		{
			myQty = short.Parse(value.Trim());
		}
	}

	public virtual short YTD
	{
		get
		{
			return myYear[0];
		}
		set
		{
			myYear[0] = value;
		}
	}

	public virtual string YTDString
	{
		get
		{
			return myYear[0].ToString();
		}
	}

	public virtual string getYTDString()
	{
		return String.Format("{0}", myYear[0]);
	}

	public virtual string get4YTDString()
	{
		return String.Format("{0,4}", myYear[0]);
	}

	public virtual string get5YTDString()
	{
		return String.Format("{0,5}", myYear[0]);
	}

	public virtual short getYear(int inYear)
	{
		return myYear[inYear];
	}

	public virtual void setYear(int inYear, short inQty)
	{
		myYear[inYear] = inQty;
	}

	public virtual string getYearString(int inYear)
	{
		return myYear[inYear].ToString();
	}

	public virtual string get5YearString(int inYear)
	{
		return String.Format("{0,5}", myYear[inYear]);
	}

	public virtual void setYearString(int inYear, string inQty)
	{
		myYear[inYear] = System.Convert.ToInt16(inQty.Trim());
	}

	public virtual short getMin()
	{
		return myMin;
	}

	public virtual void setMin(short inMin)
	{
		myMin = inMin;
	}

	public virtual string getMinString()
	{
		return String.Format("{0}", myMin);
	}

	public virtual string get4MinString()
	{
		return String.Format("{0,4}", myMin);
	}

	public virtual string get5MinString()
	{
		return String.Format("{0,5}", myMin);
	}

	public virtual string MinString
	{
		get
		{
			return myMin.ToString();
		}
		set
		{
			myMin = short.Parse(value.Trim());
		}
	}

	public virtual short getMax()
	{
		return myMax;
	}

	public virtual void setMax(short inMax)
	{
		myMax = inMax;
	}

	public virtual string getMaxString()
	{
		return String.Format("{0}", myMax);
	}

	public virtual string get4MaxString()
	{
		return String.Format("{0,4}", myMax);
	}

	public virtual string get5MaxString()
	{
		return String.Format("{0,5}", myMax);
	}

	public virtual string MaxString
	{
		get
		{
			return myMax.ToString();
		}
		set
		{
			myMax = short.Parse(value.Trim());
		}
	}

	public virtual short getOrderQty()
	{
		return myOrderQty;
	}

	public virtual void setOrderQty(short inOrderQty)
	{
		myOrderQty = inOrderQty;
	}

	public virtual string get4OrderQtyString()
	{
		return String.Format("{0,4}", myOrderQty);
	}

	public virtual string get5OrderQtyString()
	{
		return String.Format("{0,5}", myOrderQty);
	}

	public virtual string OrderQtyString
	{
		get
		{
			return myOrderQty.ToString();
		}
		set
		{
			myOrderQty = short.Parse(value.Trim());
		}
	}

	//
	//         ------------------ Last update ----------------------
	//
	public virtual void setLastUpdate(System.DateTime inLastUpdate)
	{
		myLastUpdate = inLastUpdate;
	}

	private void timeStamp()
	{
		myLastUpdate = System.DateTime.Now;
	}

	public virtual string LastUpdateString
	{
		get
		{
			return myLastUpdate.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// Four packed bytes: seconds/2, minutes, hours, day, month and years since 1980.
	/// </summary>
	private byte[] LastUpdateBytes
	{
		get
		{
			byte[] bytes = new byte[4];
			int sec = myLastUpdate.Second;
			int min = myLastUpdate.Minute;
			int hour = myLastUpdate.Hour;
			int day = myLastUpdate.Day;
			int month = myLastUpdate.Month;
			int year = myLastUpdate.Year - 1980;

			bytes[3] = (byte)(year << 1 | month >> 3);
			bytes[2] = (byte)((month & 0x7) << 5 | day);
			bytes[1] = (byte)(hour << 3 | min >> 3);
			bytes[0] = (byte)((min & 0x7) << 5 | sec >> 1);
			return bytes;
		}
	}

	private void setLastUpdateFromBytes(byte inByte0, byte inByte1, byte inByte2, byte inByte3)
	{
		int year = inByte3 >> 1;
		int month = ((inByte3 & 1) << 3) | (inByte2 >> 5);
		int day = inByte2 & 31;
		int hour = inByte1 >> 3;
		int min = ((inByte1 & 7) << 3) | (inByte0 >> 5);
		int sec = (inByte0 & 31) << 1;
		try
		{
			myLastUpdate = new System.DateTime(year + 1980, month, day, hour, min, sec);
		}
		catch (System.ArgumentOutOfRangeException)
		{
			myLastUpdate = System.DateTime.Now;
		}
	}
}
