/*
 * Menu handlers on the main form run stock, price and image maintenance jobs and show their
 * results. Most handlers follow one pattern: write a three-line header into HeaderListbox (column
 * layout, blank line, the menu item's text), call a myVO9 routine under a wait cursor, keep the
 * returned ArrayList in myVector and show it with displayVector, then hide the picture windows and
 * clear and refocus the part-number box. The Excel import handler only starts the import, and
 * InfoFromExcelCallback shows its summary. Clicking a row in DataDisplayListbox copies a part
 * number from that row back into EnterPartnumberEdit, using the position of "PART-NUMBER" in the
 * first header line.
 */
using System;
using System.Collections;
using System.Windows.Forms;

public partial class VO9_GUI:Form {

    private void menuItemViewCropPictureWindows_click(Object source, EventArgs e) {
        // The check state is flipped first, so the resize loop and the saved setting both use the
        // new value.
        menuItemViewCropPictureWindows.Checked = !menuItemViewCropPictureWindows.Checked;

        // Null slots in myPicture are skipped, so only existing picture windows are resized.
        for (int ss = 0; ss < windowMax; ss++) {
            if (myPicture[ss] != null) {
                myPicture[ss].sizeImage(menuItemViewCropPictureWindows.Checked);
            }
        }

        VO9_Files.setRegCropPictures(menuItemViewCropPictureWindows.Checked);
    }
    
    /// <summary>
    /// The header's first line is not only a caption: DataDisplayListbox_selectedIndexChanged finds
    /// "PART-NUMBER" in it to locate part numbers in clicked rows. With this layout the column
    /// starts at index 5, so moving that word changes which characters a click copies.
    /// </summary>
    private void menuItemStockCheckSort_click(Object source, EventArgs e) {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuItemStockCheckSort.Text);

        Cursor = Cursors.WaitCursor;
        // myVector is replaced by each listing and keeps the last result shown.
        myVector = myVO9.DatabaseUtilitiesStockCheckSort();
        Cursor = Cursors.Default;
        displayVector(myVector);

        hidePictures();

        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Sorts without clearing or filling the list boxes, so the current display stays as it was.
    /// </summary>
    private void menuItemStockSort_click(Object source, EventArgs e) {
        Cursor = Cursors.WaitCursor;
        myVO9.DatabaseUtilitiesStockSort();
        Cursor = Cursors.Default;
    }

    private void menuItemStockCheckDuplicates_click(Object source, EventArgs e) {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuItemStockCheckDuplicates.Text);

        Cursor = Cursors.WaitCursor;
        myVector = myVO9.DatabaseUtilitiesStockCheckDups();
        Cursor = Cursors.Default;
        displayVector(myVector);

        hidePictures();

        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Unlike the check handlers, the delete handlers change the data and then call GUIDateUpdate.
    /// </summary>
    private void menuItemStockDeleteDuplicates_click(Object source, EventArgs e) {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuItemStockDeleteDuplicates.Text);

        Cursor = Cursors.WaitCursor;
        myVector = myVO9.DatabaseUtilitiesStockDeleteDups();
        Cursor = Cursors.Default;
        displayVector(myVector);

        hidePictures();

        EnterPartnumberEdit.Text = "";

        // GUIDateUpdate is called by the delete, description sort, description search and
        // image-validate handlers, but not by the check-only ones.
        GUIDateUpdate();

        EnterPartnumberEdit.Focus();
    }

    private void menuItemStockCheckInvalid_click(Object source, EventArgs e) {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuItemStockCheckInvalid.Text);

        Cursor = Cursors.WaitCursor;
        myVector = myVO9.DatabaseUtilitiesStockCheckInvalid();
        Cursor = Cursors.Default;
        displayVector(myVector);

        hidePictures();

        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    private void menuItemStockDeleteInvalid_click(Object source, EventArgs e) {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuItemStockDeleteInvalid.Text);

        Cursor = Cursors.WaitCursor;
        myVector = myVO9.DatabaseUtilitiesStockDeleteInvalid();
        Cursor = Cursors.Default;
        displayVector(myVector);

        hidePictures();

        EnterPartnumberEdit.Text = "";

        GUIDateUpdate();

        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// This header starts with "PART-NUMBER" at index 0, so a click on a result row copies its
    /// first 15 characters.
    /// </summary>
    private void menuItemStockSortDesc_Click(object sender, EventArgs e) {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("PART-NUMBER.... DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuItemStockSortDesc.Text);

        Cursor = Cursors.WaitCursor;
        myVector = myVO9.DatabaseUtilitiesStockDescSort();
        Cursor = Cursors.Default;
        displayVector(myVector);

        hidePictures();

        EnterPartnumberEdit.Text = "";

        GUIDateUpdate();

        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// If the dialog is cancelled, the display and myVector are left unchanged; only the dialog is
    /// disposed.
    /// </summary>
    private void menuItemStockSearchDesc_Click(object sender, EventArgs e) {
        VO9_SearchWord mySearchWindow = new VO9_SearchWord();
        DialogResult result = mySearchWindow.ShowDialog();
        if (result == DialogResult.OK) {
            EnterPartnumberEdit.Text = "Working...";
            HeaderListbox.Items.Clear();
            HeaderListbox.Items.Add("PART-NUMBER.... DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD");
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(menuItemStockSearchDesc.Text);

            Cursor = Cursors.WaitCursor;
            // The search phrase is read while the dialog object is still alive, before the Dispose
            // call below.
            myVector = myVO9.DatabaseUtilitiesStockDescSearch(mySearchWindow.getSearchPhrase());
            Cursor = Cursors.Default;
            displayVector(myVector);

            hidePictures();

            EnterPartnumberEdit.Text = "";

            GUIDateUpdate();

            EnterPartnumberEdit.Focus();
        }
        // A form shown with ShowDialog is not disposed when it closes, so it is released here on
        // both the OK and cancel paths.
        mySearchWindow.Dispose();
    }

    private void menuMergeVolStock_Click(object sender, EventArgs e) {
        // After the merge, myF7Method is called with the same sender and arguments to refresh the
        // display.
        myVO9.StockMerge();
        myF7Method(sender, e);
    }

    private void menuImportInfoFromExcel_Click(object sender, EventArgs e) {
        // The handler shows nothing itself; the import summary appears when InfoFromExcelCallback
        // is called.
        myVO9.ImportInfoFromExcel();
    }

    /// <summary>
    /// Shows the import summary with displayVectorFullyQuick instead of displayVector, and sets no
    /// wait cursor. The summary is also stored in myVector, like the other listings.
    /// inFieldSelection is not read here.
    /// </summary>
    public void InfoFromExcelCallback(ArrayList inSummary, int inFieldSelection) {
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("                      SUMMARY OF EXCEL IMPORT INTO STOCK FILE");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuImportInfoFromExcel.Text);
        myVector = inSummary;

        displayVectorFullyQuick(inSummary);

        hidePictures();

        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// In the price headers "PART-NUMBER" starts at index 5, the same as in the stock check
    /// headers, so clicks read the same column.
    /// </summary>
    private void menuItemPriceCheckSort_click(Object source, EventArgs e) {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... DESCRIPTION...................");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuItemPriceCheckSort.Text);

        Cursor = Cursors.WaitCursor;
        myVector = myVO9.DatabaseUtilitiesPriceCheckSort();
        Cursor = Cursors.Default;
        displayVector(myVector);

        hidePictures();

        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    private void menuItemPriceSort_click(Object source, EventArgs e) {
        Cursor = Cursors.WaitCursor;
        myVO9.DatabaseUtilitiesPriceSort();
        Cursor = Cursors.Default;
    }

    private void menuItemPriceCheckDuplicate_click(Object source, EventArgs e) {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... DESCRIPTION...................");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuItemPriceCheckDuplicate.Text);

        Cursor = Cursors.WaitCursor;
        myVector = myVO9.DatabaseUtilitiesPriceCheckDups();
        Cursor = Cursors.Default;
        displayVector(myVector);

        hidePictures();

        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }
    private void menuItemPriceDeleteDuplicates_click(Object source, EventArgs e) {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... DESCRIPTION...................");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuItemPriceDeleteDuplicates.Text);

        Cursor = Cursors.WaitCursor;
        myVector = myVO9.DatabaseUtilitiesPriceDeleteDups();
        Cursor = Cursors.Default;
        displayVector(myVector);

        hidePictures();

        EnterPartnumberEdit.Text = "";

        GUIDateUpdate();

        EnterPartnumberEdit.Focus();
    }
    
    private void menuItemPriceCheckInvalid_click(Object source, EventArgs e) {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... DESCRIPTION...................");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuItemPriceCheckInvalid.Text);

        Cursor = Cursors.WaitCursor;
        myVector = myVO9.DatabaseUtilitiesPriceCheckInvalid();
        Cursor = Cursors.Default;
        displayVector(myVector);

        hidePictures();

        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    private void menuItemPriceDeleteInvalid_click(Object source, EventArgs e) {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... DESCRIPTION..................");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuItemPriceDeleteInvalid.Text);

        Cursor = Cursors.WaitCursor;
        myVector = myVO9.DatabaseUtilitiesPriceDeleteInvalid();
        Cursor = Cursors.Default;
        displayVector(myVector);

        hidePictures();

        EnterPartnumberEdit.Text = "";

        GUIDateUpdate();

        EnterPartnumberEdit.Focus();
    }

    private void menuItemPriceSortDesc_Click(object sender, EventArgs e) {
    }

    /// <summary>
    /// Uses the same header layout as the stock description search, so a click copies the first 15
    /// characters of a row.
    /// </summary>
    private void menuItemPriceSearchDesc_Click(object sender, EventArgs e) {
        VO9_SearchWord mySearchWindow = new VO9_SearchWord();
        DialogResult result = mySearchWindow.ShowDialog();
        if (result == DialogResult.OK) {
            EnterPartnumberEdit.Text = "Working...";
            HeaderListbox.Items.Clear();
            HeaderListbox.Items.Add("PART-NUMBER.... DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD");
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(menuItemPriceSearchDesc.Text);

            Cursor = Cursors.WaitCursor;
            myVector = myVO9.DatabaseUtilitiesPriceDescSearch(mySearchWindow.getSearchPhrase());
            Cursor = Cursors.Default;
            displayVector(myVector);

            hidePictures();

            EnterPartnumberEdit.Text = "";

            GUIDateUpdate();

            EnterPartnumberEdit.Focus();
        }
        mySearchWindow.Dispose();
    }

    private void menuItemAftermarketAddUPC_Click(object sender, EventArgs e) {
    }

    private void menuItemAftermarketSortVO9AFTER_Click(object sender, EventArgs e) {
    }
    
    private void menuItemAftermarketInvertUPC_Click(object sender, EventArgs e) {
    }

    private void menuItemAftermarketSortVO9INVER_Click(object sender, EventArgs e) {
    }

    /// <summary>
    /// With the six-character "######" column, "PART-NUMBER" starts at index 7 in this header, and
    /// clicked rows are read from that column.
    /// </summary>
    private void menuItemImageValidate_Click(object sender, EventArgs e) {

        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("###### PART-NUMBER....... FILENAME.................................................");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(menuItemImageValidate.Text);

        Cursor = Cursors.WaitCursor;
        // validate runs between openFile and closeFile, in that order.
        Xref_MGF.openFile();
        myVector = Xref_MGF.validate();
        Xref_MGF.closeFile();
        Cursor = Cursors.Default;
        displayVector(myVector);

        hidePictures();

        EnterPartnumberEdit.Text = "";

        GUIDateUpdate();

        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Copies the part number of the clicked row into EnterPartnumberEdit. Info rows are skipped,
    /// "Rev" rows are read relative to their '&gt;' marker, and other rows at the header's
    /// "PART-NUMBER" column.
    /// </summary>
    private void DataDisplayListbox_selectedIndexChanged(Object source, EventArgs e) {
        string partNumber = "";
        // SelectedIndex is -1 when nothing is selected, for example after the list is cleared.
        // This guard keeps SelectedItem from being read then.
        if (DataDisplayListbox.SelectedIndex != -1) {       //fixes the mouse will clear out the old stuff
            string selectedLine = DataDisplayListbox.SelectedItem.ToString();
            // Rows starting with one of these prefixes, or with "SEE" at index 17, hold no part
            // number. For them the handler returns and leaves the edit box unchanged. The '|'
            // operator evaluates every test, including Substring(17, 3), before the result is
            // used.
            if (selectedLine.Substring(0, 3).Equals("INF") | selectedLine.Substring(0, 3).Equals("Y1:") | selectedLine.Substring(0, 3).Equals("VOL") | selectedLine.Substring(0, 3).Equals("QUA") | selectedLine.Substring(0, 3).Equals("MIN") | selectedLine.Substring(17, 3).Equals("SEE") | selectedLine.Substring(0, 3).Equals("Buy")) {
                return;
            }
            // In a "Rev" row the part number is the 15 characters starting 17 before the '>'
            // marker. For example, with '>' at index 30 it takes indexes 13 to 27, stopping two
            // characters short of the marker.
            if (selectedLine.Substring(0, 3).Equals("Rev")) {		// reverse supersede row
                int start = selectedLine.IndexOf(">");
                EnterPartnumberEdit.Focus();
                partNumber = selectedLine.Substring(start - 17, 15);
            } else {
                // The column comes from the first header line. For "#### PART-NUMBER..." IndexOf
                // gives 5, so indexes 5 to 19 are taken. If the header has no "PART-NUMBER",
                // IndexOf returns -1 and Substring throws.
                int start = HeaderListbox.Items[0].ToString().IndexOf("PART-NUMBER");
                EnterPartnumberEdit.Focus();
                try {
                    partNumber = selectedLine.Substring(start, 15);
                }
                catch (ArgumentOutOfRangeException) {
                    partNumber = "";
                }
            }
            // The fixed-width slice is copied as it is, so trailing padding inside the 15
            // characters stays in the box.
            EnterPartnumberEdit.Text = partNumber;
        }
    }
}
