      /*
       * Handles the lookup window's typed commands and its output. The entry box's text either
       * becomes a command or counts as a new part lookup. Commands cover navigation around the
       * previous part number, the details toggle, help, the data directory and unlock codes.
       * normalLookup loads lookup results into the header and data list boxes. The export,
       * pick-list, print and preview handlers all read back whatever those boxes hold, using
       * header row 0 as the column header and row 2 as the title. Printing copies the rows into
       * m_al and sets shared counters that PrintPageHandler uses up one page per call. Unlock
       * replies are checked against RandomString, which BUYPROGRAMNOW, the lookup-limit message
       * and the About box each replace, so only a reply for the newest value matches.
       */
      using System;
      using System.Windows.Forms;
      using System.Drawing;
      using System.Drawing.Printing;
      using System.Collections;
      using System.Text;
      using System.IO;
      using System.Diagnostics;

      public partial class VO9_GUI : Form
      {
          /// <summary>
          /// Runs a lookup through myVO9 for a part number and a command ("=" for the part itself,
          /// or "+", "++", "-", "--" as sent by myLookupMethod). It stores the result in myVector,
          /// so toggleDetails can redraw it later without a new lookup, and then rebuilds both list
          /// boxes.
          /// </summary>
          private void normalLookup(string inPartnumber, string inCommand)
          {
              myVector = myVO9.lookup(inPartnumber, inCommand);

              // clear the listbox and header
              HeaderListbox.Items.Clear();
              // The header box always gets exactly three rows here. Export and printing read row 0
              // as the column header and row 2 as the title, so changing the order of these lines
              // changes their output.
              HeaderListbox.Items.Add("PART-NUMBER     DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD");
              HeaderListbox.Items.Add("");
              HeaderListbox.Items.Add("Part Number Lookup");
              displayVector(myVector);

              // Above 100 displayed rows, pictures are hidden and the list is scrolled to the
              // middle of the result. Smaller results get pictures for their rows instead.
              if (DataDisplayListbox.Items.Count > 100)
              {
                  hidePictures();
                  // BeginUpdate holds off repainting while the selection is moved three times
                  // below, so only the final scroll position is drawn.
                  DataDisplayListbox.BeginUpdate();
                  // Selecting the middle row scrolls it into view, and TopIndex then tells how far
                  // below the top it sits. Example: 400 results give middle row 200; if TopIndex
                  // is 180, delta2 is 20 and row 210 is selected to scroll further down. Row 200
                  // is then selected again, so it ends up nearer the middle of the visible rows.
                  DataDisplayListbox.SelectedIndex = myVector.Count / 2;
                  int delta = DataDisplayListbox.TopIndex;
                  int delta2 = myVector.Count / 2 - delta;
                  DataDisplayListbox.SelectedIndex = myVector.Count / 2 + delta2 / 2;
                  DataDisplayListbox.SelectedIndex = myVector.Count / 2;
                  DataDisplayListbox.EndUpdate();
              }
              else
              {
                  displayPictures(myVector);
              }



              // Focus goes back to the entry box so the next part number or command can be typed
              // at once.
              EnterPartnumberEdit.Focus();
          }


          /// <summary>
          /// Hashes a string by multiplying the running value by 37 and adding the byte of each
          /// character, taken from the ascii field's encoding. Example: "AB" (bytes 65 and 66)
          /// gives 0*37+65 = 65, then 65*37+66 = 2471. Longer strings overflow int and, in the
          /// default unchecked context, wrap around, possibly to a negative value, which is why
          /// every caller applies Math.Abs. Callers keep the first six digits of the decimal result
          /// as a code.
          /// </summary>
          private int myHash(string inStr)
          {
              byte[] tmpBytes = ascii.GetBytes(inStr);
              int tmpHash = 0 ;
              for (int i = 0; i < inStr.Length; i++)
              {
                  tmpHash = tmpHash * 37 + tmpBytes[i];
              }
              return tmpHash;
          }


          /// <summary>
          /// Event handler that interprets the trimmed, upper-cased text of the entry box. Each
          /// keyword is matched as the whole text except DATAFILEROOT and BUYPROGRAM, which are
          /// prefixes followed by an argument. Any other text is treated as a part number and
          /// counted against the lookup limit.
          /// </summary>
          private void myLookupMethod(System.Object source, System.EventArgs e)
          {


              // An empty box behaves like a double-click on the data list.
              if (EnterPartnumberEdit.Text.Trim().Length == 0)
              {
                  DataDisplayListbox_doubleClick(source, e);
              }
              else
                  if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("COST"))
                  {
                      // COST flips the detail display instead of looking anything up, and the box
                      // is cleared so the keyword is not left behind.
                      toggleDetails(source, e);
                      EnterPartnumberEdit.Clear();
                  }
                  else
                      if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("="))
                      {
                          // "=" repeats the lookup of the last part number, and the box keeps its
                          // text.
                          normalLookup(this.prevPartnumber, "=");
                      }
                      else
                          if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("HELP"))
                          {
                              menuItemHelpUser_click(source, e);
                              EnterPartnumberEdit.Clear();
                          }
                          else
                              if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("?"))
                              {
                                  // "?" puts the previous part number, with its padding, back into
                                  // the box for editing instead of looking it up.
                                  EnterPartnumberEdit.Text = prevPartnumber;
                              }
                              else
                                  if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("B"))
                                  {
                                      // "B" runs the same handler as the menuItemRevSS menu item.
                                      menuItemRevSS_click(source, e);
                                      EnterPartnumberEdit.Clear();
                                  }
                                  else
                                      if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("--"))
                                      {
                                          // The plus and minus keywords pass prevPartnumber to
                                          // myVO9.lookup with the keyword as the command.
                                          // prevPartnumber itself is left unchanged by them.
                                          normalLookup(prevPartnumber, "--");
                                          EnterPartnumberEdit.Clear();
                                      }
                                      else
                                          if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("-"))
                                          {
                                              normalLookup(prevPartnumber, "-");
                                              EnterPartnumberEdit.Clear();
                                          }
                                          else
                                              if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("++"))
                                              {
                                                  normalLookup(prevPartnumber, "++");
                                                  EnterPartnumberEdit.Clear();
                                              }
                                              else
                                                  if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("+"))
                                                  {
                                                      normalLookup(prevPartnumber, "+");
                                                      EnterPartnumberEdit.Clear();
                                                  }
                                                  else if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("DATAFILEROOT"))
                                                  {
                                                      // With a trailing "?", the box shows the current
                                                      // data directory. Otherwise the text after the
                                                      // 12-character keyword, trimmed and upper-cased,
                                                      // becomes the new directory; for example
                                                      // "datafileroot c:\parts\" sets "C:\PARTS\". File
                                                      // names are appended directly to this value
                                                      // (Directory + "VO9_out.txt"), so it needs its own
                                                      // trailing separator.
                                                      if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("DATAFILEROOT?"))
                                                      {
                                                          EnterPartnumberEdit.Text = VO9_Files.Directory;
                                                      }
                                                      else
                                                      {
                                                          VO9_Files.Directory = EnterPartnumberEdit.Text.Trim().ToUpper().Substring(12).Trim();
                                                          EnterPartnumberEdit.Clear();
                                                      }
                                                  }
                                                  else
                                                      if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("BUYPROGRAM"))
                                                      {
                                                          // BUYPROGRAMNOW draws a random number, hashes its
                                                          // text and keeps the first six digits as
                                                          // RandomString, which is shown to the user. The box
                                                          // is refilled with "buyprogram " so the reply code
                                                          // can be typed straight after it.
                                                          if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("BUYPROGRAMNOW"))
                                                          {
                                                              double tmp = this.myRandom.NextDouble();
                                                              int tmphash = System.Math.Abs(myHash(tmp.ToString()));
                                                              this.RandomString = System.Convert.ToString(tmphash).Substring(0, 6);
                                                              System.Windows.Forms.MessageBox.Show("Please tell Ixvovo support your unlock code is " + this.RandomString,
                                                                                  "Buy Program Now",
                                                                                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                                                              EnterPartnumberEdit.Text = "buyprogram ";

                                                          }
                                                          else
                                                              if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("BUYPROGRAM@"))
                                                              {
                                                                  // BUYPROGRAM@ followed by a code shows the reply
                                                                  // that code expects. The reply is the first six
                                                                  // digits of the absolute hash of the text after the
                                                                  // 11-character keyword. Nothing is unlocked in this
                                                                  // branch.
                                                                  System.Windows.Forms.MessageBox.Show("For unlock code " + EnterPartnumberEdit.Text.Substring(11).Trim() + " they type buyprogram " + (System.Convert.ToString(System.Math.Abs(myHash(EnterPartnumberEdit.Text.Substring(11).Trim())))).Substring(0, 6),
                                                                                      "Unlock code",
                                                                                      System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                                              }
                                                              else
                                                                  if ((EnterPartnumberEdit.Text.Substring(10).Trim()).Equals(System.Convert.ToString(System.Math.Abs(myHash(this.RandomString))).Substring(0, 6)))
                                                                  {
                                                                      // Here the text after the 10-character keyword
                                                                      // equals the six-digit hash of RandomString alone,
                                                                      // which grants unlimited lookups.
                                                                      VO9_Files.unlock();
                                                                      System.Windows.Forms.MessageBox.Show("This program has been licensed for unlimited use.",
                                                                                          "Program License Upgraded",
                                                                                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                                                      EnterPartnumberEdit.Clear();
                                                                  }
                                                                  else
                                                                      if ((EnterPartnumberEdit.Text.Substring(10).Trim()).Equals(System.Convert.ToString(System.Math.Abs(myHash(this.RandomString + "50"))).Substring(0, 6)))
                                                                      {
                                                                          // Appending "50" to RandomString before hashing
                                                                          // selects the grant of 50 more lookups.
                                                                          VO9_Files.unlock50();
                                                                          System.Windows.Forms.MessageBox.Show("This program has been licensed for 50 more lookups.",
                                                                                          "Program License + 50",
                                                                                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                                                          EnterPartnumberEdit.Clear();
                                                                      }
                                                                      else
                                                                          if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(System.Convert.ToString(System.Math.Abs(myHash(this.RandomString + "P"))).Substring(0, 6)))
                                                                          {
                                                                              // Appending "P" to RandomString selects unlimited
                                                                              // picture use.
                                                                              VO9_Files.unlockPictures();
                                                                              System.Windows.Forms.MessageBox.Show("The Picture program has been licensed for unlimited use.",
                                                                                              "Picture License Upgraded",
                                                                                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                                                              EnterPartnumberEdit.Clear();

                                                                          }
                                                                          else
                                                                              if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(System.Convert.ToString(System.Math.Abs(myHash(this.RandomString + "50P"))).Substring(0, 6)))
                                                                              {
                                                                                  // Appending "50P" to RandomString selects 50 more
                                                                                  // picture lookups.
                                                                                  VO9_Files.unlockPictures50();
                                                                                  System.Windows.Forms.MessageBox.Show("The Picture program has been licensed for 50 more lookups.",
                                                                                                  "Picture License + 50",
                                                                                                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                                                                  EnterPartnumberEdit.Clear();
                                                                              }
                                                                              else
                                                                              {
                                                                                  // No reply matched, and the box keeps its text so it
                                                                                  // can be corrected. Replies are compared with the
                                                                                  // current RandomString, so after a newer
                                                                                  // BUYPROGRAMNOW, limit message or About box an older
                                                                                  // reply no longer matches.
                                                                                  System.Windows.Forms.MessageBox.Show("The unlock code failed.  You typed " + EnterPartnumberEdit.Text.Substring(10).Trim() + ".\nPlease type the unlock code exactly.  ",
                                                                                           "Unlock code failed",
                                                                                           System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                                                              }
                                                      }
                                                      else
                                                          if (VO9_Files.lookupExceeded())
                                                          {
                                                              // Once the lookup limit is reached, no lookup runs.
                                                              // A new RandomString is made and shown together with
                                                              // the limit, and the box is prefilled for the unlock
                                                              // reply.
                                                              double tmp = this.myRandom.NextDouble();
                                                              int tmphash = System.Math.Abs(myHash(tmp.ToString()));
                                                              this.RandomString = System.Convert.ToString(tmphash).Substring(0, 6);
                                                              System.Windows.Forms.MessageBox.Show("This program is limited to " + System.Convert.ToString(VO9_Files.getRegPartLookupCountLimit()) + " lookups.\nCall Ixvovo Outboard at (555) 555-0100 to increase this limit.\nPlease tell Ixvovo support your unlock code is " + this.RandomString,
                                                                                  "Program Lookup Limit Exceeded",
                                                                                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                                                              EnterPartnumberEdit.Text = "buyprogram ";

                                                          }
                                                          else
                                                          {
                                                              // The lookup is counted before it runs.
                                                              VO9_Files.incRegPartLookupCount();
                                                              // get what you got
                                                              this.prevPartnumber = EnterPartnumberEdit.Text.Trim().PadRight(15);// added padding on 30feb03 to match the listbox padding;
                                                              // Every new part number is looked up with "=", and
                                                              // it becomes the base for later "=", "?" and
                                                              // plus/minus commands.
                                                              normalLookup(prevPartnumber, "=");
                                                              EnterPartnumberEdit.Clear();

                                                          }
              // Runs after every branch, including the commands and failed unlock attempts.
              GUIDateUpdate();
          }

          /// <summary>
          /// Export the data to a simple text file
          /// </summary>
          /// <param name="source"></param>
          /// <param name="e"></param>
          private void menuItemFileExport_click(System.Object source, System.EventArgs e)
          {
          // Writes, in order, a fixed heading block, the title, the column header with a dashed
          // rule under it, and every data row. The output goes to VO9_out.txt in the data
          // directory and overwrites any earlier export.
          try
          {
              StreamWriter myStreamWriter = File.CreateText(VO9_Files.Directory + "VO9_out.txt");
              myStreamWriter.WriteLine("Ixvovo Outboard Computer Programs, Inc.  (555) 555-0100");
              myStreamWriter.WriteLine("http://www.vendorweb.example");
              myStreamWriter.WriteLine("http://www.partshelp.example");
              myStreamWriter.WriteLine("mailto:support@vendorweb.example");
              myStreamWriter.WriteLine();
              String tmp = "";
              if (HeaderListbox.Items.Count > 2 )
              {
                  tmp = HeaderListbox.Items[2].ToString();
                  // A title whose second character is '.' loses its first two characters and the
                  // blanks around the rest, so "3.Stock Report" becomes "Stock Report". When the
                  // header box has fewer than three rows, the title line is left empty.
                  if (tmp[1] == '.')
                  {
                      tmp = tmp.Substring(2).Trim();
                  }
              }
              myStreamWriter.WriteLine(tmp);
              myStreamWriter.WriteLine();
              myStreamWriter.WriteLine(HeaderListbox.Items[0]);
              string tmpStr = (string)HeaderListbox.Items[0];
              char[] tmpChar = tmpStr.ToCharArray();
              // Every non-space character of the column header becomes '-', so the rule lines up
              // under each column: "PART-NUMBER     DESCRIPTION" gives "-----------
              // -----------".
              for (int j = 0; j < tmpStr.Length; j++)
              {
                  if (tmpChar[j] != ' ')
                  {
                      tmpChar[j] = '-';
                  }
              }
              myStreamWriter.WriteLine(tmpChar);
              for (int i = 0; i < DataDisplayListbox.Items.Count; i++)
              {
                  myStreamWriter.WriteLine(DataDisplayListbox.Items[i]);
              }
              myStreamWriter.Close();
          }
          catch(IOException)
          {
              // An I/O failure is only written to the console. Notepad is still started below and
              // shows whatever file is there.
              System.Console.Out.WriteLine("WinIOException creating VO9_out.txt");
          }

          try
          {
              // Opens the export in notepad. If notepad cannot start, that is written to the
              // console only.
              Process.Start("notepad.exe ",
                               VO9_Files.Directory + "VO9_out.txt");
          }
          catch(System.ComponentModel.Win32Exception)
          {
              System.Console.Out.WriteLine("IOException running notepad.exe");
          }
          }


          /// <summary>
          /// Display the Pick List
          /// </summary>
          /// <param name="source"></param>
          /// <param name="e"></param>
          private void menuItemFileExportPickList_click(System.Object source, System.EventArgs e)
          {

          try
          {
              // Only shows the pick list. Rows are written to it by
              // menuItemFileStartPickList_click, and this handler adds none.
              Process.Start("notepad.exe",
                               VO9_Files.Directory + "VO9_PICK.TXT");
          }
          catch(System.ComponentModel.Win32Exception)
          {
              System.Console.Out.WriteLine("IOException running notepad.exe");
          }
          }

          /// <summary>
          /// Start a new pick list from the same data
          /// </summary>
          /// <param name="source"></param>
          /// <param name="e"></param>
          private void menuItemFileStartPickList_click(System.Object source, System.EventArgs e)
          {
          try 
          {
              // 6 is the integer value of DialogResult.Yes. Any other answer leaves the pick list
              // file untouched.
              int yesNo = (int) System.Windows.Forms.MessageBox.Show("Do you want to start a new pick list?", "Pick List",
                  System.Windows.Forms.MessageBoxButtons.YesNo);
              if ( yesNo == 6 )
              { // yes
                  // File.CreateText replaces any existing pick list. It then gets the current
                  // column header, the dashed rule and all data rows, followed by a blank line.
                  StreamWriter myStreamWriter = File.CreateText(VO9_Files.Directory + "VO9_PICK.TXT");
                  myStreamWriter.WriteLine(HeaderListbox.Items[0]);
                  String tmpStr = (string)HeaderListbox.Items[0];
                  char[] tmpChar = tmpStr.ToCharArray();
                  for (int j = 0; j < tmpStr.Length; j++)
                  {
                      if (tmpChar[j] != ' ')
                      {
                          tmpChar[j] = '-';
                      }
                  }
                  myStreamWriter.WriteLine(tmpChar);
                  for (int i = 0; i < DataDisplayListbox.Items.Count; i++)
                  {
                      myStreamWriter.WriteLine(DataDisplayListbox.Items[i]);
                  }
                  myStreamWriter.WriteLine();
                  myStreamWriter.Close();
              }
          }
          catch(IOException)
          {
              System.Console.Out.WriteLine("WinIOException creating VO9_pick.txt");
          }
          }
          /// <summary>
          /// Shuts down myVO9 before ending the application's message loop.
          /// </summary>
          public virtual void exit()
          {
              myVO9.exit();
              System.Windows.Forms.Application.Exit();
          }

          /// <summary>
          /// Left-pads inString so it sits centred in inWidth columns. Example: an 11-character
          /// string in 96 columns is padded to (96+11)/2 = 53 characters, which is 42 leading
          /// spaces. A string longer than the width comes back unchanged.
          /// </summary>
          private string center(string inString , int inWidth )
          {
              return inString.PadLeft((inWidth+inString.Length)/2);
          }

          /// <summary>
          /// Same as center with a fixed width of 80, used for the centred print headings.
          /// </summary>
          private string center80(string inString)
          {
              return inString.PadLeft((80 + inString.Length) / 2);
          }

          //* Private method to handle the "OnClick" event of the File.Print
      //* main menu item.
      private void menuItemFilePrint_Click(object sender, System.EventArgs e)
      {
          // Printing needs at least one data row. Otherwise a message explains why nothing
          // happens.
          if (DataDisplayListbox.Items.Count > 0)
          {
              // Show the user Print dialog box.
              System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
              try
              {
                  // header[0..7] are the eight rows PrintPageHandler draws at the top of every
                  // page. Rows 0-3 are centred title lines, 4-5 hold the price and stock file
                  // dates and counts, 6 is the column header and 7 its dashed rule.
                  header[0] = center80(VO9_Files.CompanyName);
                  header[1] = center80("Volvo Inventory Program");
                  String tmp = "Print";
                  if (HeaderListbox.Items.Count > 2)
                  {
                      tmp = HeaderListbox.Items[2].ToString();
                      if (tmp[1] == '.')
                      {
                          tmp = tmp.Substring(2).Trim();
                      }
                  }
                  header[2] = center80(tmp);
                  header[3] = center80(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                  header[4] = "Price Date: " + VO9.PriceFileDate() + "                                Price Count:" + VO9.PriceFileCount() + " Part numbers";
                  header[5] = "Stock Date: " + VO9.StockFileDate() + "                                Stock Count:" + VO9.StockFileCount() + " Part numbers";
                  header[6] = HeaderListbox.Items[0].ToString();
                  string tmpStr = (string)HeaderListbox.Items[0];
                  char[] tmpChar = tmpStr.ToCharArray();
                  for (int j = 0; j < tmpStr.Length; j++)
                  {
                      if (tmpChar[j] != ' ')
                      {
                          tmpChar[j] = '-';
                      }
                  }
                  header[7] = new string(tmpChar);
                  // move the lines over to an ArrayList
                  m_al.Clear();

                  // Rows are copied as strings into m_al, so the page handler reads a fixed
                  // snapshot of the list while it prints.
                  for (int i = 0; i < DataDisplayListbox.Items.Count; i++)
                  {
                      m_al.Add(DataDisplayListbox.Items[i].ToString());
                  }
                  // Set up the print settings
                  m_nPageLineLimit = 70;
                  // Eight heading rows plus 62 data rows fill the 70-line page, so
                  // m_nPageItemLimit has to stay eight below m_nPageLineLimit for each page to
                  // hold exactly that many rows. Example: 130 rows give ceil(130/62) = 3 pages.
                  m_nPageItemLimit = 62;
                  m_nMaximumItemLimit = m_al.Count;
                  printDialog.Document = m_pd;

                  // Lets the user choose a page range, which is turned into a row range below.
                  printDialog.AllowSomePages = true;
                  printDialog.ShowHelp = false;
                  printDialog.ShowNetwork = false;
                  m_pd.DocumentName = "Volvo Inventory Program-" + tmp;
                  m_pd.PrinterSettings.MinimumPage = 1;
                  m_pd.PrinterSettings.MaximumPage = (int)Math.Ceiling((float)m_nMaximumItemLimit / (float)m_nPageItemLimit);
                  m_pd.PrinterSettings.FromPage = 1;
                  m_pd.PrinterSettings.ToPage = (int)Math.Ceiling((float)m_nMaximumItemLimit / (float)m_nPageItemLimit);

                  // Determine whether user clicked OK.
                  if (printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                  {
                      // Determine whether user selected Pages in Print Range dialog box.
                      if (m_pd.PrinterSettings.PrintRange.Equals(System.Drawing.Printing.PrintRange.SomePages))
                      {
                          // Set the starting page of the print document.
                          m_nCurrentItem = (m_pd.PrinterSettings.FromPage - 1) * m_nPageItemLimit;
                          // Set the ending page of the print document.
                          m_nTotalItemLimit = m_pd.PrinterSettings.ToPage * m_nPageItemLimit;

                          // A page range starts at row (FromPage-1)*62 and stops before row
                          // ToPage*62, capped at the row count. Example: pages 2-3 of 130 rows
                          // print rows 62 through 129.
                          if (m_nTotalItemLimit > m_nMaximumItemLimit)
                          {
                              m_nTotalItemLimit = m_nMaximumItemLimit;
                          }
                      }
                      else
                      {
                          // Set all pages to print.
                          m_nCurrentItem = 0;
                          // Without a page range, every row from the first to the last is printed.
                          m_nTotalItemLimit = m_nMaximumItemLimit;
                      }
                      // Print raises PrintPage once per page, and each call advances
                      // m_nCurrentItem.
                      m_pd.Print();
                  }
              } // try
              catch (Exception ex)
              {
                  // Any failure while building or printing the pages is shown in a message box
                  // instead of propagating.
                  System.Windows.Forms.MessageBox.Show(this, ex.Message, "Print Exception");
              }
          }
          else
          {
              System.Windows.Forms.MessageBox.Show((IWin32Window)this, "You have to have some information on the screen to print anything.",
                  "Nothing To Print");
          } // if DataDisplayListbox.Items.Count > 0
      }

      //* Private method to handle the "OnClick" event of the File.PrintPreview
      //* main menu item.
      private void menuItemFilePrintPreview_Click(object sender, System.EventArgs e)
      {
          // Builds the same headings and row snapshot as menuItemFilePrint_Click, but always
          // covers every row starting at row 0. Unlike printing, it has no empty-list check.
          try
          {
              header[0] = center80(VO9_Files.CompanyName);
              header[1] = center80("Volvo Inventory Program");
              String tmp = "Print";
              if (HeaderListbox.Items.Count > 2)
              {
                  tmp = HeaderListbox.Items[2].ToString();
                  if (tmp[1] == '.')
                  {
                      tmp = tmp.Substring(2).Trim();
                  }
              }
              header[2] = center80(tmp);
              header[3] = center80(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
              header[4] = "Price Date: " + VO9.PriceFileDate() + "                                Price Count:" + VO9.PriceFileCount() + " Part numbers";
              header[5] = "Stock Date: " + VO9.StockFileDate() + "                                Stock Count:" + VO9.StockFileCount() + " Part numbers";

              header[6] = HeaderListbox.Items[0].ToString();
              string tmpStr = (string)HeaderListbox.Items[0];
              char[] tmpChar = tmpStr.ToCharArray();
              for (int j = 0; j < tmpStr.Length; j++)
              {
                  if (tmpChar[j] != ' ')
                  {
                      tmpChar[j] = '-';
                  }
              }
              header[7] = new string(tmpChar);
              // move the lines over to an ArrayList
              m_al.Clear();

              for (int i = 0; i < DataDisplayListbox.Items.Count; i++)
              {
                  m_al.Add(DataDisplayListbox.Items[i].ToString());
              }
              // Set up the print settings
              m_nPageLineLimit = 70;
              m_nPageItemLimit = 62;
              // The preview always starts at the first row and runs to the last, whatever range
              // was printed before.
              m_nCurrentItem = 0;
              m_nTotalItemLimit = m_al.Count;
              m_nMaximumItemLimit = m_al.Count;
              m_pd.DocumentName = "Volvo Inventory Program-" + tmp;

              m_pd.PrinterSettings.FromPage = 1;
              m_pd.PrinterSettings.ToPage = (int)Math.Ceiling((float)m_nMaximumItemLimit / (float)m_nPageItemLimit);

              // Instantiate a new instance of the PrintPreviewDialog form
              // passing in a reference to the PrintDocument object.
              PrintPreviewDialog dlgPrintPreview = new PrintPreviewDialog();
              // ShowDialog renders the preview pages through PrintPageHandler using the counters
              // set above.
              dlgPrintPreview.Document = m_pd;
              // Call the ShowDialog method. This will trigger the document's
              //  PrintPage event.
              dlgPrintPreview.ShowDialog();
          }
          catch (Exception ex)
          {
              System.Windows.Forms.MessageBox.Show(this, ex.Message, "Print Exception");
          }
      }

      //* Private event handler to handle the PrintDocument object's
      //* PrintPage event. This sends the text of strLine to the current
      //* System.Drawing.Graphics instance.
      private void PrintPageHandler(object sender, System.Drawing.Printing.PrintPageEventArgs e)
      {
          // Draws one page. i counts lines from the top margin, each line fHeight below the one
          // before, and m_nCurrentItem carries the next row from one call to the next.
          int i = 0;
          string tmp = "";
          // The height of font spaces every line, including the rows drawn in fontS and fontB, so
          // line spacing stays uniform.
          fHeight = font.GetHeight(e.Graphics);
          for (int headerIndex = 0; headerIndex < 4; headerIndex++)
          {
              tmp = header[headerIndex];
              fPosition = fTopMargin + (i * fHeight);
              e.Graphics.DrawString(tmp,
                  font,
                  System.Drawing.Brushes.Black,
                  fLeftMargin,
                  fPosition,
                  new System.Drawing.StringFormat());
              i++;
          }
          // The two date and count rows use fontS.
          for (int headerIndex = 4; headerIndex < 6; headerIndex++)
          {
              tmp = header[headerIndex];
              fPosition = fTopMargin + (i * fHeight);
              e.Graphics.DrawString(tmp,
                  fontS,
                  System.Drawing.Brushes.Black,
                  fLeftMargin,
                  fPosition,
                  new System.Drawing.StringFormat());
              i++;
          }
          // The column header and its dashed rule use fontB.
          for (int headerIndex = 6; headerIndex < 8; headerIndex++)
          {
              tmp = header[headerIndex];
              fPosition = fTopMargin + (i * fHeight);
              e.Graphics.DrawString(tmp,
                  fontB,
                  System.Drawing.Brushes.Black,
                  fLeftMargin,
                  fPosition,
                  new System.Drawing.StringFormat());
              i++;
          }
          while (i < m_nPageLineLimit && m_nCurrentItem < m_nTotalItemLimit)
          {
              tmp = m_al[m_nCurrentItem].ToString();
              fPosition = fTopMargin + (i * fHeight);
              e.Graphics.DrawString(tmp,
                  font,
                  System.Drawing.Brushes.Black,
                  fLeftMargin,
                  fPosition,
                  new System.Drawing.StringFormat());
              m_nCurrentItem++;
              i++;
          }
          // clear any lines out from the end to make the page count come out straight on the last page
          if (m_nCurrentItem == m_nTotalItemLimit)
          {
              for (int clr = i; clr < m_nPageLineLimit; clr++)
              {
                  tmp = "";
                  fPosition = fTopMargin + (i * fHeight);
                  e.Graphics.DrawString(tmp,
                      font,
                      System.Drawing.Brushes.Black,
                      fLeftMargin,
                      fPosition,
                      new System.Drawing.StringFormat());
                  i++;
              }

          }
          // A blank line separates the rows from the page footer.
          tmp = "";
          fPosition = fTopMargin + (i * fHeight);
          e.Graphics.DrawString(tmp,
              font,
              System.Drawing.Brushes.Black,
              fLeftMargin,
              fPosition,
              new System.Drawing.StringFormat());
          i++;

          // The page number is the rows printed so far divided by 62, rounded up. Example: with
          // 130 rows the last page ends at m_nCurrentItem 130, and ceil(2.10) = 3 gives "Page 3 of
          // 3". Because it follows the row index, a range starting at page 2 numbers its first
          // page 2.
          tmp = "Page " + (Math.Ceiling((float)m_nCurrentItem / (float)m_nPageItemLimit)) + " of " + (Math.Ceiling((float)m_nMaximumItemLimit / (float)m_nPageItemLimit));
          tmp = center(tmp, 96);

          fPosition = fTopMargin + (i * fHeight);
          e.Graphics.DrawString(tmp,
              fontS,
              System.Drawing.Brushes.Black,
              fLeftMargin,
              fPosition,
              new System.Drawing.StringFormat());
          i++;

          if (m_nCurrentItem < m_nTotalItemLimit)
          {
              // More pages follow while rows remain before the end of the range.
              e.HasMorePages = true;
          }
          else
          {
              // Resetting the counter means any later pass over the same document, such as
              // printing from the preview window, starts again at the first row.
              e.HasMorePages = false;
          // Begin next document at beginning
              m_nCurrentItem = 0;

          }
      }


          /// <summary>
          /// Exit program
          /// </summary>
          /// <param name="source"></param>
          /// <param name="e"></param>
          private void menuItemFileExit_click(System.Object source, System.EventArgs e)
          {
              // Shared with every other exit path, so myVO9 is shut down first.
              exit();
          }

          /// <summary>
          /// Toggle details on/off
          /// </summary>
          /// <param name="source"></param>
          /// <param name="e"></param>
          private void toggleDetails(System.Object source, System.EventArgs e)
          {
              // Flips the details option, redraws the stored myVector with the new setting, and
              // saves the choice through VO9_Files.setRegShowDetails.
              menuItemOptionsDetails.Checked = !menuItemOptionsDetails.Checked;
              displayVector(myVector);
              EnterPartnumberEdit.Focus();
              updateShowDetails();
              VO9_Files.setRegShowDetails(menuItemOptionsDetails.Checked);
          }

          /// <summary>
          /// Display the help file
          /// </summary>
          /// <param name="source"></param>
          /// <param name="e"></param>
          private void menuItemHelpUser_click(System.Object source, System.EventArgs e)
          {

          try
          {
              // Opens the help page from the data directory in IExplore.exe. The codes checked
              // below are the Windows codes for a missing file (2) and denied access (5), and both
              // are reported to the console only.
              System.Diagnostics.Process.Start("IExplore.exe", VO9_Files.Directory + "VO9helpu.htm");
          }
          catch (System.ComponentModel.Win32Exception noBrowser)
          {
              if (noBrowser.NativeErrorCode == 2)
                  System.Console.WriteLine(noBrowser.Message + ".  The help file could not be found.");
              if (noBrowser.NativeErrorCode == 5)
                  System.Console.WriteLine(noBrowser.Message + ". You do not have permission to view the help file.");
          }
          }

          /// <summary>
          /// Run the vendor website
          /// </summary>
          /// <param name="source"></param>
          /// <param name="e"></param>
          private void menuItemHelpHugWeb_click(System.Object source, System.EventArgs e)
          {
              try
              {
              // Passing a URL to Process.Start opens it with the system's default handler.
              // Failures are written to the console only.
              Process.Start("http://www.vendorweb.example");
              }
              catch (System.ComponentModel.Win32Exception)
              {
                  System.Console.Out.WriteLine("IOException running browser");
              }
          }

          /// <summary>
          /// Run the support website
          /// </summary>
          /// <param name="source"></param>
          /// <param name="e"></param>
          private void menuItemHelpSeldelin_click(System.Object source, System.EventArgs e)
          {
              try
              {
              // Same pattern as the vendor link: opens the address with the default handler and
              // logs any failure.
              Process.Start("http://www.partshelp.example");
              }
              catch (System.ComponentModel.Win32Exception)
              {
                  System.Console.Out.WriteLine("IOException running browser");
              }
          }

          private void menuItemHelpUpdates_Click(object sender, EventArgs e)
          {
              try
              {
              // Same pattern again, for the updates page.
              Process.Start("http://www.partshelp.example/vo9win");
              }
              catch (System.ComponentModel.Win32Exception)
              {
                  System.Console.Out.WriteLine("IOException running browser");
              }
          }
          /// <summary>
          /// Display the about box
          /// </summary>
          /// <param name="source"></param>
          /// <param name="e"></param>
          private void menuItemHelpAbout_click(System.Object source, System.EventArgs e)
          {
              // Makes a new RandomString the same way BUYPROGRAMNOW does and hands it to the About
              // form along with this form. This replaces any code shown earlier.
              double tmp = this.myRandom.NextDouble();
              int tmphash = System.Math.Abs(myHash(tmp.ToString()));
              this.RandomString = System.Convert.ToString(tmphash).Substring(0, 6);
              VO9_AboutGUI myAbout = new VO9_AboutGUI(myVO9.Dates, myVO9.Dates2, RandomString, this);
              myAbout.Visible = true;
          }





          /// <summary>
          /// Compares a key with the six-digit hashes of RandomString and of RandomString plus "P",
          /// unlocking unlimited lookups or unlimited pictures. The 50-lookup grants are not
          /// checked here, and a key that matches neither hash does nothing.
          /// </summary>
          public void HelpAboutCallBack(string Key)
          {
              if (Key.Equals(System.Convert.ToString(System.Math.Abs(myHash(this.RandomString))).Substring(0, 6)))
              {
                  VO9_Files.unlock();
                  System.Windows.Forms.MessageBox.Show("The program has been licensed for unlimited use.",
                                      "Picture License Upgraded",
                                      System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

              }
              // This check runs even when the first one matched.
              if (Key.Equals(System.Convert.ToString(System.Math.Abs(myHash(this.RandomString + "P"))).Substring(0, 6)))
              {
                  VO9_Files.unlockPictures();
                  System.Windows.Forms.MessageBox.Show("The Picture program has been licensed for unlimited use.",
                                      "Picture License Upgraded",
                                      System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

              }
          }
      }
