/// <summary>
/// Maps one fixed-length 162-byte record of a sorted binary part file to an object, and reads,
/// writes and searches that file. All file state is static and shared: one FileStream, one 162-byte
/// buffer with a BinaryReader over it, and a browse index. So only one file is open at a time, and
/// setFileName must come before openFile or createFile. Callers fill an instance through getPart,
/// which binary-searches by part number and decodes through ReadPart. They save one through
/// savePart, which timestamps it and then either overwrites the match or shifts later records up
/// one slot to insert in order.
/// </summary>
public class VOL_Bin_subset
{

  /// <summary>
  /// Shared by every instance and static method. Each seek, read and write moves its position, so a
  /// read or write always acts at the place the last seek or transfer left it.
  /// </summary>
  private static System.IO.FileStream myFileStream;
  private static System.String myFileName;
	private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	/// <summary>
	/// Record index used by the first, previous, next and last browse methods and, when requested,
	/// by getPart.
	/// </summary>
	private static long myFilePointer = 0;

	/// <summary>
	/// Sum of the field widths: 7+6+20+75 text bytes, 6 cost bytes, 2 quantity, 20 usage, 4
	/// timestamp, 2+2+2 levels, 8+8 text. Every offset in ReadPart and WritePart depends on it.
	/// </summary>
	private static int RecordLength = 162;
	/// <summary>
	/// Holds the last record read; ReadPartNumber overwrites only its first 7 bytes.
	/// </summary>
	private static byte[] byteRec = new byte[RecordLength];
	private static byte[] outBytes = new byte[2];

	/// <summary>
	/// Wraps byteRec itself, so the reader sees whatever ReadPart last loaded and must be
	/// repositioned to an offset before each decode.
	/// </summary>
	private static System.IO.MemoryStream myMemoryStream = new System.IO.MemoryStream(byteRec);
	private static System.IO.BinaryReader myBinaryReader = new System.IO.BinaryReader(myMemoryStream);

	private static System.String str;
  private string PartNumber; // 7
  private string Bin; // 6
  private string Info; // 75
  private string Notes; // 20
  private float AvgCost;
  private short Qty;
  /// <summary>
  /// Usage per year, slot 0 being the year to date; stored as ten 16-bit values at byte offset 116.
  /// </summary>
  private short[] Year = new short[10];
  /// <summary>
  /// Packed to four bytes on disk, which keeps only even seconds and years 1980 through 2107.
  /// </summary>
  private System.DateTime LastUpdate;
  private short Min;
  private short Max;
  private short OrderQty;
  private string PO; // 8
  private string OrderDate; // 8

  /// <summary>
  /// Starts with a blank seven-space part number and the other fields blanked to their disk widths.
  /// </summary>
  internal VOL_Bin_subset()
  {
    init7("       ");
  }

  /// <summary>
  /// Copies field by field; Year is copied element-wise so the two instances never share the array.
  /// </summary>
  internal VOL_Bin_subset(VOL_Bin_subset inVOL_Bin_subset)
  {
    PartNumber = inVOL_Bin_subset.PartNumber;
    Bin = inVOL_Bin_subset.Bin;
    Info = inVOL_Bin_subset.Info;
    Notes = inVOL_Bin_subset.Notes;
    AvgCost = inVOL_Bin_subset.AvgCost;
    Qty = inVOL_Bin_subset.Qty;
    for (int i = 0; i < 10; i++)
    {
      Year[i] = inVOL_Bin_subset.Year[i];
    }
    LastUpdate = new System.DateTime(inVOL_Bin_subset.LastUpdate.Ticks);
    Min = inVOL_Bin_subset.Min;
    Max = inVOL_Bin_subset.Max;
    OrderQty = inVOL_Bin_subset.OrderQty;
    PO = inVOL_Bin_subset.PO;
    OrderDate = inVOL_Bin_subset.OrderDate;
  }

  /// <summary>
  /// Blanks every string field to its exact on-disk width, so WritePart can write the result
  /// without a short-string failure. The timestamp resets to 1980-01-01 01:01:01.
  /// </summary>
  public virtual void init7(System.String inPartNumber)
  {
    PartNumber = inPartNumber;
    Bin = "      ";
    Info = "                                                                           ";
    Notes = "                    ";
    AvgCost = 0.0f;
    Qty = 0;
    Year[0] = 0;
    Year[1] = 0;
    Year[2] = 0;
    Year[3] = 0;
    Year[4] = 0;
    Year[5] = 0;
    Year[6] = 0;
    Year[7] = 0;
    Year[8] = 0;
    Year[9] = 0;
    LastUpdate = new System.DateTime(1980, 1, 1, 1, 1, 1);
    Min = 0;
    Max = 0;
    OrderQty = 0;
    PO = "        ";
    OrderDate = "        ";
  }

  /// <summary>
  /// Copies into an existing instance rather than creating one; Year is copied element-wise so the
  /// arrays stay separate.
  /// </summary>
  public static void copy(VOL_Bin_subset inVOL_Bin_subset, VOL_Bin_subset copyVOL_Bin_subset)
  {
    copyVOL_Bin_subset.PartNumber = inVOL_Bin_subset.PartNumber;
    copyVOL_Bin_subset.Bin = inVOL_Bin_subset.Bin;
    copyVOL_Bin_subset.Info = inVOL_Bin_subset.Info;
    copyVOL_Bin_subset.Notes = inVOL_Bin_subset.Notes;
    copyVOL_Bin_subset.AvgCost = inVOL_Bin_subset.AvgCost;
    copyVOL_Bin_subset.Qty = inVOL_Bin_subset.Qty;
    for (int i = 0; i < 10; i++)
    {
      copyVOL_Bin_subset.Year[i] = inVOL_Bin_subset.Year[i];
    }
    copyVOL_Bin_subset.LastUpdate = new System.DateTime(inVOL_Bin_subset.LastUpdate.Ticks);
    copyVOL_Bin_subset.Min = inVOL_Bin_subset.Min;
    copyVOL_Bin_subset.Max = inVOL_Bin_subset.Max;
    copyVOL_Bin_subset.OrderQty = inVOL_Bin_subset.OrderQty;
    copyVOL_Bin_subset.PO = inVOL_Bin_subset.PO;
    copyVOL_Bin_subset.OrderDate = inVOL_Bin_subset.OrderDate;
  }

  public static void setFileName(System.String inFileName)
  {
    myFileName = inFileName;
  }

  /// <summary>
  /// Opens an existing file for reading and writing, with a buffer of one record. On an IOException
  /// it logs and drops the stream, so NumRecords gives 0.
  /// </summary>
  public static void openFile()
  {
    try
    {
      myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, RecordLength);
    }
    catch (System.IO.IOException)
    {
      myFileStream = null;
      System.Console.Out.WriteLine("VOL_Bin_subset file open error");
    }
  }

  /// <summary>
  /// FileMode.Create truncates any existing file to zero records.
  /// </summary>
  public static void createFile()
  {
    try
    {
      myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, RecordLength);
    }
    catch (System.IO.IOException)
    {
      System.Console.Out.WriteLine("VOL_Bin_subset file creation error");
    }
  }

  public static void closeFile()
  {
    try
    {
      if (myFileStream != null)
        myFileStream.Close();
    }
    catch (System.IO.IOException)
    {
      System.Console.Out.WriteLine("VOL_Bin_subset file close failed, maybe the file was already closed.");
    }
  }

  /// <summary>
  /// A nine-character value is cut to the seven characters starting at index 2 and stored back, so
  /// reading the part number also changes the instance. Other lengths are returned as they are.
  /// </summary>
  public virtual System.String getPartNumber()
  {
    if (PartNumber.Length == 9)
    {
      PartNumber = PartNumber.Substring(2,7);
    }
    return PartNumber;
  }

  /// <summary>
  /// Part number without padding spaces, for display; it applies no nine-character cut.
  /// </summary>
  public virtual System.String HumanReadablePartNumber
  {
      get
      {
          return PartNumber.Trim();
      }
  }

  public virtual void setPartNumber(System.String inPartNumber)
  {
    PartNumber = inPartNumber;
  }

  /// <summary>
  /// Keeps the first seven characters; throws if the input is shorter.
  /// </summary>
  public virtual void setPartNumberForEdit(System.String inPartNumber)
  {
    PartNumber = inPartNumber.Substring(0, 7);
  }

  /// <summary>
  /// Keeps the seven characters from index 2, the same cut getPartNumber and getPart apply to
  /// nine-character keys.
  /// </summary>
  public virtual void setPartNumberForSearch(System.String inPartNumber)
  {
    PartNumber = inPartNumber.Substring(2, 7);
  }

  public virtual System.String getNotes()
  {
    return Notes;
  }

  /// <summary>
  /// Requires Notes to hold at least 10 characters; blanked or read records hold 20.
  /// </summary>
  public virtual System.String get10Notes()
  {
    return Notes.Substring(0, 10);
  }

  public virtual System.String getBin()
  {
    return Bin;
  }

  public virtual void setBin(System.String inBin)
  {
    Bin = inBin;
  }

  /// <summary>
  /// Pads to the six-byte disk width; WritePart later writes only the first six bytes of a longer
  /// value.
  /// </summary>
  public virtual System.String ShortBin
  {
      set
      {
          Bin = value.PadRight(6);
      }
  }

  public virtual System.String getInfo()
  {
    return Info;
  }

  public virtual void setInfo(System.String inInfo)
  {
    Info = inInfo;
  }

  /// <summary>
  /// Pads to the 75-byte disk width used by WritePart and ReadPart.
  /// </summary>
  public virtual System.String ShortInfo
  {
      set
      {
          Info = value.PadRight(75);
      }
  }

  public virtual void setNotes(System.String inNotes)
  {
    Notes = inNotes;
  }

  public virtual System.String ShortNotes
  {
      set
      {
          Notes = value.PadRight(20);
      }
  }

  public virtual float getAvgCost()
  {
    return AvgCost;
  }

  /// <summary>
  /// Right-aligned in eight characters with two decimals, as used by ToString; values needing more
  /// room widen the string.
  /// </summary>
  public virtual System.String get8AvgCostString()
  {
    return System.String.Format("{0,8:F2}", getAvgCost());

  }

  public virtual System.String AvgCostString
  {
      get
      {
          // Width 3 is only a minimum, so the result is usually the plain two-decimal value.
          return System.String.Format("{0,3:F2}", AvgCost);
      }
      set
      {
          // float.Parse uses the current culture and throws on text that is not a number.
          AvgCost = float.Parse(value.Trim());
      }
  }

  public virtual byte[] AvgCostBytes
  {
      get
      {
          // WritePart writes the first six bytes returned here, the same count ReadPart passes to
          // Hug.BytesToFloat.
          return Hug.FloatToBytes(AvgCost);
      }
  }

  public virtual void setAvgCost(float inAvgCost)
  {
    AvgCost = inAvgCost;
  }

  /// <summary>
  /// Weighted average of stock on hand and an incoming lot. It reads Qty but does not change it, so
  /// call it before adding inQty to Qty. Example: 10 on hand at 2.00 plus 5 at 3.50 gives (20 +
  /// 17.5) / 15 = 2.50. With zero or negative stock, the incoming cost replaces the average.
  /// </summary>
  public virtual void recalculateAverageCost(short inQty, float inCost)
  {
    if (Qty <= 0)
    {
      AvgCost = inCost;
    }
    else
    {
      AvgCost = (AvgCost * Qty + inCost * inQty) / (Qty + inQty);
    }
  }

  /// <summary>
  /// Left-aligned and padded to five; the get4 and get5 forms below right-align instead.
  /// </summary>
  public virtual System.String getQtyString()
  {
    return System.String.Format("{0}", Qty).PadRight(5);
  }

  public virtual System.String get4QtyString()
  {
    return System.String.Format("{0,4}", Qty);
  }

  public virtual System.String get5QtyString()
  {
    return System.String.Format("{0,5}", Qty);
  }

  public virtual System.String QtyString
  {
      get
      {
          return Qty.ToString();
      }
      set
      {
          // short.Parse throws on blank, non-numeric or out-of-range text such as 40000.
          Qty = short.Parse(value.Trim());
      }
  }

  public virtual byte[] QtyBytes
  {
      get
      {
          return Hug.Int16ToBytes(Qty);
      }
  }

  public virtual short getQty()
  {
    return Qty;
  }

  public virtual void setQty(short inQty)
  {
    Qty = inQty;
  }

  /// <summary>
  /// inYear is a slot index from 0 to 9, slot 0 being the year to date; other values throw.
  /// </summary>
  public virtual System.String getYearString(int inYear)
  {
    return Year[inYear].ToString();
  }

  public virtual System.String getYTDString()
  {
    return System.String.Format("{0}", Year[0]);
  }

  public virtual System.String YTDString
  {
      get
      {
          return Year[0].ToString();
      }
  }

  public virtual System.String get4YTDString()
  {
    return System.String.Format("{0,4}", Year[0]);
  }

  public virtual System.String get5YTDString()
  {
    return System.String.Format("{0,5}", Year[0]);
  }

  public virtual System.String get4YearString(int inYear)
  {
    return System.String.Format("{0,4}", Year[inYear]);
  }

  public virtual System.String get5YearString(int inYear)
  {
    return System.String.Format("{0,5}", Year[inYear]);
  }

  public virtual short getYear(int inYear)
  {
    return Year[inYear];
  }

  public virtual short YTD
  {
      get
      {
          return Year[0];
      }
      set
      {
          Year[0] = value;
      }
  }

  /// <summary>
  /// Returns the live array, so changes by the caller alter this record.
  /// </summary>
  public virtual short[] getYear()
  {
    return Year;
  }

  /// <summary>
  /// Builds the 20-byte usage block: slot i goes to bytes 2i and 2i+1, in the order
  /// Hug.Int16ToBytes returns them.
  /// </summary>
  public virtual byte[] YearBytes
  {
      get
      {
          byte[] yearBytes = new byte[20];
          byte[] slotBytes = new byte[2];
          for (int i = 0; i <= 9; i++)
          {
              slotBytes = Hug.Int16ToBytes(Year[i]);
              yearBytes[i * 2] = slotBytes[0];
              yearBytes[i * 2 + 1] = slotBytes[1];
          }
          return yearBytes;
      }
  }

  /// <summary>
  /// Stores the given array itself rather than a copy; it must hold at least ten elements for the
  /// other methods.
  /// </summary>
  public virtual void setYear(short[] inYear)
  {
    Year = inYear;
  }

  public virtual void setYear(int inSlot, short inYTD)
  {
    Year[inSlot] = inYTD;
  }

  public virtual void setYearString(int inSlot, System.String inYTD)
  {
    // Convert.ToInt16 throws on blank or non-numeric text after trimming.
    Year[inSlot] = System.Convert.ToInt16(inYTD.Trim());
  }

  public virtual System.DateTime getLastUpdate()
  {
    return LastUpdate;
  }

  public virtual void setLastUpdate(System.DateTime inLastUpdate)
  {
    LastUpdate = inLastUpdate;
  }

  public virtual void timeStamp()
  {
    LastUpdate = System.DateTime.Now;
  }

  /// <summary>
  /// Unpacks the four-byte timestamp. byte3 holds seven bits of years since 1980 and the top month
  /// bit; byte2 holds three month bits and five day bits; byte1 holds five hour bits and three
  /// minute bits; byte0 holds three minute bits and five bits of halved seconds. Example: bytes
  /// 215, 115, 207, 70 give 2015-06-15 14:30:46. Values that form no valid date, such as month 0,
  /// set the timestamp to the current time instead.
  /// </summary>
  public virtual void setLastUpdateFromBytes(byte byte0, byte byte1, byte byte2, byte byte3)
  {
    int sec, min, hour, day, month, year;

    year = (int)byte3 >> 1;
    month = (((int)byte3 & 1) << 3) | (byte2 >> 5);
    day = (int)byte2 & 31;
    hour = (int)byte1 >> 3;
    min = (((int)byte1 & 7) << 3) | (byte0 >> 5);
    // Seconds are stored halved, so the decoded value is always even.
    sec = ((int)byte0 & 31) << 1;
    try
    {
      LastUpdate = new System.DateTime(year + 1980, month, day, hour, min, sec);
    }
    catch (System.ArgumentOutOfRangeException)
    {
      LastUpdate = System.DateTime.Now;
    }
  }

  public virtual System.String LastUpdateString
  {
      get
      {
          System.String luString;
          // HH gives a 24-hour clock; in a custom format, "/" becomes the current culture's date
          // separator.
          luString = LastUpdate.ToString("MM/dd/yyyy HH:mm:ss");
          return luString;
      }

      set
      {
          // Parses, by position, the fixed layout the getter produces. For 06/15/2015 14:30:46 it
          // takes the year at index 6, month at 0, day at 3, hour at 11, minute at 14 and second
          // at 17; any other layout throws or misreads.
          LastUpdate = new System.DateTime(System.Convert.ToInt32(value.Substring(6, 4)),
              System.Convert.ToInt32(value.Substring(0, 2)),
              System.Convert.ToInt32(value.Substring(3, 2)),
              System.Convert.ToInt32(value.Substring(11, 2)),
              System.Convert.ToInt32(value.Substring(14, 2)),
              System.Convert.ToInt32(value.Substring(17, 2)));
      }
  }

  /// <summary>
  /// Inverse of setLastUpdateFromBytes. Example: 2015-06-15 14:30:47 gives year 35, so byte3 = 70,
  /// byte2 = 6&lt;&lt;5|15 = 207, byte1 = 14&lt;&lt;3|3 = 115 and byte0 = 6&lt;&lt;5|23 = 215; the
  /// odd second is lost. Years outside 1980 to 2107 do not fit the seven year bits.
  /// </summary>
  public virtual byte[] LastUpdateBytes
  {
      get
      {
          // Local array; the static record buffer is not touched.
          byte[] bytes = new byte[4];
          int sec, min, hour, day, month, year;

          sec = LastUpdate.Second;
          min = LastUpdate.Minute;
          hour = LastUpdate.Hour;
          day = LastUpdate.Day;
          month = LastUpdate.Month;
          year = LastUpdate.Year - 1980;

          bytes[3] = (byte)(year << 1 | month >> 3);
          bytes[2] = (byte)((month & 0x7) << 5 | day);
          bytes[1] = (byte)(hour << 3 | (min >> 3));
          bytes[0] = (byte)((min & 0x7) << 5 | (sec >> 1));
          return bytes;
      }
  }

  public virtual System.String getMinString()
  {
    return System.String.Format("{0}", Min);
  }

  public virtual System.String get4MinString()
  {
    return System.String.Format("{0,4}", Min);
  }

  public virtual System.String get5MinString()
  {
    return System.String.Format("{0,5}", Min);
  }

  public virtual System.String MinString
  {
      get
      {
          return Min.ToString();
      }
      set
      {
          Min = short.Parse(value.Trim());
      }
  }

  public virtual byte[] MinBytes
  {
      get
      {
          return Hug.Int16ToBytes(Min);
      }
  }

  public virtual short getMin()
  {
    return Min;
  }

  public virtual void setMin(short inMin)
  {
    Min = inMin;
  }

  public virtual System.String getMaxString()
  {
    return System.String.Format("{0}", Max);
  }

  public virtual System.String get4MaxString()
  {
    return System.String.Format("{0,4}", Max);
  }

  public virtual System.String get5MaxString()
  {
    return System.String.Format("{0,5}", Max);
  }

  public virtual System.String MaxString
  {
      get
      {
          return Max.ToString();
      }
      set
      {
          Max = short.Parse(value.Trim());
      }
  }

  public virtual byte[] MaxBytes
  {
      get
      {
          return Hug.Int16ToBytes(Max);
      }
  }

  public virtual short getMax()
  {
    return Max;
  }

  public virtual void setMax(short inMax)
  {
    Max = inMax;
  }

  public virtual System.String getOrderQtyString()
  {
    return System.String.Format("{0}", OrderQty);
  }

  public virtual System.String get4OrderQtyString()
  {
    return System.String.Format("{0,4}", OrderQty);
  }

  public virtual System.String get5OrderQtyString()
  {
    return System.String.Format("{0,5}", OrderQty);
  }

  public virtual System.String OrderQtyString
  {
      get
      {
          return OrderQty.ToString();
      }
      set
      {
          OrderQty = short.Parse(value.Trim());
      }
  }

  public virtual byte[] OrderQtyBytes
  {
      get
      {
          return Hug.Int16ToBytes(OrderQty);
      }
  }

  public virtual short getOrderQty()
  {
    return OrderQty;
  }

  public virtual void setOrderQty(short inOrderQty)
  {
    OrderQty = inOrderQty;
  }

  public virtual System.String getPO()
  {
    return PO;
  }

  public virtual void setPO(string inPO)
  {
    PO = inPO;
  }

  public virtual System.String ShortPO
  {
      set
      {
          PO = value.PadRight(8);
      }
  }

  public virtual System.String getOrderDate()
  {
    return OrderDate;
  }

  public virtual void setOrderDate(string inOrderDate)
  {
    OrderDate = inOrderDate;
  }

  public virtual System.String ShortOrderDate
  {
      set
      {
          OrderDate = value.PadRight(8);
      }
  }

  /// <summary>
  /// Fields in record order, separated by single spaces, with numbers right-aligned to fixed
  /// widths. Calling getPartNumber here also applies its nine-character cut to this instance.
  /// </summary>
  public override System.String ToString()
  {
    return "" + getPartNumber()     // 7
        + " " + getBin()            // 6
        + " " + getNotes()          // 20
        + " " + getInfo()           // 75
        + " " + get8AvgCostString() 
        + " " + get5QtyString()
        + " " + get5YearString(0) // YTD
        + " " + get5YearString(1)
        + " " + get5YearString(2)
        + " " + get5YearString(3)
        + " " + get5YearString(4)
        + " " + get5YearString(5)
        + " " + get5YearString(6)
        + " " + get5YearString(7)
        + " " + get5YearString(8)
        + " " + get5YearString(9)
        + " " + LastUpdateString
        + " " + get5MinString()
        + " " + get5MaxString()
        + " " + get5OrderQtyString()
        + " " + getPO()
        + " " + getOrderDate();
  }

  /// <summary>
  /// Compares every field, Year last and only when all others match. String comparison is ordinal,
  /// so padding differences count. This overload does not override object.Equals.
  /// </summary>
  public bool Equals(VOL_Bin_subset inVOL_Bin_subset)
  {
    bool equal = true;
    if (PartNumber != inVOL_Bin_subset.PartNumber)
    {
      equal = false;
    }
    else if (Bin != inVOL_Bin_subset.Bin)
    {
      equal = false;
    }
    else if (Info != inVOL_Bin_subset.Info)
    {
      equal = false;
    }
    else if (Notes != inVOL_Bin_subset.Notes)
    {
      equal = false;
    }
    else if (AvgCost != inVOL_Bin_subset.AvgCost)
    {
      equal = false;
    }
    else if (Qty != inVOL_Bin_subset.Qty)
    {
      equal = false;
    }
    else if (LastUpdate.Ticks != inVOL_Bin_subset.LastUpdate.Ticks)
    {
      equal = false;
    }
    else if (Min != inVOL_Bin_subset.Min)
    {
      equal = false;
    }
    else if (Max != inVOL_Bin_subset.Max)
    {
      equal = false;
    }
    else if (OrderQty != inVOL_Bin_subset.OrderQty)
    {
      equal = false;
    }
    else if (PO != inVOL_Bin_subset.PO)
    {
      equal = false;
    }
    else if (OrderDate != inVOL_Bin_subset.OrderDate)
    {
      equal = false;
    }
    else
    {
      for (int i = 0; i < 10; i++)
      {
        if (Year[i] != inVOL_Bin_subset.Year[i])
        {
          equal = false;
        }
      }
    }
    return equal;
  }

  /// <summary>
  /// Binary search of the sorted file for the part number of inPartRec, filling inPartRec from the
  /// matching record. highPointer is the last index known to lie below the key, starting at -1, and
  /// currHighPointer counts the records still in range. Returns false without reading a record when
  /// nothing matches.
  /// </summary>
  public static bool getPart(VOL_Bin_subset inPartRec, bool inUpdateFilePointer)
  {
    System.String searchPartNumber = inPartRec.getPartNumber();
    if (searchPartNumber.Length >= 9)
    {
        searchPartNumber = searchPartNumber.Substring(2, 7);
    }

    System.String partNumberString = "       ";
    long prevPointer = 0;
    long highPointer = -1;
    long currHighPointer = NumRecords();
    bool found = false;

    while (! found && (currHighPointer > 0))
    {
      // Probes the middle of the remaining range. Example with 5 records: the probe is -1 +
      // (5+1)/2 = 2. A negative comparison leaves 5 - 3 = 2 records above index 2, giving the next
      // probe 2 + 3/2 = 3. A positive one leaves 2 - (-1) - 1 = 2 records below, giving the next
      // probe -1 + 1 = 0.
      prevPointer = highPointer + (currHighPointer + 1) / 2;
      RecordSeek(prevPointer);
      partNumberString = ReadPartNumber();
      int comparison = Hug.ASCIICompare(partNumberString, searchPartNumber);

      if (comparison == 0)
      {
        found = true;
        // ReadPartNumber moved the stream seven bytes into the record, so seek back to its start
        // before reading it whole.
        RecordSeek(prevPointer);
        ReadPart(inPartRec);
      }
      else
        if (comparison < 0)
      {
        // search low part of range
        currHighPointer = currHighPointer - (prevPointer - highPointer); // work on new range
        // The probe becomes the new lower bound, and the search continues above it.
        highPointer = prevPointer;
      }
        else
      {
        // search high part of range
        currHighPointer = prevPointer - highPointer - 1; // work on new range
      }
    }
    // When requested, the browse index is set to the last probe: the match when found, otherwise
    // the last record examined.
    if (inUpdateFilePointer)
      myFilePointer = prevPointer;
    return found;
  }

  /// <summary>
  /// Stamps the current time before saving, so the caller's instance also carries the new
  /// timestamp.
  /// </summary>
  public static bool savePart(VOL_Bin_subset inPartRec)
  {
    // Timestamp
    inPartRec.timeStamp();
    return savePartWithoutTimestamp(inPartRec);
  }

  /// <summary>
  /// Same binary search as getPart. On a match the record is overwritten in place and true is
  /// returned; otherwise the record is inserted at its sorted index and false is returned.
  /// </summary>
  public static bool savePartWithoutTimestamp(VOL_Bin_subset inPartRec)
  {
    // Keys of exactly nine characters are cut by getPartNumber; longer ones are compared as given.
    System.String searchPartNumber = inPartRec.getPartNumber();
    System.String partNumberString = "         ";
    long prevPointer = 0;
    long highPointer = -1;
    long currHighPointer = NumRecords();
    bool found = false;
    // Starts at -1, so if the loop never runs the insertion index below becomes 1.
    int comparison = -1;

    while (! found && (currHighPointer > 0))
    {
      prevPointer = highPointer + (currHighPointer + 1) / 2;

      RecordSeek(prevPointer);
      partNumberString = ReadPartNumber();
      comparison = Hug.ASCIICompare(partNumberString, searchPartNumber);

      if (comparison == 0)
      {
        found = true;
        RecordSeek(prevPointer);
        WritePart(inPartRec);
      }
      else
        if (comparison < 0)
      {
        // search low part of range
        currHighPointer = currHighPointer - (prevPointer - highPointer); // work on new range
        highPointer = prevPointer;
      }
        else
      {
        // search high part of range
        currHighPointer = prevPointer - highPointer - 1; // work on new range
      }
    }
    // not found, so must insert
    if (! found)
    {
      // After a negative last comparison the new record goes right after the probe; otherwise it
      // takes the probe's place. Example with three records where index 1 compares negative and
      // index 2 positive: the probes are 1 then 2, and the insert index is 2.
      if (comparison < 0) prevPointer++;

      long numRecords = NumRecords();
      VOL_Bin_subset readPart = new VOL_Bin_subset();
      // Moves each record from the end down to the insertion index one slot up. ReadPart leaves
      // the stream at the start of record i+1, so WritePart copies record i there. Working from
      // the end means no record is overwritten before it has been moved.
      for (long i = numRecords - 1; i >= prevPointer; i--)
      {
        RecordSeek(i);
        VOL_Bin_subset.ReadPart(readPart);
        VOL_Bin_subset.WritePart(readPart);
      }
      // This slot still holds its old record, already copied one slot up, and the new record
      // replaces it.
      RecordSeek(prevPointer);
      VOL_Bin_subset.WritePart(inPartRec);
    }
    return found;
  }

  public static System.String getFirstPartNumber()
  {
    // Browsing starts at index 1 and, through getLastPartNumber and getNextPartNumber, stops at
    // NumRecords() - 2, so index 0 and the final record are never reached this way.
    myFilePointer = 1;
    RecordSeek(myFilePointer);
    return ReadPartNumber();
  }

  /// <summary>
  /// At index 1 the pointer stays put and the same record is read again.
  /// </summary>
  public static System.String getPrevPartNumber()
  {
    if (myFilePointer > 1)
    {
      myFilePointer = myFilePointer - 1;
    }
    RecordSeek(myFilePointer);
    return ReadPartNumber();
  }

  public static System.String getLastPartNumber()
  {
      myFilePointer = NumRecords() - 2;
    RecordSeek(myFilePointer);
    return ReadPartNumber();
  }

  public static System.String getNextPartNumber()
  {
    // At NumRecords() - 2 the pointer stays put and the same record is read again.
    if (myFilePointer < NumRecords() - 2)
    {
        myFilePointer = myFilePointer + 1; 
    }
    RecordSeek(myFilePointer);
    return ReadPartNumber();
  }

  /// <summary>
  /// Reads the record at the given index directly, leaving myFilePointer unchanged.
  /// </summary>
  public static void getPart(VOL_Bin_subset inPartRec, int index)
  {
    RecordSeek(index);
    ReadPart(inPartRec);
  }

  public static System.String getPartNumberByIndex(int index)
  {
    RecordSeek(index);
    return ReadPartNumber();
  }

  /// <summary>
  /// Returns the first 13 raw bytes of the record: the seven-byte part number followed by the
  /// six-byte bin. A short read leaves the tail of the array zero.
  /// </summary>
  public static byte[] getBinSort(int index)
  {
    RecordSeek(index);
    byte[] bytes = null;
    int len = 13;
    bytes = new byte[len];
    try
    {
        myFileStream.Read(bytes, 0, len);
    }
    catch (System.IO.IOException)
    {
      System.Console.Out.WriteLine("VOL Read error");
    }
    return bytes;
  }

  /// <summary>
  /// Converts a record index to a byte offset; for example, index 3 becomes 486.
  /// </summary>
  private static void RecordSeek(long seekPos)
  {
    try
    {
        myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
    }
    catch (System.IO.IOException)
    {
        System.Console.WriteLine("VOL_Bin_subset RecordSeek error");
    }
  }

  private static void ByteSeek(long seekPos)
  {
    try
    {
        myFileStream.Seek(seekPos, System.IO.SeekOrigin.Begin);
    }
    catch (System.IO.IOException)
    {
        System.Console.WriteLine("VOL_Bin_subset ByteSeek error");
    }
  }

  public static long NumRecords()
  {
    long NumRecords = 0;
    try
    {
        // Integer division ignores any partial record at the end of the file.
        if (myFileStream != null)
            NumRecords = myFileStream.Length / RecordLength;
    }
    catch (System.IO.IOException)
    {
        System.Console.WriteLine("VOL_Bin_subset RecordLength error");
    }
    return NumRecords;
  }

  private static long NumBytes()
  {
    long NumBytes = 0;
    try
    {
        NumBytes = myFileStream.Length;
    }
    catch (System.IO.IOException)
    {
        System.Console.WriteLine("VOL_Bin_subset ByteLength error");
    }
    return NumBytes;
  }

  /// <summary>
  /// Decodes the record at the current stream position into inPartBuf and leaves the stream at the
  /// next record. Text fields are cut from fixed ranges of an ASCII decode of the buffer; numeric
  /// fields come from fixed byte offsets.
  /// </summary>
  private static void ReadPart(VOL_Bin_subset inPartBuf)
  {
    // read the next record
    try
    {
        // A short read at end of file leaves the rest of byteRec holding earlier bytes.
        myFileStream.Read(byteRec, 0, RecordLength);
    }
    catch (System.IO.IOException)
    {
        System.Console.Out.WriteLine("VOL_Bin_subset ReadLn error");
    }

    // Extract the string fields from the record.
    str = ascii.GetString(byteRec, 0, RecordLength);
    inPartBuf.setPartNumber(str.Substring(0, (7) - (0)));
    inPartBuf.setBin(str.Substring(7, (13) - (7)));
    inPartBuf.setNotes(str.Substring(13, (33) - (13)));
    inPartBuf.setInfo(str.Substring(33, (108) - (33)));

    // Convert the float and int fields from the record buffer.
    inPartBuf.setAvgCost(Hug.BytesToFloat(byteRec[108], byteRec[109], byteRec[110], byteRec[111], byteRec[112], byteRec[113]));
    // The cost was taken straight from bytes 108 to 113, so the reader is placed at 114 for the
    // quantity. BinaryReader reads 16-bit values little-endian.
    myMemoryStream.Seek(114, System.IO.SeekOrigin.Begin);

    inPartBuf.setQty(myBinaryReader.ReadInt16());
    inPartBuf.setYear(0, myBinaryReader.ReadInt16());
    inPartBuf.setYear(1, myBinaryReader.ReadInt16());
    inPartBuf.setYear(2, myBinaryReader.ReadInt16());
    inPartBuf.setYear(3, myBinaryReader.ReadInt16());
    inPartBuf.setYear(4, myBinaryReader.ReadInt16());
    inPartBuf.setYear(5, myBinaryReader.ReadInt16());
    inPartBuf.setYear(6, myBinaryReader.ReadInt16());
    inPartBuf.setYear(7, myBinaryReader.ReadInt16());
    inPartBuf.setYear(8, myBinaryReader.ReadInt16());
    inPartBuf.setYear(9, myBinaryReader.ReadInt16());

    // The timestamp bytes are passed in file order, byte 136 first.
    inPartBuf.setLastUpdateFromBytes(byteRec[136], byteRec[137], byteRec[138], byteRec[139]);
    // Skips past the four timestamp bytes that were read directly from the array.
    myMemoryStream.Seek(140, System.IO.SeekOrigin.Begin);

    inPartBuf.setMin(myBinaryReader.ReadInt16());
    inPartBuf.setMax(myBinaryReader.ReadInt16());
    inPartBuf.setOrderQty(myBinaryReader.ReadInt16());

    // PO and order date are cut from the same string decoded at the start.
    inPartBuf.setPO(str.Substring(146, (154) - (146)));
    inPartBuf.setOrderDate(str.Substring(154, (162) - (154)));
  }

  /// <summary>
  /// Writes at the current stream position, so seek first. Each field writes exactly its disk
  /// width: a shorter string makes Write throw an ArgumentException, which the IOException handler
  /// does not catch, and a longer one is truncated. Characters outside ASCII become question marks.
  /// </summary>
  public static void WritePart(VOL_Bin_subset inPartBuf)
  {
    try
    {
        myFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 7);
        myFileStream.Write(ascii.GetBytes(inPartBuf.getBin()), 0, 6);
        myFileStream.Write(ascii.GetBytes(inPartBuf.getNotes()), 0, 20);
        myFileStream.Write(ascii.GetBytes(inPartBuf.getInfo()), 0, 75);
        myFileStream.Write(inPartBuf.AvgCostBytes, 0, 6);
        myFileStream.Write(inPartBuf.QtyBytes, 0, 2);
        myFileStream.Write(inPartBuf.YearBytes, 0, 20);
        myFileStream.Write(inPartBuf.LastUpdateBytes, 0, 4);
        myFileStream.Write(inPartBuf.MinBytes, 0, 2);
        myFileStream.Write(inPartBuf.MaxBytes, 0, 2);
        myFileStream.Write(inPartBuf.OrderQtyBytes, 0, 2);
        myFileStream.Write(ascii.GetBytes(inPartBuf.getPO()), 0, 8);
        myFileStream.Write(ascii.GetBytes(inPartBuf.getOrderDate()), 0, 8);
    }
    catch (System.IO.IOException)
    {
        System.Console.Out.WriteLine("VOL_Bin_subset Write error");
    }
  }

  /// <summary>
  /// Writes can stay in the FileStream buffer until this or closeFile.
  /// </summary>
  public static void Flush()
  {
      myFileStream.Flush();
  }

  /// <summary>
  /// Reads only seven bytes, leaving the stream seven bytes into the record; callers seek again
  /// before reading further.
  /// </summary>
  public static System.String ReadPartNumber()
  {
    // Read just the first column
    try
    {
        myFileStream.Read(byteRec, 0, 7);
    }
    catch (System.IO.IOException)
    {
        System.Console.Out.WriteLine("VOL_Bin_subset ReadLn error");
    }

    // Extract the partnumber field from the record.
    str = ascii.GetString(byteRec, 0, 7);
	return str;
  }
}
