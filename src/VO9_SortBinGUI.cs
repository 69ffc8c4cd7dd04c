using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Options for the stock list sorted by bin location. OK hands them to the VO9_GUI given at
/// construction through StockSortBin_callback and closes the dialog; Cancel or Esc just closes it.
/// </summary>
public class VO9_SortBinGUI : System.Windows.Forms.Form
{
	internal System.Windows.Forms.Label labelMessage;
	internal System.Windows.Forms.CheckBox checkBoxShowQty;
	internal System.Windows.Forms.CheckBox checkBoxRightJustify;
	internal System.Windows.Forms.Label labelMinBin;
	internal System.Windows.Forms.TextBox editMinBin;
	internal System.Windows.Forms.Label labelMaxBin;
	internal System.Windows.Forms.TextBox editMaxBin;
	internal System.Windows.Forms.Button buttonOK;
	internal System.Windows.Forms.Button buttonCancel;
	internal VO9_GUI myCaller;
	internal System.ComponentModel.Container components = new System.ComponentModel.Container();

	public VO9_SortBinGUI(VO9_GUI inCaller)
	{
		InitializeComponent();
		myCaller = inCaller;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void buttonOK_click(object source, EventArgs e)
	{
		string minBin = editMinBin.Text.Trim().ToUpper();
		string maxBin = editMaxBin.Text.Trim().ToUpper();
		// StockSortBin counts a bin longer than MaxBin as above it, so without right justification
		// a highest bin of "B" must still take in "B" and "B1".
		if (!checkBoxRightJustify.Checked && maxBin.Length > 0)
		{
			maxBin = maxBin.PadRight(6, '~');
		}
		myCaller.Cursor = Cursors.WaitCursor;
		myCaller.StockSortBin_callback(checkBoxShowQty.Checked, checkBoxRightJustify.Checked, minBin, maxBin);
		this.Dispose();
	}

	private void buttonCancel_click(object source, EventArgs e)
	{
		this.Dispose();
	}

	#region Windows Form Designer generated code
	private void InitializeComponent()
	{
		labelMessage = new System.Windows.Forms.Label();
		checkBoxShowQty = new System.Windows.Forms.CheckBox();
		checkBoxRightJustify = new System.Windows.Forms.CheckBox();
		labelMinBin = new System.Windows.Forms.Label();
		editMinBin = new System.Windows.Forms.TextBox();
		labelMaxBin = new System.Windows.Forms.Label();
		editMaxBin = new System.Windows.Forms.TextBox();
		buttonOK = new System.Windows.Forms.Button();
		buttonCancel = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// labelMessage
		// 
		labelMessage.Location = new System.Drawing.Point(8, 8);
		labelMessage.Name = "labelMessage";
		labelMessage.Size = new System.Drawing.Size(328, 16);
		labelMessage.TabIndex = 7;
		labelMessage.Text = "List the stock file sorted by bin location.";
		// 
		// checkBoxShowQty
		// 
		checkBoxShowQty.Checked = true;
		checkBoxShowQty.CheckState = System.Windows.Forms.CheckState.Checked;
		checkBoxShowQty.FlatStyle = System.Windows.Forms.FlatStyle.System;
		checkBoxShowQty.Location = new System.Drawing.Point(8, 32);
		checkBoxShowQty.Name = "checkBoxShowQty";
		checkBoxShowQty.Size = new System.Drawing.Size(328, 20);
		checkBoxShowQty.TabIndex = 0;
		checkBoxShowQty.Text = "Show quantities (untick for a blank count sheet)";
		// 
		// checkBoxRightJustify
		// 
		checkBoxRightJustify.FlatStyle = System.Windows.Forms.FlatStyle.System;
		checkBoxRightJustify.Location = new System.Drawing.Point(8, 56);
		checkBoxRightJustify.Name = "checkBoxRightJustify";
		checkBoxRightJustify.Size = new System.Drawing.Size(328, 20);
		checkBoxRightJustify.TabIndex = 1;
		checkBoxRightJustify.Text = "Bin locations are right justified (A2 before A10)";
		// 
		// labelMinBin
		// 
		labelMinBin.Location = new System.Drawing.Point(8, 92);
		labelMinBin.Name = "labelMinBin";
		labelMinBin.Size = new System.Drawing.Size(120, 16);
		labelMinBin.TabIndex = 8;
		labelMinBin.Text = "Lowest bin:";
		// 
		// editMinBin
		// 
		editMinBin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		editMinBin.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editMinBin.Location = new System.Drawing.Point(136, 88);
		editMinBin.MaxLength = 6;
		editMinBin.Name = "editMinBin";
		editMinBin.Size = new System.Drawing.Size(64, 21);
		editMinBin.TabIndex = 2;
		editMinBin.Text = "";
		// 
		// labelMaxBin
		// 
		labelMaxBin.Location = new System.Drawing.Point(8, 120);
		labelMaxBin.Name = "labelMaxBin";
		labelMaxBin.Size = new System.Drawing.Size(120, 16);
		labelMaxBin.TabIndex = 9;
		labelMaxBin.Text = "Highest bin:";
		// 
		// editMaxBin
		// 
		editMaxBin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		editMaxBin.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editMaxBin.Location = new System.Drawing.Point(136, 116);
		editMaxBin.MaxLength = 6;
		editMaxBin.Name = "editMaxBin";
		editMaxBin.Size = new System.Drawing.Size(64, 21);
		editMaxBin.TabIndex = 3;
		editMaxBin.Text = "~~~~~~";
		// 
		// buttonOK
		// 
		buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonOK.Location = new System.Drawing.Point(96, 152);
		buttonOK.Name = "buttonOK";
		buttonOK.Size = new System.Drawing.Size(64, 24);
		buttonOK.TabIndex = 4;
		buttonOK.Text = "OK";
		buttonOK.Click += new System.EventHandler(this.buttonOK_click);
		// 
		// buttonCancel
		// 
		buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonCancel.Location = new System.Drawing.Point(184, 152);
		buttonCancel.Name = "buttonCancel";
		buttonCancel.Size = new System.Drawing.Size(64, 24);
		buttonCancel.TabIndex = 5;
		buttonCancel.Text = "Cancel";
		buttonCancel.Click += new System.EventHandler(this.buttonCancel_click);
		// 
		// VO9_SortBinGUI
		// 
		this.AcceptButton = this.buttonOK;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.CancelButton = this.buttonCancel;
		this.ClientSize = new System.Drawing.Size(344, 188);
		this.Controls.Add(this.labelMessage);
		this.Controls.Add(this.checkBoxShowQty);
		this.Controls.Add(this.checkBoxRightJustify);
		this.Controls.Add(this.labelMinBin);
		this.Controls.Add(this.editMinBin);
		this.Controls.Add(this.labelMaxBin);
		this.Controls.Add(this.editMaxBin);
		this.Controls.Add(this.buttonOK);
		this.Controls.Add(this.buttonCancel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		this.Name = "VO9_SortBinGUI";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Sort By Bin Location";
		this.ResumeLayout(false);
	}
	#endregion
}
