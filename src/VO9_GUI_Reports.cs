/*
 * Windows Forms event handlers that turn menu clicks into reports and act on double-clicked report
 * lines. Each report handler writes three header lines into HeaderListbox (a column ruler, a blank
 * line and the menu item's caption), asks myVO9 for a list of text lines, keeps that list in
 * myVector and shows it with displayVector. The double-click handler reads the first header line
 * back to locate the part-number column, so a report's ruler decides which of its lines can be
 * opened. Pictures for a part are shown in up to windowMax Xref_Picture windows held in myPicture,
 * and the form's position is saved through VO9_Files when it moves.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

/* A note on the pictures:  Each picture window belongs to a single Xref_Picture
class and they are all stored in myPicture. Up to windowMax pictures are shown.
*/

public partial class VO9_GUI : System.Windows.Forms.Form{
    
	/// <summary>
	/// Takes the part number from the double-clicked report line, shows that part's pictures when
	/// picture viewing is on, and then either passes the part to myVO9.F1 or, in a purchase-order
	/// edit view, to EditBackorder.
	/// </summary>
	private void DataDisplayListbox_doubleClick(Object source, System.EventArgs e){

    	// Xref_MGF stays open for the whole handler and is closed at the end, after the picture
    	// lookup and the F1 or EditBackorder call.
    	Xref_MGF.openFile();
    		
        // SelectedIndex is -1 when no line is selected, and then nothing happens apart from
        // opening and closing Xref_MGF.
        if(DataDisplayListbox.SelectedIndex!= -1){
   			string myStr=DataDisplayListbox.SelectedItem.ToString();  
			// A line is rejected if it starts with any of the listed three-character prefixes, has
			// "SEE" at columns 17 to 19, or if the report's first header line has no "PART-NUMBER"
			// column, as in the Stock Value and End Of Year reports.
			if( myStr.Substring( 0, 3 ).Equals( "INF" ) | 
				myStr.Substring( 0, 3 ).Equals( "Y1:" ) |  
				myStr.Substring( 0, 3 ).Equals( "VOL" ) |  
				myStr.Substring( 0, 3 ).Equals( "QUA" ) |  
				myStr.Substring( 0, 3 ).Equals( "MIN" ) |  
				myStr.Substring( 17, 3 ).Equals( "SEE" ) |  
				myStr.Substring( 0, 3 ).Equals( "Buy" ) |  
				HeaderListbox.Items[0].ToString().IndexOf( "PART-NUMBER" ) < 0 ) {
				MessageBox.Show("Select a line with a Volvo part number","Click Help",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}else {
				string PartNumber;
 				// "Rev" lines don't follow the header columns, so the part number is found
 				// relative to the '>' in the line: with '>' at index 30 the 15 characters from
 				// index 13 to 27 are taken, ending two characters before the '>'.
 				if( myStr.Substring( 0, 3 ).Equals( "Rev" ) ) {
 					int start=myStr.IndexOf('>');
 					EnterPartnumberEdit.Focus();
 					PartNumber=myStr.Substring( start-17, 15 ); //0000-00000 > 000-0-00000-00
 				} else {
 					int start=HeaderListbox.Items[0].ToString().IndexOf( "PART-NUMBER" ); 
					EnterPartnumberEdit.Focus();
 					try {
						PartNumber=myStr.Substring( start, 15 );
					} catch ( System.ArgumentOutOfRangeException ) {
						// Reached when the data line is too short to hold 15 characters from the
						// ruler's column; the all-zero placeholder is still used for the picture
						// lookup and the F1 or EditBackorder call below.
						PartNumber="0000-00000-00";
					}
				}

				// Picture lookup keys are the part number with "VOL" in front.
				if(menuItemViewPictures.Checked==true){ //Method to show the pictures for this part
					string PictureStr = "VOL"+PartNumber;
					ArrayList myPictures=null;
					myPictures=myVO9.lookupMGF(PictureStr);
					// windowCount is the index of the last window filled; starting at -1 means
					// that if the lookup returns null, or every file fails, the cleanup loop below
					// closes all windows.
					windowCount=-1;
					if(myPictures!=null){
						for(int i=0;i<myPictures.Count;i++){
							windowCount++;
							// Once windowMax windows are in use, every further picture is loaded
							// into the last window, replacing the image that was there.
							if(windowCount==windowMax) windowCount=windowMax-1;
							// Windows are created only when a slot is first needed and are reused
							// on later double-clicks.
							if(myPicture[windowCount]==null) myPicture[windowCount]=new Xref_Picture(windowCount,VO9_Files.MyRegStr);
							try {
								string myFilename=((string)myPictures[i]).Trim();
								// setImage is given both the picture's path and the default
								// image's path, both under VO9_Files.Directory.
								myPicture[windowCount].setImage(VO9_Files.Directory+myFilename,VO9_Files.Directory+defaultImage);
								myPicture[windowCount].Text=PictureStr;
								myPicture[windowCount].Show();
								myPicture[windowCount].Focus();
								// Sizing happens after Show, using the crop setting from the View
								// menu.
								myPicture[windowCount].sizeImage(menuItemViewCropPictureWindows.Checked);
							} catch(System.IO.IOException){ windowCount--;}
						}
					}
					//Remove extra picture windows that are open
					for(int i=windowCount+1;i<windowMax;i++){
						if(myPicture[i]!=null){
							myPicture[i].Dispose();
							myPicture[i]=null;
						}
					}
				}
				// The "PO##" ruler is written only by POEditBackorders_click, so double-clicks in
				// that view go to EditBackorder and its result replaces the displayed lines, while
				// every other report calls F1 and remembers which line was selected.
				if(HeaderListbox.Items[0].ToString().IndexOf("PO##")==-1) {
						myVO9.F1(PartNumber);
						mySavedSelectedIndex=DataDisplayListbox.SelectedIndex;
				}else{
					displayVector(myVO9.EditBackorder(PartNumber));
				}
			}
		}
		Xref_MGF.closeFile();
    
	}

  /// <summary>
  /// Shows the low-stock purchase-order report; the wait cursor is set only around the myVO9 call,
  /// and the header is filled before that call so the title is in place while it runs.
  /// </summary>
  private void POLowStockReport_click(Object source, System.EventArgs e){
  	/* Low Stock Report ********************* */
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();    
    // The ruler has "PART-NUMBER" at index 5, which the double-click handler uses to slice each
    // data line.
    HeaderListbox.Items.Add("F4## PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE NOTES.........");
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(POLowStockReport.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.POLowStockReport();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    // Pictures from an earlier double-click don't belong to the new report, so they are hidden.
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Same steps as the low-stock report, with a ruler that puts QTY before PART-NUMBER, so the part
  /// number starts at index 9.
  /// </summary>
  private void POSuggestReorderReport_click(Object source, System.EventArgs e){
  	/* Suggest Reorder Report ********************* */
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();    
    HeaderListbox.Items.Add("F4## QTY PART-NUMBER.... BIN#.. QTY  MIN  MAX  ORD PO#..... ORD_DATE     COST"); 

    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(POSuggestReorderReport.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.POSuggestReorderReport();
    this.Cursor=Cursors.Default;
    displayVector(myVector);

    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Only starts the reorder report; its lines are displayed when POReorderReport_return is called
  /// with them.
  /// </summary>
  private void POReorderReport_click(Object source, System.EventArgs e){
  	/* Reorder Report ********************* */
    	myVO9.POReorderReport();
  }

  /// <summary>
  /// Shows the reorder lines it is given; unlike the other report handlers it does not store them
  /// in myVector, so toggling picture viewing afterwards uses whatever myVector held before.
  /// </summary>
  public virtual void POReorderReport_return(System.Collections.ArrayList inVector){
    HeaderListbox.Items.Clear();    
    HeaderListbox.Items.Add("F4## QTY PART-NUMBER.... BIN#.. QTY  MIN  MAX  ORD PO#..... ORD_DATE     COST"); 

    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(POBuildVO9PO.Text);
    displayVector(inVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

	/// <summary>
	/// Lets the user pick a purchase-order file, loads it for backorder editing and writes the
	/// "PO##" ruler that switches double-click over to EditBackorder.
	/// </summary>
	public virtual void POEditBackorders_click(Object source, System.EventArgs e){  
		/* Edit backorders in a purchase order. *************** */
		DialogResult result;
		Checkin.InitialDirectory=VO9_Files.Directory;
		Checkin.Filter="Ixvovo purchase order files (*.VO9)|*.VO9|All files (*.*)|*.*";
		// FilterIndex counts from 1, so the *.VO9 entry is the filter selected first.
		Checkin.FilterIndex=1;	result=Checkin.ShowDialog();
		if (result==DialogResult.OK){
		    	// The file is loaded before the header is rewritten; if the dialog is cancelled
		    	// the current report and header stay as they are.
		    	myVector=myVO9.POEditBackorders(Checkin.FileName);
	    	HeaderListbox.Items.Clear();    
		    HeaderListbox.Items.Add("PO## QTY PART-NUMBER.... BIN#.. QTY  MIN  MAX ORD  PO#..... ORD_DATE     COST"); 
    		HeaderListbox.Items.Add("");    
    		HeaderListbox.Items.Add(POEditPO.Text);
    		displayVector(myVector);
    		hidePictures();
    		EnterPartnumberEdit.Text="";
	    	EnterPartnumberEdit.Focus();
    		// The instruction box is shown after the lines are displayed, so the user can see them
    		// when reading it.
    		MessageBox.Show("Double click on the lines that have backordered amounts and enter the amount you actually received.","Edit Purchase Order to Remove Backorders",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
    	}
	}

  	/// <summary>
  	/// Checks in every part of a chosen purchase-order file in one step and shows the lines myVO9
  	/// returns; its ruler starts with "####", so double-clicks there call F1.
  	/// </summary>
  	public virtual void POBatchCheckin_click(Object source, System.EventArgs e){  		/* Batch checkin of all parts in a purchase order. ****** */
  		DialogResult result;
  		Checkin.InitialDirectory=VO9_Files.Directory;
  		Checkin.Filter="Ixvovo purchase order files (*.VO9)|*.VO9|All files (*.*)|*.*";
  		Checkin.FilterIndex=1;	result=Checkin.ShowDialog();
  		if (result==DialogResult.OK){
    		myVector=myVO9.POBatchCheckin(Checkin.FileName);
	    	HeaderListbox.Items.Clear();    
		    HeaderListbox.Items.Add("#### QTY PART-NUMBER.... BIN#.. QTY  MIN  MAX ORD PO#..... ORD_DATE    COST"); 

    		HeaderListbox.Items.Add("");    
    		HeaderListbox.Items.Add(POCheckInPO.Text);
    		displayVector(myVector);
    		hidePictures();
    		EnterPartnumberEdit.Text="";
	    	EnterPartnumberEdit.Focus();
    	}
	}

	/// <summary>
	/// Deletes a chosen purchase-order file; the Yes/No answer decides whether the on-order
	/// quantities for its parts are reversed.
	/// </summary>
	public virtual void POBatchDelete_click(Object source, System.EventArgs e){  		/* Batch delete of a purchase order. ********* */
  		DialogResult result;
  		bool undo=false;
  		Checkin.InitialDirectory=VO9_Files.Directory;
  		Checkin.Filter="Ixvovo purchase order files (*.VO9)|*.VO9|All files (*.*)|*.*";
  		Checkin.FilterIndex=1;	result=Checkin.ShowDialog();
  		if (result==DialogResult.OK){
    		result=MessageBox.Show("Do you want to undo the quantity on order for each of the parts included in this Purchase Order?  If you click YES, the order will be undone and the parts will still need to be ordered.  If you click NO, the parts will stay on order and can not be re-ordered until this order is checked in by hand.","Delete Purchase Order",MessageBoxButtons.YesNo);
    		// Any answer other than Yes leaves undo false, so the parts stay on order.
    		if (result==DialogResult.Yes) undo=true;
    		myVector=myVO9.POBatchDelete(Checkin.FileName,undo);
	    	HeaderListbox.Items.Clear();    
		    HeaderListbox.Items.Add("#### QTY PART-NUMBER.... BIN#.. QTY  MIN  MAX ORD  PO#..... ORD_DATE    COST"); 
    		HeaderListbox.Items.Add("");    
    		HeaderListbox.Items.Add(PODeletePO.Text);
    		displayVector(myVector);
    		hidePictures();
    		EnterPartnumberEdit.Text="";
	    	EnterPartnumberEdit.Focus();
    	}
	}

  /// <summary>
  /// Lists parts currently on order, with the same steps as the other report handlers.
  /// </summary>
  private void POPartsOnOrder_click(Object source, System.EventArgs e){
  	      EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();    
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE ");    

    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(POPartsOnOrder.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.POPartsOnOrder();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// The QTY/YTD reports that follow share one ruler and differ only in the caption and the myVO9
  /// method called; which rows each keeps is decided inside myVO9.
  /// </summary>
  private void QTYYTDZeroQTY_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(QTYYTDZeroQTY.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.QTYYTDZeroQTY();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Same as the previous handler, calling QTYYTDQTY.
  /// </summary>
  private void QTYYTDQTY_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(QTYYTDQTY.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.QTYYTDQTY();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Same steps, calling QTYYTDZeroYTD.
  /// </summary>
  private void QTYYTDZeroYTD_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(QTYYTDZeroYTD.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.QTYYTDZeroYTD();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
   }

  /// <summary>
  /// Same steps, calling QTYYTDYTD.
  /// </summary>
  private void QTYYTDYTD_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(QTYYTDYTD.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.QTYYTDYTD();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Same steps, calling QTYYTDZeroQTYZeroYTD.
  /// </summary>
  private void QTYYTDZeroQTYZeroYTD_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(QTYYTDZeroQTYZeroYTD.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.QTYYTDZeroQTYZeroYTD();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Same steps, calling QTYYTDZeroQTYNonZeroYTD.
  /// </summary>
  private void QTYYTDZeroQTYNonZeroYTD_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(QTYYTDZeroQTYNonZeroYTD.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.QTYYTDZeroQTYNonZeroYTD();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Same steps, calling QTYYTDNonZeroQTYZeroYTD.
  /// </summary>
  private void QTYYTDNonZeroQTYZeroYTD_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(QTYYTDNonZeroQTYZeroYTD.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.QTYYTDNonZeroQTYZeroYTD();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Same steps, calling QTYYTDNonZeroQTYNonZeroYTD.
  /// </summary>
  private void QTYYTDNonZeroQTYNonZeroYTD_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(QTYYTDNonZeroQTYNonZeroYTD.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.QTYYTDNonZeroQTYNonZeroYTD();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Stock listings put PART-NUMBER at column 0, so double-clicks on these reports slice the part
  /// number from the start of the line.
  /// </summary>
  private void StockAll_click(Object source, System.EventArgs e){
  	      EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("PART-NUMBER.... DESCRIPTION...................   PRICE BIN    QTY NOTES..... YTD");    

    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(StockAll.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.StockAll();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  private void StockAllDetails_click(Object source, System.EventArgs e){
  	      EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("PART-NUMBER.... DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(StockAllDetails.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.StockAllDetails();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  private void StockAllAvgCost_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("PART-NUMBER.... DESCRIPTION...................  AVGCOST BIN...  QTY    YTD");    
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(StockAllAvgCost.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.StockAllAvgCost();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  private void StockAllRepCost_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("PART-NUMBER.... DESCRIPTION...................     COST BIN...  QTY    YTD");    
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(StockAllRepCost.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.StockAllRepCost();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// The "Stock Value Report" header has no "PART-NUMBER", so double-clicks on these lines bring up
  /// the help message instead of opening a part.
  /// </summary>
  private void StockAllCalValue_click(Object source, System.EventArgs e){
  	      EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("Stock Value Report");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(StockAllCalValue.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.StockAllCalValue();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Year-end close after confirmation: the value report is built and shown first, then the YTD
  /// figures are rotated, so the report reflects the figures from before the rotation.
  /// </summary>
  private void StockEOY_click(Object source, System.EventArgs e){
  	DialogResult result=MessageBox.Show("Are you sure you want to close out the year?","End of Year Report",MessageBoxButtons.YesNo);
  	if(result==DialogResult.Yes){
  		EnterPartnumberEdit.Text="Working...";
    	HeaderListbox.Items.Clear();
    	HeaderListbox.Items.Add("End Of Year Report");
    	
    	HeaderListbox.Items.Add("");    
    	HeaderListbox.Items.Add(StockEOY.Text);
    	// The wait cursor stays on through both the report and the rotation and is reset only
    	// before the export question.
    	this.Cursor=Cursors.WaitCursor;
    	myVector=myVO9.StockAllCalValue();
    	displayVector(myVector);
    	hidePictures();
  		EnterPartnumberEdit.Text="";
    	EnterPartnumberEdit.Focus();
    	
    	myVO9.StockRotateYTD();
    	
    	this.Cursor=Cursors.Default;
    	result=MessageBox.Show("Do you want to export these important End Of Year numbers?","End of Year Export",MessageBoxButtons.YesNo);
  		// Export reuses the File menu handler and passes on this click's arguments.
  		if(result==DialogResult.Yes) this.menuItemFileExport_click(source,e);
  	}
  }

  private void StockPriced_Click(object sender, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();    
    HeaderListbox.Items.Add("PART-NUMBER.... DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD");    

    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(StockPriced.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.StockPriced();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  private void StockSuperseded_Click(object sender, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();    
    HeaderListbox.Items.Add("PART-NUMBER.... DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD");    
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(StockSS.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.StockSS();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// The NLA menu item is served by myVO9.StockObsolete.
  /// </summary>
  private void StockNLA_Click(object sender, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();    
    HeaderListbox.Items.Add("PART-NUMBER.... DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD");    

    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(StockNLA.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.StockObsolete();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Writes the header and opens the bin-range dialog without waiting; the report is produced later
  /// in StockSortBin_callback.
  /// </summary>
  private void StockSortBin_click(Object source, System.EventArgs e){
  	
    HeaderListbox.Items.Clear();    
    HeaderListbox.Items.Add("PART-NUMBER.... DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD");    

    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(StockSortBin.Text);
    VO9_SortBinGUI mySortBinGUI = new VO9_SortBinGUI(this);
    mySortBinGUI.Visible=true;
  }

  /// <summary>
  /// Called with the dialog's choices; it builds and shows the bin-sorted report and, like the
  /// other report handlers, leaves the cursor at Default.
  /// </summary>
  public void StockSortBin_callback(bool showQty, bool rightJustify, string MinBin, string MaxBin){
    myVector=myVO9.StockSortBin(showQty,rightJustify,MinBin,MaxBin);
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
    EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Shows the list that myVO9.UtilitiesMinMax returns, under the shared QTY/YTD ruler.
  /// </summary>
  private void UtilitiesMinMax_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");    

    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(UtilitiesMinMax.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.UtilitiesMinMax();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  private void UtilitiesAvgToCurCost_click(Object source, System.EventArgs e){
  	      EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST YTD");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(UtilitiesAvgToCurCost.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.UtilitiesAvgToCurCost();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  private void UtilitiesAvg0ToCurCost_click(Object source, System.EventArgs e){
  	      EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST YTD");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(UtilitiesAvg0ToCurCost.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.UtilitiesAvg0ToCurCost();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  private void UtilitiesAvg0To01_click(Object source, System.EventArgs e){
  	      EnterPartnumberEdit.Text="Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
    
    HeaderListbox.Items.Add("");    
    HeaderListbox.Items.Add(UtilitiesAvg0To01.Text);
    this.Cursor=Cursors.WaitCursor;
    myVector=myVO9.UtilitiesAvg0To01();
    this.Cursor=Cursors.Default;
    displayVector(myVector);
    hidePictures();
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// "Working..." is shown before the confirmation, and the final two lines clear it on both
  /// answers; on No the header and displayed lines are not changed.
  /// </summary>
  private void UtilitiesRotateYTD_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    DialogResult result=MessageBox.Show("Are you sure that you want to rotate the YTD fields back one year?","Utilities, Rotate YTD, Y-1, Y-2, etc. backwards",MessageBoxButtons.YesNo);
    if(result==DialogResult.Yes){
    	HeaderListbox.Items.Clear();
    	// This ruler still contains "PART-NUMBER" (at index 5), so rotated rows can be
    	// double-clicked.
    	HeaderListbox.Items.Add("#### PART-NUMBER....   YTD   Y-1   Y-2   Y-3   Y-4   Y-5   Y-6   Y-7   Y-8   Y-9");
    
    	HeaderListbox.Items.Add("");    
    	HeaderListbox.Items.Add(UtilitiesRotateYTD.Text);
    	this.Cursor=Cursors.WaitCursor;
    	myVector=myVO9.UtilitiesRotateYTD();
    	this.Cursor=Cursors.Default;
    	displayVector(myVector);
    	hidePictures();
    }
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Asks for confirmation before calling UtilitiesQTYTo0; a No leaves the current report as it
  /// was.
  /// </summary>
  private void UtilitiesQTYTo0_click(Object source, System.EventArgs e){
    EnterPartnumberEdit.Text="Working...";
    DialogResult result=MessageBox.Show("Are you sure that you want the quantities reset to 0?","Utilities, Set all QTY fields back to zero",MessageBoxButtons.YesNo);
    if(result==DialogResult.Yes){
    	HeaderListbox.Items.Clear();
    	HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST YTD");
    
    	HeaderListbox.Items.Add("");    
    	HeaderListbox.Items.Add(UtilitiesQTYTo0.Text);
    	this.Cursor=Cursors.WaitCursor;
    	myVector=myVO9.UtilitiesQTYTo0();
    	this.Cursor=Cursors.Default;
    	displayVector(myVector);
    	hidePictures();
    }
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  private void UtilitiesPrefixes_click(Object source, System.EventArgs e){
  }
  #region			UpdateReverseSS
  /// <summary>
  /// Asks for confirmation, then runs UtilitiesReverseSS; nothing is displayed, and the edit box is
  /// cleared on both answers.
  /// </summary>
  private void menuItemUtilitiesReverseSS_Click(Object sender, System.EventArgs e){
  	    EnterPartnumberEdit.Text="Working...";
    DialogResult result=MessageBox.Show("Are you sure that you want to update the Reverse Supersede database?","Utilities, Update Volvo Prefixes",MessageBoxButtons.YesNo);
    if(result==DialogResult.Yes){
    	myVO9.UtilitiesReverseSS();
    }
  	EnterPartnumberEdit.Text="";
    EnterPartnumberEdit.Focus();
  }

  #endregion
//menuItemFileSetup, menuItemFileEdit, myF9Method, myF1Method, VO9_GUI_move, ProgramMoveCount
	private void menuItemFileSetup_click(Object source, System.EventArgs e) {
	  // Pictures are hidden before the setup screen opens.
	  hidePictures();
	  myF9Method(source, e);
	}	  
	//Open Edit Parts screen
		private void menuItemFileEdit_click(Object source, System.EventArgs e) {
	  myF1Method(source, e);
	}
		/// <summary>
		/// Counts Move events; the first one restores the saved bounds, and later ones save the
		/// window's position.
		/// </summary>
		private void VO9_GUI_move(Object source, System.EventArgs e){		ProgramMoveCount++;		
		// Positions are saved only in the normal window state, so a maximized or minimized form
		// does not overwrite the saved location.
		if(ProgramMoveCount!=1) 
		{			if(WindowState!=FormWindowState.Maximized && WindowState!=FormWindowState.Minimized)
			{				//Moved screen
				Rectangle	myRect = DesktopBounds;
	         // Moves are saved only while the window is larger than the minimum size read from
	         // VO9_Files.
	         if ( myRect.Width > VO9_Files.getRegMinSizeX() && DesktopBounds.Height > VO9_Files.getRegMinSizeY() ) {
				Point myPoint=DesktopLocation;
				VO9_Files.setRegLocation(myPoint.X,DesktopLocation.Y);
				}
			}
		} else {
			// Applies the location and size read from VO9_Files.
			SetDesktopBounds(VO9_Files.getRegLocationX(), VO9_Files.getRegLocationY(),VO9_Files.getRegSizeX(), VO9_Files.getRegSizeY());
		}	}

	/// <summary>
	/// Turning picture viewing on or off also enables or disables the crop, size and tile items and
	/// saves the choice through VO9_Files.
	/// </summary>
	private void menuItemViewPictures_click(Object source, EventArgs e){		
		menuItemViewPictures.Checked=!menuItemViewPictures.Checked;
		menuItemViewCropPictureWindows.Enabled=menuItemViewPictures.Checked;
	    menuItemWindowSize.Enabled=menuItemViewPictures.Checked;
	    menuItemWindowTile.Enabled=menuItemViewPictures.Checked;
		VO9_Files.setRegShowPictures(menuItemViewPictures.Checked);		
		if(menuItemViewPictures.Checked){ 
			// Turning pictures on shows them for the lines currently held in myVector, so the
			// report on screen gets pictures without another double-click.
			displayPictures(myVector);
	    	EnterPartnumberEdit.Focus();		
	    }else hidePictures();	
	}
}
