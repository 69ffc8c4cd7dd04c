using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;

/// <summary>
/// Dialog that imports one stock field from an Excel sheet: column A of the first sheet is the
/// part number and column B the value. OK reads the sheet, saves each row into the stock file
/// (a part not yet stocked is added), hands the summary to the owning VO9 through
/// InfoFromExcelCallback and closes the dialog; a sheet that cannot be read leaves it open.
/// </summary>
public class VO9_ImportInfoFromExcel : System.Windows.Forms.Form
{
	internal VO9 myVO9;
	internal System.Windows.Forms.Label labelMessage;
	internal System.Windows.Forms.Label labelFileName;
	internal System.Windows.Forms.TextBox editFileName;
	internal System.Windows.Forms.Button buttonBrowse;
	internal System.Windows.Forms.Label labelField;
	internal System.Windows.Forms.ComboBox comboField;
	internal System.Windows.Forms.CheckBox checkHeader;
	internal System.Windows.Forms.Button buttonOK;
	internal System.Windows.Forms.Button buttonCancel;
	internal System.ComponentModel.Container components = new System.ComponentModel.Container();

	// the order is the field selection handed to InfoFromExcelCallback
	internal static readonly string[] myFieldNames = {"INFO", "NOTES", "BIN", "QTY", "MIN", "MAX", "AVG COST"};
	internal const int FIELD_INFO = 0;
	internal const int FIELD_NOTES = 1;
	internal const int FIELD_BIN = 2;
	internal const int FIELD_QTY = 3;
	internal const int FIELD_MIN = 4;
	internal const int FIELD_MAX = 5;
	internal const int FIELD_AVGCOST = 6;

	public VO9_ImportInfoFromExcel()
	{
		InitializeComponent();
	}

	public VO9_ImportInfoFromExcel(VO9 inVO9)
	{
		InitializeComponent();
		myVO9 = inVO9;
	}

	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
		if (disposing && (components != null))
		{
			components.Dispose();
		}
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	void InitializeComponent()
	{
		labelMessage = new System.Windows.Forms.Label();
		labelFileName = new System.Windows.Forms.Label();
		editFileName = new System.Windows.Forms.TextBox();
		buttonBrowse = new System.Windows.Forms.Button();
		labelField = new System.Windows.Forms.Label();
		comboField = new System.Windows.Forms.ComboBox();
		checkHeader = new System.Windows.Forms.CheckBox();
		buttonOK = new System.Windows.Forms.Button();
		buttonCancel = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// labelMessage
		// 
		labelMessage.Location = new System.Drawing.Point(8, 8);
		labelMessage.Name = "labelMessage";
		labelMessage.Size = new System.Drawing.Size(400, 30);
		labelMessage.TabIndex = 10;
		labelMessage.Text = "Only the first sheet is read.  Column A: part number, column B: the new value for the stock field chosen below.";
		// 
		// labelFileName
		// 
		labelFileName.Location = new System.Drawing.Point(8, 48);
		labelFileName.Name = "labelFileName";
		labelFileName.Size = new System.Drawing.Size(76, 16);
		labelFileName.TabIndex = 11;
		labelFileName.Text = "Excel sheet:";
		// 
		// editFileName
		// 
		editFileName.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editFileName.Location = new System.Drawing.Point(88, 44);
		editFileName.MaxLength = 0;
		editFileName.Name = "editFileName";
		editFileName.Size = new System.Drawing.Size(240, 21);
		editFileName.TabIndex = 0;
		editFileName.Text = "";
		// 
		// buttonBrowse
		// 
		buttonBrowse.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonBrowse.Location = new System.Drawing.Point(336, 43);
		buttonBrowse.Name = "buttonBrowse";
		buttonBrowse.Size = new System.Drawing.Size(72, 24);
		buttonBrowse.TabIndex = 1;
		buttonBrowse.Text = "Browse...";
		buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_click);
		// 
		// labelField
		// 
		labelField.Location = new System.Drawing.Point(8, 84);
		labelField.Name = "labelField";
		labelField.Size = new System.Drawing.Size(76, 16);
		labelField.TabIndex = 12;
		labelField.Text = "Stock field:";
		// 
		// comboField
		// 
		comboField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		comboField.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		comboField.Items.AddRange(myFieldNames);
		comboField.Location = new System.Drawing.Point(88, 80);
		comboField.Name = "comboField";
		comboField.Size = new System.Drawing.Size(120, 21);
		comboField.TabIndex = 2;
		comboField.SelectedIndex = FIELD_INFO;
		// 
		// checkHeader
		// 
		checkHeader.Checked = true;
		checkHeader.CheckState = System.Windows.Forms.CheckState.Checked;
		checkHeader.FlatStyle = System.Windows.Forms.FlatStyle.System;
		checkHeader.Location = new System.Drawing.Point(88, 112);
		checkHeader.Name = "checkHeader";
		checkHeader.Size = new System.Drawing.Size(320, 20);
		checkHeader.TabIndex = 3;
		checkHeader.Text = "First row is a header (it is not imported)";
		// 
		// buttonOK
		// 
		buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonOK.Location = new System.Drawing.Point(128, 148);
		buttonOK.Name = "buttonOK";
		buttonOK.Size = new System.Drawing.Size(64, 24);
		buttonOK.TabIndex = 4;
		buttonOK.Text = "OK";
		buttonOK.Click += new System.EventHandler(this.buttonOK_click);
		// 
		// buttonCancel
		// 
		buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonCancel.Location = new System.Drawing.Point(224, 148);
		buttonCancel.Name = "buttonCancel";
		buttonCancel.Size = new System.Drawing.Size(64, 24);
		buttonCancel.TabIndex = 5;
		buttonCancel.Text = "Cancel";
		buttonCancel.Click += new System.EventHandler(this.buttonCancel_click);
		// 
		// VO9_ImportInfoFromExcel
		// 
		AcceptButton = buttonOK;
		AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		CancelButton = buttonCancel;
		ClientSize = new System.Drawing.Size(416, 184);
		this.Controls.Add(this.labelMessage);
		this.Controls.Add(this.labelFileName);
		this.Controls.Add(this.editFileName);
		this.Controls.Add(this.buttonBrowse);
		this.Controls.Add(this.labelField);
		this.Controls.Add(this.comboField);
		this.Controls.Add(this.checkHeader);
		this.Controls.Add(this.buttonOK);
		this.Controls.Add(this.buttonCancel);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = "VO9_ImportInfoFromExcel";
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Import Stock Data from Excel";
		this.ResumeLayout(false);
	}
	#endregion

	public static void main(System.String[] args) {
		System.Windows.Forms.Application.Run(new VO9_ImportInfoFromExcel());
	}

	private void buttonBrowse_click(System.Object sender, System.EventArgs e)
	{
		using (OpenFileDialog myOpenFileDialog = new OpenFileDialog())
		{
			myOpenFileDialog.InitialDirectory = VO9_Files.Directory;
			// Mono matches the filter case-sensitively
			myOpenFileDialog.Filter = "Excel files (*.xls;*.xlsx)|*.xls;*.xlsx;*.XLS;*.XLSX;*.Xls;*.Xlsx|All files (*.*)|*.*";
			myOpenFileDialog.FilterIndex = 1;
			myOpenFileDialog.Title = "Choose the Excel sheet to import";
			if (myOpenFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				editFileName.Text = myOpenFileDialog.FileName;
			}
		}
	}

	/// <summary>
	/// Nothing is written to the stock file unless the whole sheet could be read first.
	/// </summary>
	private void buttonOK_click(System.Object sender, System.EventArgs e)
	{
		string myFileName = editFileName.Text.Trim();
		if (myFileName.Length == 0)
		{
			MessageBox.Show("Please choose the Excel sheet you want to import.  Click Browse... to find it.", "No Excel Sheet Chosen", MessageBoxButtons.OK, MessageBoxIcon.Information);
			editFileName.Focus();
			return;
		}
		if (!File.Exists(myFileName))
		{
			MessageBox.Show("The Excel sheet " + myFileName + " could not be found.  Perhaps it has been moved or renamed.", "Excel Sheet Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
			editFileName.Focus();
			return;
		}

		ArrayList myPartNumbers = new ArrayList();
		ArrayList myValues = new ArrayList();
		Cursor = Cursors.WaitCursor;
		try
		{
			readSheet(myFileName, myPartNumbers, myValues);
		}
		catch (System.Exception ex)
		{
			Cursor = Cursors.Default;
			MessageBox.Show("The Excel sheet " + myFileName + " could not be read.  Please make sure it is an Excel workbook (.xls or .xlsx), that it is not password protected and that no other program is writing it.\r\n\r\n" + ex.Message, "Excel Sheet Could Not Be Read", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}

		int myFirstRow = checkHeader.Checked ? 1 : 0;
		if (myPartNumbers.Count <= myFirstRow)
		{
			Cursor = Cursors.Default;
			MessageBox.Show("There are no rows to import in the first sheet of " + myFileName + ".", "Nothing to Import", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}

		int myFieldSelection = comboField.SelectedIndex;
		ArrayList mySummary = new ArrayList();
		mySummary.Add("STOCK FIELD " + myFieldNames[myFieldSelection] + " FROM " + myFileName);
		mySummary.Add("");
		mySummary.Add("ROW# PART-NUMBER.... FIELD... VALUE................... RESULT");
		importIntoStock(myPartNumbers, myValues, myFirstRow, myFieldSelection, mySummary);
		Cursor = Cursors.Default;

		myVO9.InfoFromExcelCallback(mySummary, myFieldSelection);
		this.Dispose();
	}

	private void buttonCancel_click(System.Object sender, System.EventArgs e)
	{
		this.Dispose();
	}

	/// <summary>
	/// Fills the two lists with columns A and B of every row of the first sheet, as trimmed text.
	/// </summary>
	private void readSheet(string inFileName, ArrayList inPartNumbers, ArrayList inValues)
	{
		using (FileStream myStream = File.Open(inFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
		{
			using (IExcelDataReader myReader = ExcelReaderFactory.CreateReader(myStream))
			{
				while (myReader.Read())
				{
					inPartNumbers.Add(cellString(myReader, 0));
					inValues.Add(cellString(myReader, 1));
				}
			}
		}
	}

	private static string cellString(IExcelDataReader inReader, int inColumn)
	{
		if (inColumn >= inReader.FieldCount)
		{
			return "";
		}
		object myCell = inReader.GetValue(inColumn);
		if (myCell == null)
		{
			return "";
		}
		return Convert.ToString(myCell, CultureInfo.InvariantCulture).Trim();
	}

	/// <summary>
	/// Saves each row into the stock file and adds one summary line per row, then the counts.
	/// Rows with both cells blank are passed over without a line. The stock file is closed on
	/// every path.
	/// </summary>
	private void importIntoStock(ArrayList inPartNumbers, ArrayList inValues, int inFirstRow, int inField, ArrayList inSummary)
	{
		int myUpdated = 0;
		int myAdded = 0;
		int mySkipped = 0;
		int myRow = inFirstRow;
		try
		{
			VO9_Bin.openFile();
			for (myRow = inFirstRow; myRow < inPartNumbers.Count; myRow++)
			{
				string myPartNumber = ((string) inPartNumbers[myRow]).ToUpper();
				string myValue = (string) inValues[myRow];
				if (myPartNumber.Length == 0 && myValue.Length == 0)
				{
					continue;
				}
				myPartNumber = maxLength(myPartNumber, 15).PadRight(15);

				string myReason;
				if (myPartNumber.Trim().Length == 0)
				{
					myReason = "BLANK PART NUMBER";
				}
				else
				{
					myReason = convertValue(inField, ref myValue);
				}
				if (myReason != null)
				{
					mySkipped++;
					inSummary.Add(summaryLine(myRow, myPartNumber, inField, myValue, "SKIPPED: " + myReason));
					continue;
				}

				VO9_Bin myVO9_Bin = new VO9_Bin();
				myVO9_Bin.init15(myPartNumber);
				bool isStocked = VO9_Bin.getPart(myVO9_Bin, false);
				if (!isStocked)
				{
					myVO9_Bin.init15(myPartNumber);
				}
				setField(myVO9_Bin, inField, myValue);
				VO9_Bin.savePart(myVO9_Bin);
				if (isStocked)
				{
					myUpdated++;
					inSummary.Add(summaryLine(myRow, myPartNumber, inField, myValue, "UPDATED"));
				}
				else
				{
					myAdded++;
					inSummary.Add(summaryLine(myRow, myPartNumber, inField, myValue, "ADDED"));
				}
			}
		}
		catch (System.Exception ex)
		{
			inSummary.Add("IMPORT STOPPED AT ROW " + (myRow + 1) + ": " + ex.Message);
			MessageBox.Show("The import stopped at row " + (myRow + 1) + " of the Excel sheet because the stock file could not be written.  The rows before it were saved.\r\n\r\n" + ex.Message, "Import Stopped", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		finally
		{
			VO9_Bin.closeFile();
		}
		inSummary.Add("");
		inSummary.Add("TOTAL: " + myUpdated + " UPDATED, " + myAdded + " ADDED, " + mySkipped + " SKIPPED");
	}

	/// <summary>
	/// Puts inValue in the form VO9_Edit would save it; returns null, or why the row is skipped.
	/// </summary>
	private static string convertValue(int inField, ref string inValue)
	{
		if (inValue.Length == 0)
		{
			return "BLANK VALUE";
		}
		switch (inField)
		{
			case FIELD_INFO:
				inValue = maxLength(inValue.ToUpper(), 75);
				return null;
			case FIELD_NOTES:
				inValue = maxLength(inValue.ToUpper(), 20);
				return null;
			case FIELD_BIN:
				inValue = maxLength(inValue.ToUpper(), 6);
				return null;
			case FIELD_QTY:
			case FIELD_MIN:
			case FIELD_MAX:
				double myNumber;
				if (!Double.TryParse(inValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out myNumber))
				{
					return "NOT A NUMBER";
				}
				if (myNumber != Math.Floor(myNumber))
				{
					return "NOT A WHOLE NUMBER";
				}
				if (myNumber < Int16.MinValue || myNumber > Int16.MaxValue)
				{
					return "NUMBER TOO LARGE";
				}
				inValue = ((int) myNumber).ToString();
				return null;
			default:
				float myCost;
				if (!Single.TryParse(inValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out myCost))
				{
					return "NOT A NUMBER";
				}
				inValue = string.Format("{0,2:F2}", myCost);
				return null;
		}
	}

	private static void setField(VO9_Bin inVO9_Bin, int inField, string inValue)
	{
		switch (inField)
		{
			case FIELD_INFO:
				inVO9_Bin.ShortInfo = inValue;
				break;
			case FIELD_NOTES:
				inVO9_Bin.ShortNotes = inValue;
				break;
			case FIELD_BIN:
				inVO9_Bin.ShortBin = inValue;
				break;
			case FIELD_QTY:
				inVO9_Bin.QtyString = inValue;
				break;
			case FIELD_MIN:
				inVO9_Bin.MinString = inValue;
				break;
			case FIELD_MAX:
				inVO9_Bin.MaxString = inValue;
				break;
			default:
				inVO9_Bin.AvgCostString = inValue;
				break;
		}
	}

	/// <summary>
	/// "ROW# PART-NUMBER.... FIELD... VALUE................... RESULT", the value cut to 24.
	/// </summary>
	private static string summaryLine(int inRow, string inPartNumber, int inField, string inValue, string inResult)
	{
		return (inRow + 1).ToString().PadLeft(4) + ' ' + inPartNumber + ' ' + myFieldNames[inField].PadRight(8) + ' ' + maxLength(inValue, 24).PadRight(24) + ' ' + inResult;
	}

	private static string maxLength(string inStr, int inMax)
	{
		if (inStr.Length > inMax)
		{
			inStr = inStr.Substring(0, inMax);
		}
		return inStr;
	}
}
