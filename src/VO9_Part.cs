// This is the Class that holds a Volvo Penta part.
using System;
/// <summary>
/// Holds one price-list record as padded strings. Static members manage the shared main and appends
/// files, whose records are 71 bytes and sorted by part number.
/// </summary>
public class VO9_Part
{

    /// <summary>
    /// Pads to 15 characters so short numbers line up in a fixed-width column; longer numbers are
    /// returned whole.
    /// </summary>
    public virtual string HumanReadablePartNumber
    {
        get
        {
            return PartNumber.PadRight(15);
        }

    }
    /// <summary>
    /// Parses the stored 8-character list price and reformats it with two decimals, so "   12.5"
    /// gives "12.50"; blank or unparsable text gives "0.00".
    /// </summary>
    public virtual string ShortListPriceString
    {
        get
        {
            string inSLPS;
            string inShortListPrice = ListPrice.PadLeft(8);
            float inLPF = 0.0f;

            try
            {
                inLPF = float.Parse(inShortListPrice);
            }
            catch (System.FormatException inParseException)
            {
                //Don't do anything
            }
            inSLPS = String.Format("{0:F2}", inLPF);
            return inSLPS;
        }

    }
    /// <summary>
    /// Converts entered text to the stored 8-character form: "12.5" becomes "   12.50", 0.5 becomes
    /// "     .50" because "#####" drops a zero integer part, and unparsable input is stored as "
    /// .00". Values of 100000 or more exceed 8 characters, and WritePart keeps only the first 8.
    /// </summary>
    public virtual string ShortListPrice
    {
        set
        {
            float inLP = 0.0f;

            try
            {
                inLP = float.Parse(value);
            }
            catch (System.FormatException inParseException)
            {
                //Don't do anything
            }
            string inListPrice2 = inLP.ToString("#####.00").PadLeft(8);

            ListPrice = inListPrice2;
        }

    }
    /// <summary>
    /// Same conversion as ShortListPriceString, applied to the cost price.
    /// </summary>
    public virtual string ShortCostPriceString
    {
        get
        {
            string inSCPS;
            string inShortCostPrice = CostPrice.PadLeft(8);
            float inCPF = 0.0f;

            try
            {
                inCPF = float.Parse(inShortCostPrice);
            }
            catch (System.FormatException inParseException)
            {
                //Don't do anything
            }
            inSCPS = String.Format("{0:F2}", inCPF);
            return inSCPS;
        }

    }
    /// <summary>
    /// Same conversion as ShortListPrice, applied to the cost price.
    /// </summary>
    public virtual string ShortCostPrice
    {
        set
        {
            float inCP = 0.0f;

            try
            {
                inCP = float.Parse(value);
            }
            catch (System.FormatException inParseException)
            {
                //Don't do anything
            }
            string inCostPrice2 = inCP.ToString("#####.00").PadLeft(8);

            CostPrice = inCostPrice2;
        }

    }
    /// <summary>
    /// Pads to the 30-character description field; longer text is kept here and cut to 30 when
    /// written.
    /// </summary>
    public virtual string ShortDescription
    {
        set
        {
            Description = value.PadRight(30);
        }

    }
    /// <summary>
    /// Blank input stores the current four-digit year instead of four spaces.
    /// </summary>
    public virtual string ShortPartYear
    {
        set
        {
            if (value.Equals(""))
            {
                PartYear = (System.DateTime.Now.Year).ToString();
                return;
            }
            PartYear = value.PadRight(4);
        }

    }
    /// <summary>
    /// A part counts as superseded when "-&gt;" appears anywhere in its description; MergeAppends
    /// counts these.
    /// </summary>
    public virtual bool Superseded
    {
        get
        {
            if (Description.IndexOf("->") >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
    /// <summary>
    /// Checks only the first 'D' in the description: "DISCONTINUED" gives true, while "OLD,
    /// DISCONTINUED" gives false because its first 'D' is followed by a comma. With no 'D', dIndex
    /// is -1 and the test looks at the first 11 characters.
    /// </summary>
    public virtual bool NA
    {
        get
        {
            int dIndex = Description.IndexOf('D');
            if (dIndex + 12 <= Description.Length && Description.Substring(dIndex + 1, 11) == "ISCONTINUED")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }

    //Global DATA variables.
    private const int RecordLength = 71;
    /// <summary>
    /// Characters outside ASCII are written as '?', which keeps every field one byte per character.
    /// </summary>
    private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
    /// <summary>
    /// Base path of the main file; ".new" and ".old" are appended to it when the file is rebuilt.
    /// </summary>
    private static string myFileName;
    /// <summary>
    /// Main price-list stream shared by all static methods; openFile opens it, and MergeAppends and
    /// copyDelete reopen it after swapping files.
    /// </summary>
    private static System.IO.FileStream myFileStream;
    /// <summary>
    /// Appends stream read by sortAppends and MergeAppends; copyDelete reuses it as its output
    /// file.
    /// </summary>
    private static System.IO.FileStream myFileStream2;
    /// <summary>
    /// Scratch buffer reused by every read, so its contents are only valid until the next read.
    /// </summary>
    private static byte[] byteRec = new byte[RecordLength];
    /// <summary>
    /// Carries one displaced record while savePart shifts later records up a slot.
    /// </summary>
    private static byte[] byteRec2 = new byte[RecordLength];
    /// <summary>
    /// Decoded text of the last record read, also reused across calls.
    /// </summary>
    private static string str;

    //Local DATA variables.
    private string PartNumber;
    private string Description;
    private string ListPrice;
    private string CostPrice;
    private string PartYear;

    /// <summary>
    /// Fills every field with blanks or zeros of the field's width so even an unset part can be
    /// written.
    /// </summary>
    internal VO9_Part()
    {
        init15("               ");
    }

    internal VO9_Part(VO9_Part inVO9_Part)
    {
        // Pads the number to 15 so WritePart's 15-byte write has enough characters; the other
        // fields are taken as stored.
        PartNumber = inVO9_Part.PartNumber.PadRight(15);
        Description = inVO9_Part.Description;
        ListPrice = inVO9_Part.ListPrice;
        CostPrice = inVO9_Part.CostPrice;
        PartYear = inVO9_Part.PartYear;
    }

    /// <summary>
    /// Must be called before openFile, since the path is only read when a stream is opened.
    /// </summary>
    public static void setFileName(string inFileName)
    {
        myFileName = inFileName;
    }

    /// <summary>
    /// Opens an existing file for read and write. If it is missing, the user sees a message box and
    /// myFileStream is left unchanged, so later calls use whatever stream was there before.
    /// </summary>
    public static void openFile()
    {
        try
        {
            // The last argument is the read record size
            // ~PartNumber(15)^Description(30)^ListPrice(6.2f)^CostPrice(6.2f)^PartYear(4)~
            myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open,
                                                    System.IO.FileAccess.ReadWrite,
                                                    System.IO.FileShare.ReadWrite, RecordLength);
        }
        catch (System.IO.IOException inFileException)
        {
            // FileNotFoundException and DirectoryNotFoundException both derive from IOException,
            // so both land here.
            System.Console.Out.WriteLine("VO9 file creation error");
            System.Windows.Forms.MessageBox.Show("The price database could not be found.\r\n" +
                                                 "This probably means that your data files are in the wrong folder.",
                                                 "Price Database Error",
                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                 System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
    public static void closeFile()
    {
        try
        {
            myFileStream.Close();
        }
        catch (System.IO.IOException inIOException)
        {
            System.Console.Out.WriteLine("VO9_Part file close failed, maybe the file was already closed.");
        }
    }

    public static void stopAppends()
    {
        try
        {
            myFileStream2.Close();
        }
        catch (System.IO.IOException inIOException)
        {
            System.Console.Out.WriteLine("VO9_Part append file close failed, maybe the file was already closed.");
        }
    }

    /// <summary>
    /// Binary search on the sorted main file. Each probe reads only the 15-byte number, and the
    /// full record is read only on a match. It returns true with inPartRec filled from the file.
    /// </summary>
    public static bool getPart(VO9_Part inPartRec)
    {
        // This for getting parts from the Main file. The inPartRec is returned as
        // not found (= "" and = 0) if the part was not found.
        long nextFit = 0, olowNum = -1, ohiNum = NumRecords();
        bool partFound = false;
        // The key is saved first because each probe overwrites inPartRec's number; after a miss,
        // the caller's record holds the last probed number.
        string partNumTest = inPartRec.getPartNumber().PadRight(15);

        while (partFound == false && ohiNum > 0)
        {
            // olowNum is the index just below the candidate range and ohiNum is its size. For 7
            // records the first probe is -1 + 4 = 3.
            nextFit = olowNum + ((ohiNum + 1) / 2);
            RecordSeek(nextFit);
            ReadPartNumber(inPartRec);

            // A negative result means the probed number sorts before the key, so the search moves
            // up.
            int inTest = Hug.ASCIICompare(inPartRec.getPartNumber(), partNumTest);

            if (inTest == 0)
            {
                partFound = true;
                // Seeks again because ReadPartNumber left the position 15 bytes into the record.
                RecordSeek(nextFit);
                ReadPart(myFileStream, inPartRec);
            }
            else if (inTest < 0)
            {
                // Drops the probe and everything below it: with 7 records and probe 3, ohiNum
                // becomes 3 and olowNum becomes 3, so the next probe is 5.
                ohiNum -= (nextFit - olowNum);

                olowNum = nextFit;
            }
            else
            {
                // Keeps only the records below the probe: probe 3 from olowNum -1 leaves 3
                // candidates, and the next probe is 1.
                ohiNum = nextFit - olowNum - 1;
            }
        }
        return partFound;
    }

    /// <summary>
    /// Same search as getPart, but it returns the last probed index instead of a flag, which gives
    /// a nearby position when there is no exact match. The key is compared unpadded.
    /// </summary>
    public static long closeFit(VO9_Part inPartRec)
    {
        long nextFit = 0, olowNum = -1, ohiNum = NumRecords();
        bool queryDone = false;
        string inPartNumber = inPartRec.getPartNumber();

        while (queryDone == false && ohiNum > 0)
        {
            nextFit = olowNum + ((ohiNum + 1) / 2);
            RecordSeek(nextFit);
            ReadPartNumber(inPartRec);

            int inTest = Hug.ASCIICompare(inPartRec.getPartNumber(), inPartNumber);

            if (inTest == 0)
            {
                queryDone = true;
                RecordSeek(nextFit);
                ReadPart(myFileStream, inPartRec);
            }
            else if (inTest < 0)
            {
                ohiNum -= (nextFit - olowNum);

                olowNum = nextFit;
            }
            else
            {
                ohiNum = nextFit - olowNum - 1;
            }
        }
        // Returns 0 for an empty file, because no probe is made.
        return nextFit;
    }
    /// <summary>
    /// Reads record inIndex into a new part. The index is not checked, and reading past the end
    /// leaves the part with stale buffer contents.
    /// </summary>
    public static VO9_Part getPartByIndex(long inIndex)
    {
        VO9_Part inRetPart = new VO9_Part();


        RecordSeek(inIndex);
        ReadPart(myFileStream, inRetPart);
        return inRetPart;
    }
    public static void getPartByIndex(VO9_Part inPartRec, long inIndex)
    {
        RecordSeek(inIndex);
        ReadPart(myFileStream, inPartRec);
    }
    /// <summary>
    /// Overwrites the record in place without moving it, so the caller must keep the part-number
    /// order that the searches rely on.
    /// </summary>
    public static void setPartByIndex(VO9_Part inPartRec, long inIndex)
    {
        RecordSeek(inIndex);
        WritePart(myFileStream, inPartRec);
    }
    //
    //         ------------------ Sort Parts ----------------------
    //
    public static void sortParts()
    {
        // Loads the whole main file into memory, sorts the raw 71-byte records with
        // VO9_PartComparer and writes them back over the same bytes. Because the length does not
        // change, no truncation is needed.
        VO9_ProgressBarGUI progressBarGUI = new VO9_ProgressBarGUI();

        progressBarGUI.Minimum = 0;
        progressBarGUI.Maximum = 100;
        progressBarGUI.Minimum2 = 0;
        progressBarGUI.Maximum2 = 100;
        progressBarGUI.Visible2 = true;
        progressBarGUI.Show();

        try
        {
            myFileStream.Seek(0, System.IO.SeekOrigin.Begin);

            byte[][] recs = new byte[NumRecords()][];
            for (int i = 0; i < NumRecords(); i++)
            {
                // The first bar covers reading (0–50) and writing (50–100), while the second
                // restarts at 0 for each phase. For 200 records at i=100, the values are 25 and
                // 50.
                progressBarGUI.Value = (i * 50) / (int)NumRecords();
                progressBarGUI.Value2 = (i * 100) / (int)NumRecords();

                recs[i] = new byte[RecordLength];
                myFileStream.Read(recs[i], 0, RecordLength);
            }
            VO9_PartComparer myVO9_PartComparer = new VO9_PartComparer();

            Array.Sort(recs, myVO9_PartComparer);

            myFileStream.Seek(0, System.IO.SeekOrigin.Begin);

            for (int i = 0; i < NumRecords(); i++)
            {
                progressBarGUI.Value = 50 + (i * 50) / (int)NumRecords();
                progressBarGUI.Value2 = (i * 100) / (int)NumRecords();

                myFileStream.Write(recs[i], 0, RecordLength);
            }
        }
        catch (System.IO.IOException e)
        {
            System.Console.Out.WriteLine("VO9 Parts sort error");
        }
        // Runs after an IOException too, so the window always closes. Other exception types skip
        // it.
        progressBarGUI.Dispose();
    }
    //
    //       ------------------ Sort Appends ----------------------
    //
    public static void sortAppends(VO9_ProgressBarGUI myVO9_ProgressBarGUI)
    {
        // Reads, sorts and rewrites the appends file in place, so that MergeAppends can walk it
        // alongside the main file. The first bar advances by the caller's Step at each phase, and
        // the second bar shows progress within a phase.
        try
        {
            myFileStream2.Seek(0, System.IO.SeekOrigin.Begin);

            byte[][] newRecs = new byte[NumRecords(myFileStream2)][];
            myVO9_ProgressBarGUI.Title = "Reading new parts database.";
            myVO9_ProgressBarGUI.step();
            for (int i = 0; i < NumRecords(myFileStream2); i++)
            {
                myVO9_ProgressBarGUI.Value2 = (i * 100) / (int)NumRecords(myFileStream2);

                newRecs[i] = new byte[RecordLength];
                myFileStream2.Read(newRecs[i], 0, RecordLength);
            }
            myVO9_ProgressBarGUI.step();
            myVO9_ProgressBarGUI.Title = "Sorting new parts database, no progress bar, please be patient.";
            VO9_PartComparer myVO9_PartComparer = new VO9_PartComparer();
            // No progress updates happen during Array.Sort, which is why the title warns the user.
            Array.Sort(newRecs, myVO9_PartComparer);

            myFileStream2.Seek(0, System.IO.SeekOrigin.Begin);
            myVO9_ProgressBarGUI.Title = "Writing new parts database.";
            myVO9_ProgressBarGUI.step();
            for (int i = 0; i < NumRecords(myFileStream2); i++)
            {
                myVO9_ProgressBarGUI.Value2 = (i * 100) / (int)NumRecords(myFileStream2);

                myFileStream2.Write(newRecs[i], 0, RecordLength);
            }
        }
        catch (System.IO.IOException e)
        {
            System.Console.Out.WriteLine("VO9 Part sort appends error");
        }
    }
    //
    //         ------------------ Merge Appends ---------------------
    //
    public static int MergeAppends(VO9_ProgressBarGUI myVO9_ProgressBarGUI)
    {
        // Merges the sorted appends file into the sorted main file, writing a new file and
        // swapping it in. It returns how many written records are superseded. If the appends file
        // is empty, nothing changes and 0 is returned; 0 too when the merge fails, and the main
        // file is opened again.
        int supersedesFound = 0;
        if (NumRecords(myFileStream2) > 0)
        {
            VO9_Part inRecNew = new VO9_Part(), tmpVol = new VO9_Part();
            try
            {
                // The last argument is the read record size
                // ~PartNumber(15)^Description(30)^ListPrice(6.2f)^CostPrice(6.2f)^PartYear(4)~
                System.IO.FileStream outFileStream = new System.IO.FileStream(myFileName + ".new",
                                                                               System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite,
                                                                               System.IO.FileShare.ReadWrite, RecordLength);

                // Both streams must already be sorted by part number; this is a single-pass merge.
                myFileStream.Seek(0, System.IO.SeekOrigin.Begin);
                myFileStream2.Seek(0, System.IO.SeekOrigin.Begin);

                // Holds one append record as lookahead; reading it without a check is only reached
                // after the record count above is confirmed positive.
                ReadPart(myFileStream2, tmpVol);

                int nbrOfVolvoRecords = (int)NumRecords(myFileStream);
                for (int counter = 0; counter < nbrOfVolvoRecords; counter++)
                {
                    ReadPart(myFileStream, inRecNew);

                    int inTest = Hug.ASCIICompare(inRecNew.getPartNumber(), tmpVol.getPartNumber());

                    // A main record that sorts before the lookahead goes straight to the output.
                    if (inTest < 0)
                    {
                        WritePart(outFileStream, inRecNew);
                        if (inRecNew.Superseded == true)
                        {
                            supersedesFound++;
                        }
                    }
                    else
                    {
                        myVO9_ProgressBarGUI.Value2 = (counter * 100) / nbrOfVolvoRecords;

                        // Writes every append record that sorts at or before the current main
                        // record. On equal part numbers both are kept, with the append first and
                        // the main record after it.
                        do
                        {
                            WritePart(outFileStream, tmpVol);
                            if (tmpVol.Superseded == true)
                            {
                                supersedesFound++;
                            }
                            if (myFileStream2.Position < myFileStream2.Length)
                            {
                                ReadPart(myFileStream2, tmpVol);
                            }
                            else
                            {
                                // Fifteen '~' characters mark the appends file as exhausted; the
                                // tail loop stops on this value.
                                tmpVol.setPartNumber("~~~~~~~~~~~~~~~");
                            }
                            inTest = Hug.ASCIICompare(inRecNew.getPartNumber(), tmpVol.getPartNumber());

                        } while (inTest >= 0);
                        WritePart(outFileStream, inRecNew);
                        if (inRecNew.Superseded == true)
                        {
                            supersedesFound++;
                        }
                    }
                }

                // Copies any append records that sort after the last main record.
                while (tmpVol.getPartNumber().Equals("~~~~~~~~~~~~~~~") == false)
                {
                    WritePart(outFileStream, tmpVol);
                    if (tmpVol.Superseded == true)
                    {
                        supersedesFound++;
                    }
                    if (myFileStream2.Position < myFileStream2.Length)
                    {
                        ReadPart(myFileStream2, tmpVol);
                    }
                    else
                    {
                        tmpVol.setPartNumber("~~~~~~~~~~~~~~~");
                    }
                }

                myFileStream.Close();
                myFileStream2.Close();
                outFileStream.Close();

                // Keeps one backup: the previous ".old" is deleted, the current file becomes
                // ".old" and the merged file takes its name. Both streams must be closed first, or
                // the moves fail.
                if (System.IO.File.Exists(myFileName + ".old"))
                {
                    System.IO.File.Delete(myFileName + ".old");
                }

                System.IO.File.Move(myFileName, myFileName + ".old");

                System.IO.File.Move(myFileName + ".new", myFileName);

                // The last argument is the read record size
                // ~PartNumber(15)^Description(30)^ListPrice(6.2f)^CostPrice(6.2f)^PartYear(4)~
                myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite,
                                                        System.IO.FileShare.ReadWrite, RecordLength);
            }
            catch (System.IO.IOException e)
            {
                System.Console.Out.WriteLine("Volvo Part sort appends error");
                supersedesFound = 0;
                if (!myFileStream.CanRead) openFile();
            }
        }
        // The appends stream is left closed and is not reopened here.
        return supersedesFound;
    }

    /// <summary>
    /// Rebuilds the main file without records marked for deletion. The kept records are copied to
    /// ".new", and the same backup-and-rename swap as MergeAppends is used. myFileStream2 is left
    /// closed afterwards.
    /// </summary>
    public static void copyDelete()
    {
        VO9_ProgressBarGUI progressBarGUI = new VO9_ProgressBarGUI();

        progressBarGUI.Minimum = 0;
        progressBarGUI.Maximum = 100;
        progressBarGUI.Minimum2 = 0;
        progressBarGUI.Maximum2 = 100;
        progressBarGUI.Visible2 = true;
        progressBarGUI.Show();

        //
        //           ------------------ Copy Delete Parts ------------------
        //
        try
        {
            // The last argument is the read record size
            // ~PartNumber(15)^Description(30)^ListPrice(6.2f)^CostPrice(6.2f)^PartYear(4)~
            myFileStream2 = new System.IO.FileStream(myFileName + ".new", System.IO.FileMode.Create,
                                                     System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, RecordLength);
            myFileStream.Seek(0, System.IO.SeekOrigin.Begin);

            byte[] recline = new byte[RecordLength];

            for (int i = 0; i < NumRecords(); i++)
            {
                // The first bar starts at 50 here, so it only shows the second half of its range.
                progressBarGUI.Value = 50 + (i * 50) / (int)NumRecords();
                progressBarGUI.Value2 = (i * 100) / (int)NumRecords();

                myFileStream.Read(recline, 0, RecordLength);
                // Byte 66 is the second character of the year field; a '~' there marks the record
                // for deletion and it is not copied.
                if (recline[66] != 0x7E)
                {
                    myFileStream2.Write(recline, 0, RecordLength);
                }
            }
            myFileStream2.Close();
            myFileStream.Close();

            if (System.IO.File.Exists(myFileName + ".old"))
            {
                System.IO.File.Delete(myFileName + ".old");
            }

            System.IO.File.Move(myFileName, myFileName + ".old");

            System.IO.File.Move(myFileName + ".new", myFileName);

            // The last argument is the read record size
            // ~PartNumber(15)^Description(30)^ListPrice(6.2f)^CostPrice(6.2f)^PartYear(4)~
            myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite,
                                                    System.IO.FileShare.ReadWrite, RecordLength);
        }
        catch (System.IO.IOException inIOException)
        {
            System.Console.Out.WriteLine("VO9 Part copy delete error");
            if (!myFileStream.CanRead) openFile();
        }
        progressBarGUI.Dispose();
    }
    /// <summary>
    /// Stores a part in sorted position: an existing record with the same number is overwritten,
    /// and otherwise later records are shifted up one slot and the part is written into the gap.
    /// </summary>
    public static void savePart(VO9_Part inPartRec)
    {
        long nextFit = 0, olowNum = -1, ohiNum = NumRecords();
        bool recFound = false;
        int inRes = -1;
        VO9_Part inRecFind = new VO9_Part();

        while (recFound == false && ohiNum > 0)
        {
            nextFit = olowNum + ((ohiNum + 1) / 2);
            RecordSeek(nextFit);
            ReadPartNumber(inRecFind);
            inRes = Hug.ASCIICompare(inRecFind.getPartNumber(), inPartRec.getPartNumber());

            // On a match the part replaces the record in place, and no shifting happens.
            if (inRes == 0)
            { //If a match or we are looking at blank records
                recFound = true;
                RecordSeek(nextFit);
                WritePart(myFileStream, inPartRec);
            }
            else if (inRes < 0)
            { //Did we not find enough records because we decided to search low
                ohiNum -= (nextFit - olowNum);
                olowNum = nextFit;
            }
            else
            { //Look low
                ohiNum = nextFit - olowNum - 1;
            }
        }
        if (recFound == false)
        { //If we didn't find a record then we most likely have
            // After a miss, the last probe sorts below the part when inRes is negative, so the
            // insertion slot is the next one up. Inserting B into A,C,D ends with a last probe of
            // A at 0, giving slot 1.
            if (inRes < 0) nextFit++; //to increment nextfit because it is low.
            //If there is already a record in the file, insert new record in the right location,
            // by reading and writing one record at a time, starting at end of file.
            if (nextFit <= NumRecords())
            {
                // The record currently in the slot is held in byteRec2 and then carried forward:
                // in A,C,D, C moves to 2, D is carried, and D is written at 3, making room for B
                // at 1.
                RecordSeek(nextFit);
                try
                {
                    myFileStream.Read(byteRec2, 0, RecordLength);
                }
                catch (System.IO.IOException inIOException)
                {
                    System.Console.Out.WriteLine("VO9BRATETO Read error");
                }
                for (long i = nextFit + 1; i < NumRecords(); i++)
                {
                    RecordSeek(i);
                    try
                    {
                        myFileStream.Read(byteRec, 0, RecordLength);
                    }
                    catch (System.IO.IOException inIOException)
                    {
                        System.Console.Out.WriteLine("VO9BRATETO Read error");
                    }
                    RecordSeek(i);
                    try
                    {
                        myFileStream.Write(byteRec2, 0, RecordLength);
                    }
                    catch (System.IO.IOException inIOException)
                    {
                        System.Console.Out.WriteLine("VO9BRATETO Write error");
                    }
                    // The record just displaced becomes the one to write into the next slot.
                    byteRec.CopyTo(byteRec2, 0);

                }
                // Writes the last carried record one slot past the old end, growing the file by
                // one record.
                RecordSeek(NumRecords());
                try
                {
                    myFileStream.Write(byteRec2, 0, RecordLength);
                }
                catch (System.IO.IOException inIOException)
                {
                    System.Console.Out.WriteLine("VO9BRATETO Write error");
                }
            }
            // Now place detail into file.
            RecordSeek(nextFit);

            WritePart(myFileStream, inPartRec);
        }
    }

    /// <summary>
    /// Opens the file, finds the part with the same binary search, and on a match moves every later
    /// record down one slot and removes the last one. The file is closed on return, so callers must
    /// reopen it before further static calls.
    /// </summary>
    public static bool openDeletePartClose(VO9_Part inPartRec, VO9_ProgressBarGUI myVO9_ProgressBarGUI)
    {
        openFile();

        // Individual item delete.

        VO9_Part inRecFind = new VO9_Part();

        long nextFit = 0, olowNum = -1, ohiNum = NumRecords();
        bool recFound = false;
        int inRes = -1;
        while (recFound == false && ohiNum > 0)
        {
            nextFit = olowNum + ((ohiNum + 1) / 2);
            RecordSeek(nextFit);
            ReadPartNumber(inRecFind);
            inRes = Hug.ASCIICompare(inRecFind.getPartNumber(), inPartRec.getPartNumber());

            if (inRes == 0)
            { //If a match or we are looking at blank records
                recFound = true;
            }
            else if (inRes < 0)
            { //Did we not find enough records because we decided to search low
                ohiNum -= (nextFit - olowNum);
                olowNum = nextFit;
            }
            else
            { //Look low
                ohiNum = nextFit - olowNum - 1;
            }
        }

        if (recFound == true)
        {
            myVO9_ProgressBarGUI.Minimum2 = (int)nextFit;
            myVO9_ProgressBarGUI.Maximum2 = (int)NumRecords();
            myVO9_ProgressBarGUI.Visible2 = true;

            // For 5 records with a match at 2, records 3 and 4 move to 2 and 3, and the file is
            // cut to 4×71 bytes.
            for (long myCounter = nextFit; myCounter < NumRecords() - 1; myCounter++)
            {
                // The second bar's range is set to the slots being moved, so the value is the
                // record index itself.
                myVO9_ProgressBarGUI.Value2 = (int)myCounter;
                RecordSeek(myCounter + 1);
                ReadPart(myFileStream, inRecFind);
                RecordSeek(myCounter);
                WritePart(myFileStream, inRecFind);
            }//Loop
            myFileStream.SetLength((NumRecords() - 1) * RecordLength);
        }//if(RecFound)

        closeFile();

        return recFound;
    }
    /// <summary>
    /// Positions by whole records: index 3 means byte 213.
    /// </summary>
    private static void RecordSeek(long seekPos)
    {
        try
        {
            myFileStream.Seek((seekPos) * RecordLength, System.IO.SeekOrigin.Begin);
        }
        catch (System.IO.IOException inIOException)
        {
            System.Console.Out.WriteLine("VO9 RecordSeek error");
        }//Try...Catch
    }

    /// <summary>
    /// Same positioning on a stream given by the caller.
    /// </summary>
    private static void RecordSeek(System.IO.FileStream inFileStream, long seekPos)
    {
        try
        {
            inFileStream.Seek((seekPos) * RecordLength, System.IO.SeekOrigin.Begin);
        }
        catch (System.IO.IOException inIOException)
        {
            System.Console.Out.WriteLine("VO9 RecordSeek error");
        }//Try...Catch
    }

    /// <summary>
    /// Integer division, so a trailing partial record is not counted; every loop over the file uses
    /// this count.
    /// </summary>
    public static long NumRecords()
    {
        long numRecords = 0;
        try
        {
            numRecords = myFileStream.Length / RecordLength;
        }
        catch (System.IO.IOException inIOException)
        {
            System.Console.Out.WriteLine("VO9 RecordLength error");
        }

        return numRecords;
    }

    public static long NumRecords(System.IO.FileStream inFileStream)
    {
        long numRecords = 0;
        try
        {
            numRecords = inFileStream.Length / RecordLength;
        }
        catch (System.IO.IOException inIOException)
        {
            System.Console.Out.WriteLine("VO9 RecordLength error");
        }

        return numRecords;
    }

    private static long NumBytes()
    {
        long length = 0;
        try
        {
            length = myFileStream.Length;
        }
        catch (System.IO.IOException inIOException)
        {
            System.Console.Out.WriteLine("VO9 ByteLength error");
        }

        return length;
    }

    /// <summary>
    /// Reads one 71-byte record from the stream's current position and splits it by fixed offsets:
    /// number 0–14, description 16–45, list price 47–54, cost 56–63, year 65–68. Bytes 15, 46, 55
    /// and 64 are separators.
    /// </summary>
    private static void ReadPart(System.IO.FileStream inFileStream, VO9_Part inPartBuf)
    {
        try
        {
            inFileStream.Read(byteRec, 0, RecordLength);
        }
        catch (System.IO.IOException inIOException)
        {
            System.Console.Out.WriteLine("VO9 Read Part error");
        }//Try...Catch

        str = ascii.GetString(byteRec, 0, RecordLength);
        inPartBuf.setPartNumber(str.Substring(0, 15));
        inPartBuf.setDescription(str.Substring(16, 30));
        inPartBuf.setListPrice(str.Substring(47, 8));
        inPartBuf.setCostPrice(str.Substring(56, 8));
        inPartBuf.setPartYear(str.Substring(65, 4));
    }

    /// <summary>
    /// Writes 15+1+30+1+8+1+8+1+4 bytes plus CR and LF, which is 71 bytes. Each getter must return
    /// at least as many characters as are written; extra characters are cut off.
    /// </summary>
    private static void WritePart(System.IO.FileStream inFileStream, VO9_Part inPartBuf)
    {
        try
        {
            inFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 15);
            inFileStream.Write(ascii.GetBytes(" "), 0, 1);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getDescription()), 0, 30);
            inFileStream.Write(ascii.GetBytes(" "), 0, 1);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getListPriceString()), 0, 8);
            inFileStream.Write(ascii.GetBytes(" "), 0, 1);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getCostPriceString()), 0, 8);
            inFileStream.Write(ascii.GetBytes(" "), 0, 1);
            // A blank year is written as the current year, because getPartYear fills it in.
            inFileStream.Write(ascii.GetBytes(inPartBuf.getPartYear()), 0, 4);
            inFileStream.Write(ascii.GetBytes("\r"), 0, 1);
            inFileStream.Write(ascii.GetBytes("\n"), 0, 1);
        }
        catch (System.IO.IOException inIOException)
        {
            System.Console.Out.WriteLine("VO9_Part WritePart error");
        }//Try...Catch
    }

    /// <summary>
    /// Reads only the number field and leaves the position 15 bytes into the record.
    /// </summary>
    private static void ReadPartNumber(VO9_Part inPartBuf)
    {
        try
        {
            myFileStream.Read(byteRec, 0, 15);
        }
        catch (System.IO.IOException inIOException)
        {
            System.Console.Out.WriteLine("VO9 ReadLn error");
        }

        str = ascii.GetString(byteRec, 0, 15);
        inPartBuf.setPartNumber(str);
    }

    public static void Flush()
    {
        myFileStream.Flush();
    }

    /// <summary>
    /// The description starts as 20 spaces; getDescription pads it to 30 when it is read.
    /// </summary>
    public virtual void init15(string inPartNumber)
    {
        PartNumber = inPartNumber;
        Description = "                    ";
        ListPrice = "00000000";
        CostPrice = "00000000";
        PartYear = "    ";
    }

    /// <summary>
    /// A blank year is replaced with the current year and stored back, so the call changes the
    /// part.
    /// </summary>
    public virtual string getPartYear() //Year source for parts
    {
        if (PartYear.Trim() == "")
        { //If year is not specified
            PartYear = (System.DateTime.Now.Year).ToString();
        }
        return PartYear;
    }

    public virtual void setPartYear(string inPartYear)
    {
        PartYear = inPartYear;
    }

    public virtual string getPartNumber()
    {
        return PartNumber;
    }

    public virtual void setPartNumber(string inPartNumber)
    {
        PartNumber = inPartNumber;
    }

    public virtual string getShortListPriceString()
    {
        return ShortListPriceString.PadLeft(8);
    }

    public virtual string getListPriceString()
    {
        return ListPrice.PadLeft(8);
    }

    /// <summary>
    /// Parses the string that ShortListPriceString formatted, so a stored price that cannot be read
    /// gives 0.
    /// </summary>
    public virtual float getListPrice()
    {
        float inRetVal = float.Parse(ShortListPriceString);
        return inRetVal;
    }

    public virtual void setListPrice(string inListPrice)
    {
        ListPrice = inListPrice;
    }

    /// <summary>
    /// Returns 15 characters starting at index 2 of the description; the description must be at
    /// least 17 characters long.
    /// </summary>
    public virtual string getSupersede()
    {
        string inTemp = Description.Substring(2, 15);
        return inTemp.PadRight(15);
    }

    public virtual void setSupersede(string inSupersede)
    {
    }

    public virtual string getShortCostPriceString()
    {
        return ShortCostPriceString.PadLeft(8);
    }

    public virtual string getCostPriceString()
    {
        return CostPrice;
    }

    public virtual float getCostPrice()
    {
        float inRetVal = float.Parse(ShortCostPriceString);
        return inRetVal;
    }

    /// <summary>
    /// The quantity does not change the result, which always equals getCostPrice().
    /// </summary>
    public virtual float getCostPrice(int inQty)
    {
        float inRetVal = float.Parse(ShortCostPriceString);

        inRetVal = float.Parse(getShortQtyCost());
        return inRetVal;
    }

    public virtual void setCostPrice(string inCostPrice)
    {
        CostPrice = inCostPrice;
    }

    /// <summary>
    /// Needs a description of at least 20 characters, which init15 and ReadPart both provide.
    /// </summary>
    public virtual string get20Description()
    {
        return Description.Substring(0, 20);
    }

    public virtual string getDescription()
    {
        return Description.PadRight(30);
    }

    public virtual void setDescription(string inDescription)
    {
        Description = inDescription;
    }

    /// <summary>
    /// A blank discount returns the cost text unchanged. Otherwise the discount is a percentage:
    /// "100.00" with "15" gives "85.00". Text that cannot be parsed throws FormatException.
    /// </summary>
    public virtual string getShortQtyCost(string inCost, string inDiscount)
    {
        if (inDiscount.Trim().Equals(""))
        { //If Discount
            return inCost;
        }
        else
        {
            float inTemp = float.Parse((inCost));
            inTemp -= inTemp * (float.Parse((inDiscount.Trim())) / 100);
            string retVal = String.Format("{0,8:F2}", inTemp);
            return retVal.Trim();
        }
    }

    public virtual string getShortQtyCost()
    {
        return ShortCostPriceString;
    }

    /// <summary>
    /// Cost times quantity in an 8-wide, two-decimal field: 12.50 × 3 gives "   37.50".
    /// </summary>
    public virtual string getExtendedCostPriceString(int inQty)
    {
        return String.Format("{0,8:F2}", (getCostPrice(inQty) * inQty));
    }

    /// <summary>
    /// Prices are compared through their formatted values, so "   12.5" and "12.50" count as equal,
    /// while number, description and year must match exactly.
    /// </summary>
    public bool Equals(VO9_Part inVO9_Part)
    {
        bool inRetVal = true;

        if (PartNumber != inVO9_Part.PartNumber)
        {
            inRetVal = false;
        }
        else if (Description != inVO9_Part.Description)
        {
            inRetVal = false;
        }
        else if (ShortListPriceString != inVO9_Part.ShortListPriceString)
        {
            inRetVal = false;
        }
        else if (ShortCostPriceString != inVO9_Part.ShortCostPriceString)
        {
            inRetVal = false;
        }
        else if (PartYear != inVO9_Part.PartYear)
        {
            inRetVal = false;
        }

        return inRetVal;
    }

    /// <summary>
    /// Joins the fields with single spaces, without CR and LF. Calling getPartYear here fills in a
    /// blank year.
    /// </summary>
    public override string ToString()
    {
        string inRetVal;
        inRetVal = getPartNumber() + " " + getDescription() + " " +
                   getListPriceString() + " " + getCostPriceString() +
                   " " + getPartYear();
        return inRetVal;
    }
}
