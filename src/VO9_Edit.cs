/*
 * Shows and edits one part's bin record (stock, sales history, ordering) and its price-file record
 * (description, list, cost, year) on one form. The constructor takes the caller's VO9_Bin and
 * VO9_Part, keeps a separate copy of each as a snapshot, and fills the text boxes from them. While
 * the user works, each field's Leave handler trims, uppercases, truncates or reparses its own
 * text, and the quantity handler also updates YTD, average cost and quantity on the live bin
 * object. Save copies the text back into the live objects, writes each one whose Equals check
 * against its snapshot fails, then calls the owner's F1EditCallback and disposes the form. Delete
 * tries the bin record first and offers the price file only when that fails. A hidden default
 * button turns Enter into a move to the next field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class VO9_Edit : System.Windows.Forms.Form
{
    internal VO9_Files myVO9_Files;
    /// <summary>
    /// Owner form; its F1EditCallback receives the part and bin after a save or a successful delete
    /// so it can refresh.
    /// </summary>
    internal VO9 myVO9;
    /// <summary>
    /// The caller's bin object itself, not a copy: populateBinFromGUI and editQuantity_leave write
    /// into it directly.
    /// </summary>
    internal VO9_Bin myVO9_Bin;
    /// <summary>
    /// Built from the incoming bin before any editing, so buttonSave_click can tell whether the bin
    /// needs writing.
    /// </summary>
    internal VO9_Bin myVO9_BinSave;
    internal VO9_Part myVO9_Part;
    /// <summary>
    /// Snapshot of the part, used the same way as myVO9_BinSave.
    /// </summary>
    internal VO9_Part myVO9_PartSave;
    internal System.Windows.Forms.Label labelEditTitle;
    internal System.Windows.Forms.Label labelPartNumber;
    internal System.Windows.Forms.Label labelDescription;
    internal System.Windows.Forms.Label labelSellingPrice;
    internal System.Windows.Forms.Label labelBin;
    internal System.Windows.Forms.Label labelQty;
    internal System.Windows.Forms.Label labelYtd;
    internal System.Windows.Forms.TextBox editDescription;
    internal System.Windows.Forms.TextBox editPartNumber;
    internal System.Windows.Forms.TextBox editSellingPrice;
    internal System.Windows.Forms.TextBox editBin;
    internal System.Windows.Forms.TextBox editQuantity;
    internal System.Windows.Forms.TextBox editYtd;
    internal System.Windows.Forms.TextBox editInfo;
    internal System.Windows.Forms.Label labelSalesHistory;
    internal System.Windows.Forms.TextBox editY1;
    internal System.Windows.Forms.Label labelY1;
    internal System.Windows.Forms.TextBox editY2;
    internal System.Windows.Forms.Label labelY2;
    internal System.Windows.Forms.TextBox editY3;
    internal System.Windows.Forms.Label labelY3;
    internal System.Windows.Forms.TextBox editY4;
    internal System.Windows.Forms.Label labelY4;
    internal System.Windows.Forms.TextBox editY5;
    internal System.Windows.Forms.Label labelY5;
    internal System.Windows.Forms.TextBox editY6;
    internal System.Windows.Forms.Label labelY6;
    internal System.Windows.Forms.TextBox editY7;
    internal System.Windows.Forms.Label labelY7;
    internal System.Windows.Forms.TextBox editY8;
    internal System.Windows.Forms.Label labelY8;
    internal System.Windows.Forms.TextBox editY9;
    internal System.Windows.Forms.Label labelY9;
    internal System.Windows.Forms.Label labelVO9List;
    internal System.Windows.Forms.TextBox editVO9List;
    internal System.Windows.Forms.TextBox editVO9Cost;
    internal System.Windows.Forms.Label labelVO9Cost;
    internal System.Windows.Forms.Label labelAvgCost;
    internal System.Windows.Forms.TextBox editAvgCost;
    internal System.Windows.Forms.Label labelLastChange;
    internal System.Windows.Forms.TextBox editLastChange;
    private System.Windows.Forms.TextBox editNotes;
    internal System.Windows.Forms.Label labelMin;
    internal System.Windows.Forms.TextBox editMin;
    internal System.Windows.Forms.TextBox editMax;
    internal System.Windows.Forms.Label labelMax;
    internal System.Windows.Forms.Label labelOrderQty;
    internal System.Windows.Forms.TextBox editOrderQty;
    internal System.Windows.Forms.Label labelPurchaseOrder;
    internal System.Windows.Forms.TextBox editPO;
    internal System.Windows.Forms.Label labelOrderDate;
    internal System.Windows.Forms.TextBox editOrderDate;
    internal System.Windows.Forms.Button buttonSave;
    internal System.Windows.Forms.Button buttonQuit;
    internal System.Windows.Forms.Button buttonDefault;
    internal System.Windows.Forms.Button buttonDelete;
    private System.Windows.Forms.Label labelNotes;
    private System.Windows.Forms.Label labelPartYear;
    private System.Windows.Forms.TextBox editPartYear;
    internal System.Windows.Forms.Label labelInfo1;
    /// <summary>
    /// Stays false until location() has placed the form, so the Move events raised while
    /// positioning it do not overwrite the stored edit-window position.
    /// </summary>
    internal bool rememberChanges;
    internal System.ComponentModel.Container components;

    /// <summary>
    /// Builds the controls only; no records are attached, so the boxes keep the designer's
    /// placeholder text.
    /// </summary>
    public VO9_Edit()
    {
        components = new System.ComponentModel.Container();
        InitializeComponent();
    }

    /// <summary>
    /// Order matters: each snapshot is taken from the incoming object before the GUI is filled and
    /// before any Leave handler can change the live object.
    /// </summary>
    public VO9_Edit(VO9_Files inVO9_Files, VO9 inVO9, VO9_Bin inVO9_Bin, VO9_Part inVO9_Part)
    {
        components = new System.ComponentModel.Container();
        InitializeComponent();
        myVO9_Files = inVO9_Files;
        myVO9 = inVO9;
        myVO9_Bin = inVO9_Bin;
        myVO9_BinSave = new VO9_Bin(inVO9_Bin);
        populateGUIFromBin(inVO9_Bin);
        myVO9_Part = inVO9_Part;
        myVO9_PartSave = new VO9_Part(inVO9_Part);
        populateGUIFromPart(inVO9_Part);

        // History label n shows the current year minus n plus a space; if the year is Y, labelY1
        // reads Y-1 and labelY9 reads Y-9, matching getYearString(1) to getYearString(9).
        System.DateTime now = System.DateTime.Now;
        int currentYear = now.Year;
        labelY1.Text = "" + (currentYear - 1) + " ";
        labelY2.Text = "" + (currentYear - 2) + " ";
        labelY3.Text = "" + (currentYear - 3) + " ";
        labelY4.Text = "" + (currentYear - 4) + " ";
        labelY5.Text = "" + (currentYear - 5) + " ";
        labelY6.Text = "" + (currentYear - 6) + " ";
        labelY7.Text = "" + (currentYear - 7) + " ";
        labelY8.Text = "" + (currentYear - 8) + " ";
        labelY9.Text = "" + (currentYear - 9) + " ";
    }

    /// <summary>
    /// Restores the stored position first and only then sets rememberChanges, so the Move raised by
    /// SetDesktopLocation is not written back.
    /// </summary>
    public virtual void location()
    {
        SetDesktopLocation(VO9_Files.getRegLocationXEdit(), VO9_Files.getRegLocationYEdit());
        rememberChanges = true;
    }

    private void VO9_Edit_move(object source, System.EventArgs e)
    {
        // Uses the non-short-circuit & operator, so all three conditions are evaluated; the
        // position is stored only for a normal window, never for a maximized or minimized one.
        if (rememberChanges == true & this.WindowState != FormWindowState.Maximized & this.WindowState != FormWindowState.Minimized)
        {
            System.Drawing.Point setPoint = this.DesktopLocation;
            VO9_Files.setRegLocationXYEdit(setPoint.X, this.DesktopLocation.Y);
        }
    }

    /// <summary>
    /// The part number is right-padded with spaces to 15 characters. The selling price is not
    /// stored on the part; it is derived from the list price by VO9_Files.get8CustomPriceString.
    /// </summary>
    public virtual void populateGUIFromPart(VO9_Part inPart)
    {
        this.editPartNumber.Text = inPart.getPartNumber().PadRight(15, (char) (32));
        this.editDescription.Text = inPart.getDescription();
        this.editSellingPrice.Text = VO9_Files.get8CustomPriceString(inPart.getListPrice());
        this.editVO9List.Text = inPart.ShortListPriceString;
        this.editVO9Cost.Text = inPart.ShortCostPriceString;
        this.editPartYear.Text = inPart.getPartYear();
    }

    /// <summary>
    /// editSellingPrice is not copied back because it is only derived from the list price.
    /// </summary>
    public virtual void populatePartFromGUI(VO9_Part inPart)
    {
        inPart.setPartNumber(this.editPartNumber.Text);
        inPart.ShortDescription = this.editDescription.Text;
        inPart.ShortListPrice = this.editVO9List.Text;
        inPart.ShortCostPrice = this.editVO9Cost.Text;
        inPart.ShortPartYear = this.editPartYear.Text;
    }

    /// <summary>
    /// Bin, info, notes, PO and order date are trimmed for display; numeric fields use the bin's
    /// own string properties.
    /// </summary>
    public virtual void populateGUIFromBin(VO9_Bin inBin)
    {
        this.editBin.Text = inBin.getBin().Trim();
        this.editQuantity.Text = inBin.QtyString;
        this.editInfo.Text = inBin.getInfo().Trim();
        this.editNotes.Text = inBin.getNotes().Trim();
        this.editYtd.Text = inBin.YTDString;
        this.editY1.Text = inBin.getYearString(1);
        this.editY2.Text = inBin.getYearString(2);
        this.editY3.Text = inBin.getYearString(3);
        this.editY4.Text = inBin.getYearString(4);
        this.editY5.Text = inBin.getYearString(5);
        this.editY6.Text = inBin.getYearString(6);
        this.editY7.Text = inBin.getYearString(7);
        this.editY8.Text = inBin.getYearString(8);
        this.editY9.Text = inBin.getYearString(9);
        this.editAvgCost.Text = inBin.AvgCostString;
        this.editLastChange.Text = inBin.LastUpdateString;
        this.editMin.Text = inBin.MinString;
        this.editMax.Text = inBin.MaxString;
        this.editOrderQty.Text = inBin.OrderQtyString;
        this.editPO.Text = inBin.getPO().Trim();
        this.editOrderDate.Text = inBin.getOrderDate().Trim();
    }

    /// <summary>
    /// Slot 0 of setYearString takes the YTD box and slots 1 to 9 take the history boxes, so YTD
    /// and the history years share one index range. editLastChange is display-only and is never
    /// written back.
    /// </summary>
    public virtual void populateBinFromGUI(VO9_Bin inBin)
    {
        // The part number comes from editPartNumber, which editPartNumber_leave resets to the
        // looked-up number, so the bin stays keyed to the part being edited.
        inBin.setPartNumber(this.editPartNumber.Text);
        inBin.ShortBin = this.editBin.Text;
        inBin.QtyString = this.editQuantity.Text;
        inBin.ShortInfo = this.editInfo.Text;
        inBin.ShortNotes = this.editNotes.Text;
        inBin.setYearString(0, this.editYtd.Text);
        inBin.setYearString(1, this.editY1.Text);
        inBin.setYearString(2, this.editY2.Text);
        inBin.setYearString(3, this.editY3.Text);
        inBin.setYearString(4, this.editY4.Text);
        inBin.setYearString(5, this.editY5.Text);
        inBin.setYearString(6, this.editY6.Text);
        inBin.setYearString(7, this.editY7.Text);
        inBin.setYearString(8, this.editY8.Text);
        inBin.setYearString(9, this.editY9.Text);
        inBin.AvgCostString = this.editAvgCost.Text;
        inBin.MinString = this.editMin.Text;
        inBin.MaxString = this.editMax.Text;
        inBin.OrderQtyString = this.editOrderQty.Text;
        inBin.ShortPO = this.editPO.Text;
        inBin.ShortOrderDate = this.editOrderDate.Text;
    }

    /// <summary>
    /// Disposes the form first, then the components container if this call came from Dispose rather
    /// than from a finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        if (disposing & components != null)
        {
            components.Dispose();
        }
    }

    /// <summary>
    /// Writes nothing to file, but the in-memory myVO9_Bin keeps any quantity, YTD or average-cost
    /// change made earlier by editQuantity_leave.
    /// </summary>
    private void buttonQuit_click(object source, System.EventArgs e)
    {
        Dispose();
    }

    /// <summary>
    /// The bin is handled before the part. Each record is opened, saved and closed only when Equals
    /// reports a difference from its snapshot. The owner callback runs and the form closes even
    /// when neither record was written.
    /// </summary>
    private void buttonSave_click(object source, System.EventArgs e)
    {
        populateBinFromGUI(myVO9_Bin);
        if ((myVO9_Bin.Equals(myVO9_BinSave)) != true)
        {
            VO9_Bin.openFile();
            VO9_Bin.savePart(myVO9_Bin);
            VO9_Bin.closeFile();
        }
        populatePartFromGUI(myVO9_Part);
        if ((myVO9_Part.Equals(myVO9_PartSave)) != true)
        {
            VO9_Part.openFile();
            VO9_Part.savePart(myVO9_Part);
            VO9_Part.closeFile();
        }

        myVO9.F1EditCallback(myVO9_Part, myVO9_Bin);
        Dispose();
    }

    private void buttonDelete_click(object source, System.EventArgs e)
    {
        // When security is on, a password dialog must close with OK before anything is asked; any
        // other result leaves the form open.
        if (VO9_Files.getSecurityBool())
        {
            VO9_Security myVO9_Security = new VO9_Security(VO9_Files.Password);
            if (myVO9_Security.ShowDialog() != DialogResult.OK) // blocks and waits for dialog to close
            {
                return;
            }
        }
        // Both prompts have to be answered Yes before anything is deleted from the price file.
        DialogResult returnDialog = MessageBox.Show("If there are any numbers in the YTD or history fields, deleting this part will impact some of your reports.\n\nAre you sure you want to delete this part from your inventory?", "Delete this part", MessageBoxButtons.YesNo);
        if (returnDialog == DialogResult.Yes)
        {
            // The bar runs from 1 to 3 and is set to the middle value 2 while the delete runs; it
            // is passed into the delete call and disposed on every path that reaches this block.
            VO9_ProgressBarGUI myVO9_ProgressBar = new VO9_ProgressBarGUI();
            myVO9_ProgressBar.Minimum = 1;
            myVO9_ProgressBar.Maximum = 3;
            myVO9_ProgressBar.Value = 2;
            myVO9_ProgressBar.Show();
            myVO9_ProgressBar.Value = 2;
            // A successful bin delete ends here, and the price-file record is not touched.
            if (VO9_Bin.openDeletePartClose(myVO9_Bin, myVO9_ProgressBar) == true)
            {
                myVO9_ProgressBar.Dispose();
                MessageBox.Show("Delete successful.", "Delete successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                myVO9.F1EditCallback(myVO9_Part, myVO9_Bin);
                Dispose();
                return;
            }
            // Reached only when the bin delete returned false; the user may then remove the part
            // from the price file instead.
            returnDialog = MessageBox.Show("Are you sure you want to delete this part from the Volvo price file?", "Delete this part from the Volvo price file", MessageBoxButtons.YesNo);
            if (returnDialog == DialogResult.Yes)
            {
                if (VO9_Part.openDeletePartClose(myVO9_Part, myVO9_ProgressBar) == true)
                {
                    myVO9_ProgressBar.Dispose();
                    MessageBox.Show("The part was deleted from Volvo's price file successfully.", "Price File Delete Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    myVO9.F1EditCallback(myVO9_Part, myVO9_Bin);
                    Dispose();
                    return;
                }
                // Both deletes returned false. The form stays open, as it also does when the
                // second prompt is answered No.
                myVO9_ProgressBar.Dispose();
                MessageBox.Show("There is nothing to delete.", "Delete Unsuccesful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            myVO9_ProgressBar.Dispose();
        }
    }

    /// <summary>
    /// buttonDefault is the form's AcceptButton and has zero size, so pressing Enter lands here and
    /// moves focus one field along the chain bin → quantity → notes → YTD → info → Y1…Y9 → avg cost
    /// → min → max → order qty → PO → order date → year → Save. The tests are in reverse chain
    /// order so that one Enter moves only one step. From editBin, focus goes to editQuantity, and
    /// editQuantity was already tested above, so it does not jump again. Moving focus also raises
    /// the old field's Leave handler. A focused field outside the chain, such as editDescription,
    /// matches no branch.
    /// </summary>
    private void buttonDefault_click(object source, System.EventArgs e)
    {
        if (this.editPartYear.Focused)
        {
            this.buttonSave.Focus();
        }
        if (this.editOrderDate.Focused)
        {
            this.editPartYear.Focus();
        }
        if (this.editPO.Focused)
        {
            this.editOrderDate.Focus();
        }
        if (this.editOrderQty.Focused)
        {
            this.editPO.Focus();
        }

        if (this.editMax.Focused)
        {
            this.editOrderQty.Focus();
        }
        if (this.editMin.Focused)
        {
            this.editMax.Focus();
        }

        if (this.editAvgCost.Focused)
        {
            this.editMin.Focus();
        }

        if (this.editY9.Focused)
        {
            this.editAvgCost.Focus();
        }
        if (this.editY8.Focused)
        {
            this.editY9.Focus();
        }
        if (this.editY7.Focused)
        {
            this.editY8.Focus();
        }
        if (this.editY6.Focused)
        {
            this.editY7.Focus();
        }
        if (this.editY5.Focused)
        {
            this.editY6.Focus();
        }
        if (this.editY4.Focused)
        {
            this.editY5.Focus();
        }
        if (this.editY3.Focused)
        {
            this.editY4.Focus();
        }
        if (this.editY2.Focused)
        {
            this.editY3.Focus();
        }
        if (this.editY1.Focused)
        {
            this.editY2.Focus();
        }
        if (this.editInfo.Focused)
        {
            this.editY1.Focus();
        }
        if (this.editYtd.Focused)
        {
            this.editInfo.Focus();
        }
        if (this.editNotes.Focused)
        {
            this.editYtd.Focus();
        }
        if (this.editQuantity.Focused)
        {
            this.editNotes.Focus();
        }
        if (this.editBin.Focused)
        {
            this.editQuantity.Focus();
        }
    }

    /// <summary>
    /// Also wired to the Ytd label's Click, so both labels show this hint.
    /// </summary>
    private void labelY1_click(object source, System.EventArgs e)
    {
        MessageBox.Show("Run the end of year report to move the YTD count to the first history field", "Year History", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Cuts the string to at most inMax characters; for example "ABCDEFGH" with 6 gives "ABCDEF",
    /// and shorter strings are returned unchanged.
    /// </summary>
    private string maxLength(string inStr, int inMax)
    {
        if (inStr.Length > inMax)
        {
            inStr = inStr.Substring(0, inMax);
        }
        return inStr;
    }

    /// <summary>
    /// Bin codes are trimmed, uppercased and cut to 6 characters.
    /// </summary>
    private void editBin_leave(object source, System.EventArgs e)
    {
        this.editBin.Text = this.maxLength(this.editBin.Text.Trim().ToUpper(), 6);
    }

    /// <summary>
    /// Info is trimmed, uppercased and cut to 75 characters.
    /// </summary>
    private void editInfo_leave(object source, System.EventArgs e)
    {
        this.editInfo.Text = this.maxLength(this.editInfo.Text.Trim().ToUpper(), 75);
    }

    /// <summary>
    /// Int16.Parse limits the quantity to -32768..32767; text out of that range or not a number
    /// throws and lands in the catch.
    /// </summary>
    private void editQuantity_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editQuantity.Text.Trim());
            this.editQuantity.Text = intConvert.ToString();
            // Compares against the quantity stored on the live bin. With a stored 10 and a typed
            // 7, YTD grows by 3. With a typed 15, recalculateAverageCost receives 5 and the part's
            // cost price. Leaving again with the same value then takes the else branch with a
            // difference of 0.
            if (intConvert < myVO9_Bin.getQty())
            {
                // if number is smaller than the last qty, add the difference to the YTD
                myVO9_Bin.YTD = (short)((int)myVO9_Bin.YTD + ((int)myVO9_Bin.getQty() - intConvert));
                this.editYtd.Text = myVO9_Bin.YTDString;
            }
            else
            {
                // if number is greater than or equal to the last qty, recalculate the avg cost
                myVO9_Bin.recalculateAverageCost((short)(intConvert - (int)myVO9_Bin.getQty()), myVO9_Part.getCostPrice());
                this.editAvgCost.Text = myVO9_Bin.AvgCostString;
            }
            // Stored after the adjustment so the next Leave compares against the value just
            // accepted.
            myVO9_Bin.setQty((short)intConvert);
        }
        catch (System.Exception)
        {
            // Yes puts back the stored quantity; No keeps the bad text. In both cases focus
            // returns to the box, and the bin's quantity, YTD and average cost stay as they were.
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editQuantity.Text = myVO9_Bin.QtyString;
            this.editQuantity.Focus();
        }
    }

    /// <summary>
    /// Only rewrites the text in normal form, for example " 007" becomes "7"; the bin's YTD is set
    /// from this box later, by populateBinFromGUI on Save.
    /// </summary>
    private void editYtd_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editYtd.Text.Trim());
            this.editYtd.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editYtd.Text = myVO9_Bin.YTDString;
            this.editYtd.Focus();
        }
    }

    /// <summary>
    /// Same parse-and-normalize pattern as YTD, for history year 1; on failure the previous value
    /// comes from getYearString(1).
    /// </summary>
    private void editY1_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editY1.Text.Trim());
            this.editY1.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editY1.Text = myVO9_Bin.getYearString(1);
            this.editY1.Focus();
        }
    }

    /// <summary>
    /// History year 2; restores from getYearString(2).
    /// </summary>
    private void editY2_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editY2.Text.Trim());
            this.editY2.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editY2.Text = myVO9_Bin.getYearString(2);
            this.editY2.Focus();
        }
    }

    /// <summary>
    /// History year 3; restores from getYearString(3).
    /// </summary>
    private void editY3_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editY3.Text.Trim());
            this.editY3.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editY3.Text = myVO9_Bin.getYearString(3);
            this.editY3.Focus();
        }
    }

    /// <summary>
    /// History year 4; restores from getYearString(4).
    /// </summary>
    private void editY4_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editY4.Text.Trim());
            this.editY4.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editY4.Text = myVO9_Bin.getYearString(4);
            this.editY4.Focus();
        }
    }

    /// <summary>
    /// History year 5; restores from getYearString(5).
    /// </summary>
    private void editY5_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editY5.Text.Trim());
            this.editY5.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editY5.Text = myVO9_Bin.getYearString(5);
            this.editY5.Focus();
        }
    }

    /// <summary>
    /// History year 6; restores from getYearString(6).
    /// </summary>
    private void editY6_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editY6.Text.Trim());
            this.editY6.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editY6.Text = myVO9_Bin.getYearString(6);
            this.editY6.Focus();
        }
    }

    /// <summary>
    /// History year 7; restores from getYearString(7).
    /// </summary>
    private void editY7_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editY7.Text.Trim());
            this.editY7.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editY7.Text = myVO9_Bin.getYearString(7);
            this.editY7.Focus();
        }
    }

    /// <summary>
    /// History year 8; restores from getYearString(8).
    /// </summary>
    private void editY8_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editY8.Text.Trim());
            this.editY8.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editY8.Text = myVO9_Bin.getYearString(8);
            this.editY8.Focus();
        }
    }

    /// <summary>
    /// History year 9, the oldest shown; restores from getYearString(9).
    /// </summary>
    private void editY9_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editY9.Text.Trim());
            editY9.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editY9.Text = myVO9_Bin.getYearString(9);
            this.editY9.Focus();
        }

    }

    /// <summary>
    /// Single.Parse reads the text using the current culture. The "{0,2:F2}" format always gives
    /// two decimals, so 12.5 becomes "12.50".
    /// </summary>
    private void editAvgCost_leave(object source, System.EventArgs e)
    {
        try
        {
            float floatConvert = Single.Parse(this.editAvgCost.Text.Trim());
            this.editAvgCost.Text = string.Format("{0,2:F2}", floatConvert);
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Avg Cost Invalid", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editAvgCost.Text = myVO9_Bin.AvgCostString;
            this.editAvgCost.Focus();
        }
    }

    /// <summary>
    /// Minimum stock level, limited to the Int16 range like the other counts.
    /// </summary>
    private void editMin_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editMin.Text.Trim());
            this.editMin.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editMin.Text = myVO9_Bin.MinString;
            this.editMin.Focus();
        }
    }

    /// <summary>
    /// Maximum stock level; it is not checked against the minimum here.
    /// </summary>
    private void editMax_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editMax.Text.Trim());
            this.editMax.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editMax.Text = myVO9_Bin.MaxString;
            this.editMax.Focus();
        }
    }

    /// <summary>
    /// Only the first four characters are parsed, so "2019X" becomes "2019". Text shorter than four
    /// characters makes Substring throw, and the catch offers the part's stored year.
    /// </summary>
    private void editPartYear_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(editPartYear.Text.Substring(0, 4));
            this.editPartYear.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid Year", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editPartYear.Text = myVO9_Part.getPartYear();
            this.editPartYear.Focus();
        }
    }

    /// <summary>
    /// Quantity on order; the same Int16 parse and restore as the other counts.
    /// </summary>
    private void editOrderQty_leave(object source, System.EventArgs e)
    {
        try
        {
            int intConvert = Int16.Parse(this.editOrderQty.Text.Trim());
            this.editOrderQty.Text = intConvert.ToString();
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editOrderQty.Text = myVO9_Bin.OrderQtyString;
            this.editOrderQty.Focus();
        }
    }

    /// <summary>
    /// editPO has no CharacterCasing setting in the designer, so this ToUpper is what uppercases
    /// it; the result is cut to 8 characters.
    /// </summary>
    private void editPO_leave(object source, System.EventArgs e)
    {
        this.editPO.Text = this.maxLength(this.editPO.Text.Trim().ToUpper(), 8);
    }

    /// <summary>
    /// The order date is kept as free text of at most 8 characters and is not parsed as a date.
    /// </summary>
    private void editOrderDate_leave(object source, System.EventArgs e)
    {
        this.editOrderDate.Text = this.maxLength(this.editOrderDate.Text.Trim().ToUpper(), 8);
    }

    private void editPartNumber_leave(object source, System.EventArgs e)
    {
        // restore original part number that was looked up because bin record must match
        this.editPartNumber.Text = this.maxLength(this.editPartNumber.Text.Trim().ToUpper(), 15);
        // The box shows getPartNumber() as returned, without the 15-character padding that
        // populateGUIFromPart adds.
        this.editPartNumber.Text = myVO9_Part.getPartNumber();
    }

    /// <summary>
    /// Description is trimmed, uppercased and cut to 30 characters.
    /// </summary>
    private void editDescription_leave(object source, System.EventArgs e)
    {
        this.editDescription.Text = this.maxLength(this.editDescription.Text.Trim().ToUpper(), 30);
    }

    /// <summary>
    /// Notes are trimmed, uppercased and cut to 20 characters.
    /// </summary>
    private void editNotes_leave(object source, System.EventArgs e)
    {
        this.editNotes.Text = this.maxLength(this.editNotes.Text.Trim().ToUpper(), 20);
    }

    /// <summary>
    /// "{0,1:F2}" gives two decimals, so 8 becomes "8.00"; a failed parse offers the part's
    /// ShortCostPriceString.
    /// </summary>
    private void editVO9Cost_leave(object source, System.EventArgs e)
    {
        try
        {
            float floatConvert = Single.Parse(this.editVO9Cost.Text.Trim());
            this.editVO9Cost.Text = string.Format("{0,1:F2}", floatConvert);
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Volvo Cost Invalid", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editVO9Cost.Text = myVO9_Part.ShortCostPriceString;
            this.editVO9Cost.Focus();
        }
    }

    /// <summary>
    /// A valid list price also recomputes the read-only selling price, so the two boxes agree
    /// before Save.
    /// </summary>
    private void editVO9List_leave(object source, System.EventArgs e)
    {
        try
        {
            float floatConvert = Single.Parse(this.editVO9List.Text.Trim());
            this.editVO9List.Text = string.Format("{0,1:F2}", floatConvert);
            this.editSellingPrice.Text = VO9_Files.get8CustomPriceString(floatConvert);
        }
        catch (System.Exception)
        {
            DialogResult result = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Volvo List Invalid", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                this.editVO9List.Text = myVO9_Part.ShortListPriceString;
            this.editVO9List.Focus();
        }
    }

    /// <summary>
    /// Designer layout. The placeholder texts are replaced by the populate methods when the record
    /// constructor is used. The form starts at (2000, 2000) with a manual start position until
    /// location() moves it. buttonDefault is made the AcceptButton, and the Move handler is wired
    /// here.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (VO9_Edit));
        this.labelPartNumber = new System.Windows.Forms.Label();
        this.labelDescription = new System.Windows.Forms.Label();
        this.labelSellingPrice = new System.Windows.Forms.Label();
        this.labelBin = new System.Windows.Forms.Label();
        this.labelQty = new System.Windows.Forms.Label();
        this.labelYtd = new System.Windows.Forms.Label();
        this.editDescription = new System.Windows.Forms.TextBox();
        this.editPartNumber = new System.Windows.Forms.TextBox();
        this.editSellingPrice = new System.Windows.Forms.TextBox();
        this.editBin = new System.Windows.Forms.TextBox();
        this.editQuantity = new System.Windows.Forms.TextBox();
        this.editYtd = new System.Windows.Forms.TextBox();
        this.labelInfo1 = new System.Windows.Forms.Label();
        this.editInfo = new System.Windows.Forms.TextBox();
        this.labelSalesHistory = new System.Windows.Forms.Label();
        this.editY1 = new System.Windows.Forms.TextBox();
        this.labelY1 = new System.Windows.Forms.Label();
        this.editY2 = new System.Windows.Forms.TextBox();
        this.labelY2 = new System.Windows.Forms.Label();
        this.editY3 = new System.Windows.Forms.TextBox();
        this.labelY3 = new System.Windows.Forms.Label();
        this.editY4 = new System.Windows.Forms.TextBox();
        this.labelY4 = new System.Windows.Forms.Label();
        this.editY5 = new System.Windows.Forms.TextBox();
        this.labelY5 = new System.Windows.Forms.Label();
        this.editY6 = new System.Windows.Forms.TextBox();
        this.labelY6 = new System.Windows.Forms.Label();
        this.editY7 = new System.Windows.Forms.TextBox();
        this.labelY7 = new System.Windows.Forms.Label();
        this.editY8 = new System.Windows.Forms.TextBox();
        this.labelY8 = new System.Windows.Forms.Label();
        this.editY9 = new System.Windows.Forms.TextBox();
        this.labelY9 = new System.Windows.Forms.Label();
        this.labelVO9List = new System.Windows.Forms.Label();
        this.editVO9List = new System.Windows.Forms.TextBox();
        this.editVO9Cost = new System.Windows.Forms.TextBox();
        this.labelVO9Cost = new System.Windows.Forms.Label();
        this.labelAvgCost = new System.Windows.Forms.Label();
        this.editAvgCost = new System.Windows.Forms.TextBox();
        this.labelLastChange = new System.Windows.Forms.Label();
        this.editLastChange = new System.Windows.Forms.TextBox();
        this.labelMin = new System.Windows.Forms.Label();
        this.editMin = new System.Windows.Forms.TextBox();
        this.editMax = new System.Windows.Forms.TextBox();
        this.labelMax = new System.Windows.Forms.Label();
        this.labelOrderQty = new System.Windows.Forms.Label();
        this.editOrderQty = new System.Windows.Forms.TextBox();
        this.labelPurchaseOrder = new System.Windows.Forms.Label();
        this.editPO = new System.Windows.Forms.TextBox();
        this.labelOrderDate = new System.Windows.Forms.Label();
        this.editOrderDate = new System.Windows.Forms.TextBox();
        this.buttonSave = new System.Windows.Forms.Button();
        this.buttonQuit = new System.Windows.Forms.Button();
        this.buttonDefault = new System.Windows.Forms.Button();
        this.buttonDelete = new System.Windows.Forms.Button();
        this.labelEditTitle = new System.Windows.Forms.Label();
        this.editNotes = new System.Windows.Forms.TextBox();
        this.labelNotes = new System.Windows.Forms.Label();
        this.labelPartYear = new System.Windows.Forms.Label();
        this.editPartYear = new System.Windows.Forms.TextBox();
        this.SuspendLayout();
        // 
        // labelPartNumber
        // 
        this.labelPartNumber.Location = new System.Drawing.Point(8, 40);
        this.labelPartNumber.Name = "labelPartNumber";
        this.labelPartNumber.Size = new System.Drawing.Size(112, 16);
        this.labelPartNumber.TabIndex = 39;
        this.labelPartNumber.Text = "Part Number";
        // 
        // labelDescription
        // 
        this.labelDescription.Location = new System.Drawing.Point(124, 40);
        this.labelDescription.Name = "labelDescription";
        this.labelDescription.Size = new System.Drawing.Size(88, 16);
        this.labelDescription.TabIndex = 40;
        this.labelDescription.Text = "Description";
        // 
        // labelSellingPrice
        // 
        this.labelSellingPrice.Location = new System.Drawing.Point(300, 40);
        this.labelSellingPrice.Name = "labelSellingPrice";
        this.labelSellingPrice.Size = new System.Drawing.Size(32, 16);
        this.labelSellingPrice.TabIndex = 41;
        this.labelSellingPrice.Text = "Price";
        // 
        // labelBin
        // 
        this.labelBin.Location = new System.Drawing.Point(344, 40);
        this.labelBin.Name = "labelBin";
        this.labelBin.Size = new System.Drawing.Size(24, 16);
        this.labelBin.TabIndex = 42;
        this.labelBin.Text = "Bin";
        // 
        // labelQty
        // 
        this.labelQty.Location = new System.Drawing.Point(396, 40);
        this.labelQty.Name = "labelQty";
        this.labelQty.Size = new System.Drawing.Size(28, 16);
        this.labelQty.TabIndex = 43;
        this.labelQty.Text = "Qty";
        // 
        // labelYtd
        // 
        this.labelYtd.Location = new System.Drawing.Point(580, 40);
        this.labelYtd.Name = "labelYtd";
        this.labelYtd.Size = new System.Drawing.Size(24, 16);
        this.labelYtd.TabIndex = 45;
        this.labelYtd.Text = "Ytd";
        this.labelYtd.Click += new System.EventHandler(this.labelY1_click);
        // 
        // editDescription
        // 
        this.editDescription.AcceptsReturn = true;
        this.editDescription.BackColor = System.Drawing.SystemColors.Info;
        this.editDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editDescription.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editDescription.Location = new System.Drawing.Point(116, 60);
        this.editDescription.MaxLength = 0;
        this.editDescription.Name = "editDescription";
        this.editDescription.Size = new System.Drawing.Size(148, 21);
        this.editDescription.TabIndex = 26;
        this.editDescription.Text = "12345678901234567890";
        this.editDescription.Leave += new System.EventHandler(this.editDescription_leave);
        // 
        // editPartNumber
        // 
        this.editPartNumber.AcceptsReturn = true;
        this.editPartNumber.BackColor = System.Drawing.SystemColors.Info;
        this.editPartNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editPartNumber.Enabled = false;
        this.editPartNumber.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editPartNumber.Location = new System.Drawing.Point(4, 60);
        this.editPartNumber.MaxLength = 0;
        this.editPartNumber.Name = "editPartNumber";
        this.editPartNumber.Size = new System.Drawing.Size(112, 21);
        this.editPartNumber.TabIndex = 25;
        this.editPartNumber.Text = "12345-12345-123";
        this.editPartNumber.Leave += new System.EventHandler(this.editPartNumber_leave);
        // 
        // editSellingPrice
        // 
        this.editSellingPrice.AcceptsReturn = true;
        this.editSellingPrice.BackColor = System.Drawing.SystemColors.Info;
        this.editSellingPrice.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editSellingPrice.Enabled = false;
        this.editSellingPrice.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editSellingPrice.Location = new System.Drawing.Point(268, 60);
        this.editSellingPrice.MaxLength = 0;
        this.editSellingPrice.Name = "editSellingPrice";
        this.editSellingPrice.Size = new System.Drawing.Size(68, 21);
        this.editSellingPrice.TabIndex = 27;
        this.editSellingPrice.TabStop = false;
        this.editSellingPrice.Text = "99999.99";
        this.editSellingPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // editBin
        // 
        this.editBin.AcceptsReturn = true;
        this.editBin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editBin.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editBin.Location = new System.Drawing.Point(340, 60);
        this.editBin.MaxLength = 0;
        this.editBin.Name = "editBin";
        this.editBin.Size = new System.Drawing.Size(48, 21);
        this.editBin.TabIndex = 1;
        this.editBin.Text = "BIN006";
        this.editBin.WordWrap = false;
        this.editBin.Leave += new System.EventHandler(this.editBin_leave);
        // 
        // editQuantity
        // 
        this.editQuantity.AcceptsReturn = true;
        this.editQuantity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editQuantity.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editQuantity.Location = new System.Drawing.Point(392, 60);
        this.editQuantity.MaxLength = 0;
        this.editQuantity.Name = "editQuantity";
        this.editQuantity.Size = new System.Drawing.Size(28, 21);
        this.editQuantity.TabIndex = 2;
        this.editQuantity.Text = "12345";
        this.editQuantity.Leave += new System.EventHandler(this.editQuantity_leave);
        // 
        // editYtd
        // 
        this.editYtd.AcceptsReturn = true;
        this.editYtd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editYtd.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editYtd.Location = new System.Drawing.Point(580, 60);
        this.editYtd.MaxLength = 0;
        this.editYtd.Name = "editYtd";
        this.editYtd.Size = new System.Drawing.Size(28, 21);
        this.editYtd.TabIndex = 4;
        this.editYtd.Text = "12345";
        this.editYtd.Leave += new System.EventHandler(this.editYtd_leave);
        // 
        // labelInfo1
        // 
        this.labelInfo1.Location = new System.Drawing.Point(4, 92);
        this.labelInfo1.Name = "labelInfo1";
        this.labelInfo1.Size = new System.Drawing.Size(36, 16);
        this.labelInfo1.TabIndex = 47;
        this.labelInfo1.Text = "Info:";
        // 
        // editInfo
        // 
        this.editInfo.AcceptsReturn = true;
        this.editInfo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editInfo.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editInfo.Location = new System.Drawing.Point(76, 88);
        this.editInfo.MaxLength = 0;
        this.editInfo.Name = "editInfo";
        this.editInfo.Size = new System.Drawing.Size(532, 21);
        this.editInfo.TabIndex = 5;
        this.editInfo.Text = "123456789012345678901234567890123456789012345678901234567890123456789012345";
        this.editInfo.WordWrap = false;
        this.editInfo.Leave += new System.EventHandler(this.editInfo_leave);
        // 
        // labelSalesHistory
        // 
        this.labelSalesHistory.Location = new System.Drawing.Point(0, 136);
        this.labelSalesHistory.Name = "labelSalesHistory";
        this.labelSalesHistory.Size = new System.Drawing.Size(164, 16);
        this.labelSalesHistory.TabIndex = 48;
        this.labelSalesHistory.Text = "Previous years sales history:";
        // 
        // editY1
        // 
        this.editY1.AcceptsReturn = true;
        this.editY1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editY1.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editY1.Location = new System.Drawing.Point(176, 132);
        this.editY1.MaxLength = 0;
        this.editY1.Name = "editY1";
        this.editY1.Size = new System.Drawing.Size(44, 21);
        this.editY1.TabIndex = 6;
        this.editY1.Text = "11111";
        this.editY1.Leave += new System.EventHandler(this.editY1_leave);
        // 
        // labelY1
        // 
        this.labelY1.Location = new System.Drawing.Point(180, 116);
        this.labelY1.Name = "labelY1";
        this.labelY1.Size = new System.Drawing.Size(32, 16);
        this.labelY1.TabIndex = 38;
        this.labelY1.Text = "1999:";
        this.labelY1.Click += new System.EventHandler(this.labelY1_click);
        // 
        // editY2
        // 
        this.editY2.AcceptsReturn = true;
        this.editY2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editY2.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editY2.Location = new System.Drawing.Point(224, 132);
        this.editY2.MaxLength = 0;
        this.editY2.Name = "editY2";
        this.editY2.Size = new System.Drawing.Size(44, 21);
        this.editY2.TabIndex = 7;
        this.editY2.Text = "22222";
        this.editY2.Leave += new System.EventHandler(this.editY2_leave);
        // 
        // labelY2
        // 
        this.labelY2.Location = new System.Drawing.Point(228, 116);
        this.labelY2.Name = "labelY2";
        this.labelY2.Size = new System.Drawing.Size(32, 16);
        this.labelY2.TabIndex = 37;
        this.labelY2.Text = "1998:";
        // 
        // editY3
        // 
        this.editY3.AcceptsReturn = true;
        this.editY3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editY3.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editY3.Location = new System.Drawing.Point(272, 132);
        this.editY3.MaxLength = 0;
        this.editY3.Name = "editY3";
        this.editY3.Size = new System.Drawing.Size(44, 21);
        this.editY3.TabIndex = 8;
        this.editY3.Text = "33333";
        this.editY3.Leave += new System.EventHandler(this.editY3_leave);
        // 
        // labelY3
        // 
        this.labelY3.Location = new System.Drawing.Point(276, 116);
        this.labelY3.Name = "labelY3";
        this.labelY3.Size = new System.Drawing.Size(32, 16);
        this.labelY3.TabIndex = 36;
        this.labelY3.Text = "1997:";
        // 
        // editY4
        // 
        this.editY4.AcceptsReturn = true;
        this.editY4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editY4.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editY4.Location = new System.Drawing.Point(320, 132);
        this.editY4.MaxLength = 0;
        this.editY4.Name = "editY4";
        this.editY4.Size = new System.Drawing.Size(44, 21);
        this.editY4.TabIndex = 9;
        this.editY4.Text = "44444";
        this.editY4.Leave += new System.EventHandler(this.editY4_leave);
        // 
        // labelY4
        // 
        this.labelY4.Location = new System.Drawing.Point(324, 116);
        this.labelY4.Name = "labelY4";
        this.labelY4.Size = new System.Drawing.Size(32, 16);
        this.labelY4.TabIndex = 35;
        this.labelY4.Text = "1996:";
        // 
        // editY5
        // 
        this.editY5.AcceptsReturn = true;
        this.editY5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editY5.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editY5.Location = new System.Drawing.Point(368, 132);
        this.editY5.MaxLength = 0;
        this.editY5.Name = "editY5";
        this.editY5.Size = new System.Drawing.Size(44, 21);
        this.editY5.TabIndex = 10;
        this.editY5.Text = "55555";
        this.editY5.Leave += new System.EventHandler(this.editY5_leave);
        // 
        // labelY5
        // 
        this.labelY5.Location = new System.Drawing.Point(372, 116);
        this.labelY5.Name = "labelY5";
        this.labelY5.Size = new System.Drawing.Size(32, 16);
        this.labelY5.TabIndex = 34;
        this.labelY5.Text = "1995:";
        // 
        // editY6
        // 
        this.editY6.AcceptsReturn = true;
        this.editY6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editY6.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editY6.Location = new System.Drawing.Point(416, 132);
        this.editY6.MaxLength = 0;
        this.editY6.Name = "editY6";
        this.editY6.Size = new System.Drawing.Size(44, 21);
        this.editY6.TabIndex = 11;
        this.editY6.Text = "66666";
        this.editY6.Leave += new System.EventHandler(this.editY6_leave);
        // 
        // labelY6
        // 
        this.labelY6.Location = new System.Drawing.Point(420, 116);
        this.labelY6.Name = "labelY6";
        this.labelY6.Size = new System.Drawing.Size(32, 16);
        this.labelY6.TabIndex = 33;
        this.labelY6.Text = "1994:";
        // 
        // editY7
        // 
        this.editY7.AcceptsReturn = true;
        this.editY7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editY7.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editY7.Location = new System.Drawing.Point(464, 132);
        this.editY7.MaxLength = 0;
        this.editY7.Name = "editY7";
        this.editY7.Size = new System.Drawing.Size(44, 21);
        this.editY7.TabIndex = 12;
        this.editY7.Text = "77777";
        this.editY7.Leave += new System.EventHandler(this.editY7_leave);
        // 
        // labelY7
        // 
        this.labelY7.Location = new System.Drawing.Point(468, 116);
        this.labelY7.Name = "labelY7";
        this.labelY7.Size = new System.Drawing.Size(32, 16);
        this.labelY7.TabIndex = 32;
        this.labelY7.Text = "1993:";
        // 
        // editY8
        // 
        this.editY8.AcceptsReturn = true;
        this.editY8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editY8.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editY8.Location = new System.Drawing.Point(512, 132);
        this.editY8.MaxLength = 0;
        this.editY8.Name = "editY8";
        this.editY8.Size = new System.Drawing.Size(44, 21);
        this.editY8.TabIndex = 13;
        this.editY8.Text = "88888";
        this.editY8.Leave += new System.EventHandler(this.editY8_leave);
        // 
        // labelY8
        // 
        this.labelY8.Location = new System.Drawing.Point(516, 116);
        this.labelY8.Name = "labelY8";
        this.labelY8.Size = new System.Drawing.Size(32, 16);
        this.labelY8.TabIndex = 31;
        this.labelY8.Text = "1992:";
        // 
        // editY9
        // 
        this.editY9.AcceptsReturn = true;
        this.editY9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editY9.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editY9.Location = new System.Drawing.Point(560, 132);
        this.editY9.MaxLength = 0;
        this.editY9.Name = "editY9";
        this.editY9.Size = new System.Drawing.Size(44, 21);
        this.editY9.TabIndex = 14;
        this.editY9.Text = "99999";
        this.editY9.Leave += new System.EventHandler(this.editY9_leave);
        // 
        // labelY9
        // 
        this.labelY9.Location = new System.Drawing.Point(564, 116);
        this.labelY9.Name = "labelY9";
        this.labelY9.Size = new System.Drawing.Size(32, 16);
        this.labelY9.TabIndex = 30;
        this.labelY9.Text = "1991:";
        // 
        // labelVO9List
        // 
        this.labelVO9List.Location = new System.Drawing.Point(0, 164);
        this.labelVO9List.Name = "labelVO9List";
        this.labelVO9List.Size = new System.Drawing.Size(72, 16);
        this.labelVO9List.TabIndex = 49;
        this.labelVO9List.Text = "VOL Price:";
        // 
        // editVO9List
        // 
        this.editVO9List.AcceptsReturn = true;
        this.editVO9List.BackColor = System.Drawing.SystemColors.Info;
        this.editVO9List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editVO9List.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editVO9List.Location = new System.Drawing.Point(72, 160);
        this.editVO9List.MaxLength = 0;
        this.editVO9List.Name = "editVO9List";
        this.editVO9List.Size = new System.Drawing.Size(64, 21);
        this.editVO9List.TabIndex = 28;
        this.editVO9List.Text = "99999.99";
        this.editVO9List.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.editVO9List.Leave += new System.EventHandler(this.editVO9List_leave);
        // 
        // editVO9Cost
        // 
        this.editVO9Cost.AcceptsReturn = true;
        this.editVO9Cost.BackColor = System.Drawing.SystemColors.Info;
        this.editVO9Cost.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editVO9Cost.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editVO9Cost.Location = new System.Drawing.Point(216, 160);
        this.editVO9Cost.MaxLength = 0;
        this.editVO9Cost.Name = "editVO9Cost";
        this.editVO9Cost.Size = new System.Drawing.Size(64, 21);
        this.editVO9Cost.TabIndex = 29;
        this.editVO9Cost.Text = "99999.99";
        this.editVO9Cost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.editVO9Cost.Leave += new System.EventHandler(this.editVO9Cost_leave);
        // 
        // labelVO9Cost
        // 
        this.labelVO9Cost.Location = new System.Drawing.Point(148, 164);
        this.labelVO9Cost.Name = "labelVO9Cost";
        this.labelVO9Cost.Size = new System.Drawing.Size(68, 16);
        this.labelVO9Cost.TabIndex = 50;
        this.labelVO9Cost.Text = "VOL Cost:";
        // 
        // labelAvgCost
        // 
        this.labelAvgCost.Location = new System.Drawing.Point(292, 164);
        this.labelAvgCost.Name = "labelAvgCost";
        this.labelAvgCost.Size = new System.Drawing.Size(56, 16);
        this.labelAvgCost.TabIndex = 51;
        this.labelAvgCost.Text = "Avg Cost:";
        // 
        // editAvgCost
        // 
        this.editAvgCost.AcceptsReturn = true;
        this.editAvgCost.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editAvgCost.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editAvgCost.Location = new System.Drawing.Point(348, 160);
        this.editAvgCost.MaxLength = 0;
        this.editAvgCost.Name = "editAvgCost";
        this.editAvgCost.Size = new System.Drawing.Size(64, 21);
        this.editAvgCost.TabIndex = 15;
        this.editAvgCost.Text = "99999.99";
        this.editAvgCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.editAvgCost.Leave += new System.EventHandler(this.editAvgCost_leave);
        // 
        // labelLastChange
        // 
        this.labelLastChange.Location = new System.Drawing.Point(416, 164);
        this.labelLastChange.Name = "labelLastChange";
        this.labelLastChange.Size = new System.Drawing.Size(52, 16);
        this.labelLastChange.TabIndex = 52;
        this.labelLastChange.Text = "Change:";
        // 
        // editLastChange
        // 
        this.editLastChange.AcceptsReturn = true;
        this.editLastChange.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editLastChange.Enabled = false;
        this.editLastChange.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editLastChange.Location = new System.Drawing.Point(464, 160);
        this.editLastChange.MaxLength = 0;
        this.editLastChange.Name = "editLastChange";
        this.editLastChange.Size = new System.Drawing.Size(140, 21);
        this.editLastChange.TabIndex = 16;
        this.editLastChange.TabStop = false;
        this.editLastChange.Text = "09/21/2000 11:11:11";
        this.editLastChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // labelMin
        // 
        this.labelMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelMin.Location = new System.Drawing.Point(0, 192);
        this.labelMin.Name = "labelMin";
        this.labelMin.Size = new System.Drawing.Size(28, 16);
        this.labelMin.TabIndex = 53;
        this.labelMin.Text = "Min:";
        // 
        // editMin
        // 
        this.editMin.AcceptsReturn = true;
        this.editMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editMin.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editMin.Location = new System.Drawing.Point(28, 188);
        this.editMin.MaxLength = 0;
        this.editMin.Name = "editMin";
        this.editMin.Size = new System.Drawing.Size(44, 21);
        this.editMin.TabIndex = 17;
        this.editMin.Text = "12345";
        this.editMin.Leave += new System.EventHandler(this.editMin_leave);
        // 
        // editMax
        // 
        this.editMax.AcceptsReturn = true;
        this.editMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editMax.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editMax.Location = new System.Drawing.Point(112, 188);
        this.editMax.MaxLength = 0;
        this.editMax.Name = "editMax";
        this.editMax.Size = new System.Drawing.Size(44, 21);
        this.editMax.TabIndex = 18;
        this.editMax.Text = "12345";
        this.editMax.Leave += new System.EventHandler(this.editMax_leave);
        // 
        // labelMax
        // 
        this.labelMax.Location = new System.Drawing.Point(80, 192);
        this.labelMax.Name = "labelMax";
        this.labelMax.Size = new System.Drawing.Size(32, 16);
        this.labelMax.TabIndex = 54;
        this.labelMax.Text = "Max:";
        // 
        // labelOrderQty
        // 
        this.labelOrderQty.Location = new System.Drawing.Point(160, 192);
        this.labelOrderQty.Name = "labelOrderQty";
        this.labelOrderQty.Size = new System.Drawing.Size(76, 16);
        this.labelOrderQty.TabIndex = 55;
        this.labelOrderQty.Text = "Qty on Order:";
        // 
        // editOrderQty
        // 
        this.editOrderQty.AcceptsReturn = true;
        this.editOrderQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editOrderQty.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editOrderQty.Location = new System.Drawing.Point(236, 188);
        this.editOrderQty.MaxLength = 0;
        this.editOrderQty.Name = "editOrderQty";
        this.editOrderQty.Size = new System.Drawing.Size(44, 21);
        this.editOrderQty.TabIndex = 19;
        this.editOrderQty.Text = "12345";
        this.editOrderQty.Leave += new System.EventHandler(this.editOrderQty_leave);
        // 
        // labelPurchaseOrder
        // 
        this.labelPurchaseOrder.Location = new System.Drawing.Point(308, 192);
        this.labelPurchaseOrder.Name = "labelPurchaseOrder";
        this.labelPurchaseOrder.Size = new System.Drawing.Size(91, 16);
        this.labelPurchaseOrder.TabIndex = 56;
        this.labelPurchaseOrder.Text = "Purchase Order:";
        // 
        // editPO
        // 
        this.editPO.AcceptsReturn = true;
        this.editPO.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editPO.Location = new System.Drawing.Point(396, 188);
        this.editPO.MaxLength = 0;
        this.editPO.Name = "editPO";
        this.editPO.Size = new System.Drawing.Size(64, 21);
        this.editPO.TabIndex = 20;
        this.editPO.Text = "PO123456";
        this.editPO.Leave += new System.EventHandler(this.editPO_leave);
        // 
        // labelOrderDate
        // 
        this.labelOrderDate.Location = new System.Drawing.Point(476, 192);
        this.labelOrderDate.Name = "labelOrderDate";
        this.labelOrderDate.Size = new System.Drawing.Size(68, 16);
        this.labelOrderDate.TabIndex = 57;
        this.labelOrderDate.Text = "Order Date:";
        // 
        // editOrderDate
        // 
        this.editOrderDate.AcceptsReturn = true;
        this.editOrderDate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editOrderDate.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editOrderDate.Location = new System.Drawing.Point(540, 188);
        this.editOrderDate.MaxLength = 0;
        this.editOrderDate.Name = "editOrderDate";
        this.editOrderDate.Size = new System.Drawing.Size(64, 21);
        this.editOrderDate.TabIndex = 21;
        this.editOrderDate.Text = "09/21/00";
        this.editOrderDate.Leave += new System.EventHandler(this.editOrderDate_leave);
        // 
        // buttonSave
        // 
        this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonSave.Location = new System.Drawing.Point(232, 244);
        this.buttonSave.Name = "buttonSave";
        this.buttonSave.Size = new System.Drawing.Size(72, 20);
        this.buttonSave.TabIndex = 22;
        this.buttonSave.Text = "Save";
        this.buttonSave.Click += new System.EventHandler(this.buttonSave_click);
        // 
        // buttonQuit
        // 
        this.buttonQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonQuit.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonQuit.Location = new System.Drawing.Point(328, 244);
        this.buttonQuit.Name = "buttonQuit";
        this.buttonQuit.Size = new System.Drawing.Size(72, 20);
        this.buttonQuit.TabIndex = 23;
        this.buttonQuit.Text = "Quit";
        this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_click);
        // 
        // buttonDefault
        // 
        this.buttonDefault.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonDefault.Location = new System.Drawing.Point(394, 40);
        this.buttonDefault.Name = "buttonDefault";
        this.buttonDefault.Size = new System.Drawing.Size(0, 0);
        this.buttonDefault.TabIndex = 46;
        this.buttonDefault.TabStop = false;
        this.buttonDefault.Text = "Default Button";
        this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_click);
        // 
        // buttonDelete
        // 
        this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonDelete.Location = new System.Drawing.Point(496, 244);
        this.buttonDelete.Name = "buttonDelete";
        this.buttonDelete.Size = new System.Drawing.Size(108, 20);
        this.buttonDelete.TabIndex = 24;
        this.buttonDelete.Text = "Delete this part";
        this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_click);
        // 
        // labelEditTitle
        // 
        this.labelEditTitle.Font = new System.Drawing.Font("Arial", 18, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelEditTitle.Location = new System.Drawing.Point(4, 4);
        this.labelEditTitle.Name = "labelEditTitle";
        this.labelEditTitle.Size = new System.Drawing.Size(624, 28);
        this.labelEditTitle.TabIndex = 0;
        this.labelEditTitle.Text = "Edit Volvo Part Information";
        this.labelEditTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // editNotes
        // 
        this.editNotes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editNotes.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editNotes.Location = new System.Drawing.Point(424, 60);
        this.editNotes.MaxLength = 0;
        this.editNotes.Name = "editNotes";
        this.editNotes.Size = new System.Drawing.Size(148, 21);
        this.editNotes.TabIndex = 3;
        this.editNotes.Text = "12345678901234567890";
        this.editNotes.WordWrap = false;
        this.editNotes.Leave += new System.EventHandler(this.editNotes_leave);
        // 
        // labelNotes
        // 
        this.labelNotes.Location = new System.Drawing.Point(428, 40);
        this.labelNotes.Name = "labelNotes";
        this.labelNotes.Size = new System.Drawing.Size(48, 16);
        this.labelNotes.TabIndex = 44;
        this.labelNotes.Text = "Notes";
        // 
        // labelPartYear
        // 
        this.labelPartYear.Location = new System.Drawing.Point(4, 220);
        this.labelPartYear.Name = "labelPartYear";
        this.labelPartYear.Size = new System.Drawing.Size(52, 16);
        this.labelPartYear.TabIndex = 58;
        this.labelPartYear.Text = "Year:";
        // 
        // editPartYear
        // 
        this.editPartYear.BackColor = System.Drawing.SystemColors.Info;
        this.editPartYear.Location = new System.Drawing.Point(72, 216);
        this.editPartYear.MaxLength = 0;
        this.editPartYear.Name = "editPartYear";
        this.editPartYear.Size = new System.Drawing.Size(44, 20);
        this.editPartYear.TabIndex = 59;
        this.editPartYear.Text = "2024";
        this.editPartYear.Leave += new System.EventHandler(this.editPartYear_leave);
        // 
        // VO9_Edit
        // 
        this.AcceptButton = this.buttonDefault;
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.ClientSize = new System.Drawing.Size(614, 272);
        this.Controls.Add(this.editPartYear);
        this.Controls.Add(this.editNotes);
        this.Controls.Add(this.editOrderDate);
        this.Controls.Add(this.editPO);
        this.Controls.Add(this.editOrderQty);
        this.Controls.Add(this.editMax);
        this.Controls.Add(this.editMin);
        this.Controls.Add(this.editLastChange);
        this.Controls.Add(this.editAvgCost);
        this.Controls.Add(this.editVO9Cost);
        this.Controls.Add(this.editVO9List);
        this.Controls.Add(this.editY9);
        this.Controls.Add(this.editY8);
        this.Controls.Add(this.editY7);
        this.Controls.Add(this.editY6);
        this.Controls.Add(this.editY5);
        this.Controls.Add(this.editY4);
        this.Controls.Add(this.editY3);
        this.Controls.Add(this.editY2);
        this.Controls.Add(this.editY1);
        this.Controls.Add(this.editInfo);
        this.Controls.Add(this.editYtd);
        this.Controls.Add(this.editQuantity);
        this.Controls.Add(this.editBin);
        this.Controls.Add(this.editSellingPrice);
        this.Controls.Add(this.editPartNumber);
        this.Controls.Add(this.editDescription);
        this.Controls.Add(this.labelPartYear);
        this.Controls.Add(this.labelNotes);
        this.Controls.Add(this.buttonDelete);
        this.Controls.Add(this.buttonDefault);
        this.Controls.Add(this.buttonQuit);
        this.Controls.Add(this.buttonSave);
        this.Controls.Add(this.labelOrderDate);
        this.Controls.Add(this.labelPurchaseOrder);
        this.Controls.Add(this.labelOrderQty);
        this.Controls.Add(this.labelMax);
        this.Controls.Add(this.labelMin);
        this.Controls.Add(this.labelLastChange);
        this.Controls.Add(this.labelAvgCost);
        this.Controls.Add(this.labelVO9Cost);
        this.Controls.Add(this.labelVO9List);
        this.Controls.Add(this.labelY9);
        this.Controls.Add(this.labelY8);
        this.Controls.Add(this.labelY7);
        this.Controls.Add(this.labelY6);
        this.Controls.Add(this.labelY5);
        this.Controls.Add(this.labelY4);
        this.Controls.Add(this.labelY3);
        this.Controls.Add(this.labelY2);
        this.Controls.Add(this.labelY1);
        this.Controls.Add(this.labelSalesHistory);
        this.Controls.Add(this.labelInfo1);
        this.Controls.Add(this.labelYtd);
        this.Controls.Add(this.labelQty);
        this.Controls.Add(this.labelBin);
        this.Controls.Add(this.labelSellingPrice);
        this.Controls.Add(this.labelDescription);
        this.Controls.Add(this.labelPartNumber);
        this.Controls.Add(this.labelEditTitle);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
        this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
        this.Location = new System.Drawing.Point(2000, 2000);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "VO9_Edit";
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Volvo Part Information";
        this.Move += new System.EventHandler(this.VO9_Edit_move);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Opens the form with the parameterless constructor, so it runs without any bin or part
    /// attached.
    /// </summary>
    static public void main(string[] args)
  {
    System.Windows.Forms.Application.Run(new VO9_Edit());
  }
}
