/*
 * Dialog for one purchase-order line with a back order: disabled boxes show the order, part,
 * description, bin and total on order, and the user enters how many arrived. Every button passes a
 * quantity to the VO9 given at construction through POEditBackorders_setQuantity: OK sends the
 * typed number, Zero sends 0, and Cancel sends the starting quantity.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;

public class VO9_PO_BackOrder : System.Windows.Forms.Form
{
	internal System.Windows.Forms.TextBox editPO_File;
	internal System.Windows.Forms.Label label1;
	internal System.Windows.Forms.TextBox editPO_InPart;
	internal System.Windows.Forms.Label label2;
	internal System.Windows.Forms.TextBox editPartNumber;
	internal System.Windows.Forms.TextBox editBin;
	internal System.Windows.Forms.TextBox editDescription;
	internal System.Windows.Forms.Label label3;
	internal System.Windows.Forms.TextBox editQtyOnOrder;
	internal System.Windows.Forms.Label label5;
	internal System.Windows.Forms.TextBox editQtyArrived;
	internal System.Windows.Forms.Label label6;
	internal System.Windows.Forms.Button buttonOK;
	internal System.Windows.Forms.Button buttonCANCEL;
	internal System.Windows.Forms.Label label7;
	internal System.Windows.Forms.Label label4;
	internal System.Windows.Forms.Label label8;
	internal System.Windows.Forms.Button buttonZero;
	internal VO9 myVO9;
	/// <summary>
	/// Quantity the dialog opened with; Cancel sends this instead of the edited text.
	/// </summary>
	internal string saveQtyOnOrder = "1";
	/// <summary>
	/// Required designer variable.
	/// </summary>
	internal System.ComponentModel.Container components = new System.ComponentModel.Container();

	public VO9_PO_BackOrder()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
	}
	
    
    public VO9_PO_BackOrder(VO9 inVO9, String inPO, String inLastPO, String inPartNumber, String inDescription, String inBin, String inTotalQtyOnOrder, String inQtyOnOrder) 
    {
		InitializeComponent();
		
		// 
		// show part number that can be changed for revision information
		// 
		editPO_File.Text        = inPO;
		editPO_InPart.Text      = inLastPO;
		editPartNumber.Text     = inPartNumber;
		editDescription.Text    = inDescription;
		editBin.Text    = inBin;
		editQtyOnOrder.Text     = inTotalQtyOnOrder;
		// The arrived box starts at this line's quantity, so pressing OK without editing sends the
		// same number back.
		editQtyArrived.Text     = inQtyOnOrder;
        saveQtyOnOrder          = inQtyOnOrder;
		myVO9                   = inVO9;
    }

	protected override void Dispose( bool disposing )
	{
        base.Dispose( disposing );
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
	}

	void buttonOK_click(Object source, EventArgs e ) 
	{
        // If the text isn't a whole number that an int holds, nothing is sent, but the button's
        // DialogResult still applies.
        try
        {
            myVO9.POEditBackorders_setQuantity( Int32.Parse(editQtyArrived.Text.Trim()));
        }
        catch( System.FormatException)
        {
        }
        catch( System.OverflowException)
        {
        }
	}

	void buttonCANCEL_click(Object source, EventArgs e ) 
	{
        myVO9.POEditBackorders_setQuantity( Int32.Parse(saveQtyOnOrder));
	}
	
	void buttonZero_click(Object source, EventArgs e ) 
	{
        myVO9.POEditBackorders_setQuantity( 0);
	}
	
	void editQtyArrived_leave(Object source, EventArgs e ) 
	{
		// Warns only above 1000 and changes nothing; non-numeric or too long text is ignored here.
		try
		{
			if ( Int32.Parse(editQtyArrived.Text.Trim()) > 1000 )
			{
				MessageBox.Show("Dude, that is one hell of alot of " + editDescription.Text.Trim() + ".  Check your math!", "Dude, you are about to make a mistake...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		catch( FormatException er)
		{
		}
		catch( OverflowException er)
		{
		}
	}

	/// <summary>
	/// Only the arrived box is enabled, and it is first in tab order; AcceptButton and CancelButton
	/// map Enter to OK and Esc to Cancel.
	/// </summary>
	private void InitializeComponent()
	{
        ComponentResourceManager resources = new ComponentResourceManager(typeof(VO9_PO_BackOrder));
        editPO_File = new System.Windows.Forms.TextBox();
		label1 = new System.Windows.Forms.Label();
		editPO_InPart = new System.Windows.Forms.TextBox();
		label2 = new System.Windows.Forms.Label();
		editPartNumber = new System.Windows.Forms.TextBox();
		editBin = new System.Windows.Forms.TextBox();
		editDescription = new System.Windows.Forms.TextBox();
		label3 = new System.Windows.Forms.Label();
		editQtyOnOrder = new System.Windows.Forms.TextBox();
		label5 = new System.Windows.Forms.Label();
		editQtyArrived = new System.Windows.Forms.TextBox();
		label6 = new System.Windows.Forms.Label();
		buttonOK = new System.Windows.Forms.Button();
		buttonCANCEL = new System.Windows.Forms.Button();
		label7 = new System.Windows.Forms.Label();
		label4 = new System.Windows.Forms.Label();
		label8 = new System.Windows.Forms.Label();
		buttonZero = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// editPO_File
		// 
		editPO_File.AcceptsReturn = true;
		editPO_File.Enabled = false;
		editPO_File.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editPO_File.Location = new System.Drawing.Point(120, 32);
		editPO_File.MaxLength = 0;
		editPO_File.Name = "editPO_File";
		editPO_File.Size = new System.Drawing.Size(248, 21);
		editPO_File.TabIndex = 5;
		editPO_File.Text = "Purchase Order";
		// 
		// label1
		// 
		label1.Location = new System.Drawing.Point(8, 36);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(108, 16);
		label1.TabIndex = 10;
		label1.Text = "Purchase Order file:";
		// 
		// editPO_InPart
		// 
		editPO_InPart.AcceptsReturn = true;
		editPO_InPart.Enabled = false;
		editPO_InPart.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editPO_InPart.Location = new System.Drawing.Point(12, 116);
		editPO_InPart.MaxLength = 0;
		editPO_InPart.Name = "editPO_InPart";
		editPO_InPart.Size = new System.Drawing.Size(64, 21);
		editPO_InPart.TabIndex = 9;
		editPO_InPart.Text = "PO Number";
		// 
		// label2
		// 
		label2.Location = new System.Drawing.Point(80, 120);
		label2.Name = "label2";
		label2.Size = new System.Drawing.Size(280, 16);
		label2.TabIndex = 12;
		label2.Text = "Most recent Purchase Order for this part";
		// 
		// editPartNumber
		// 
		editPartNumber.AcceptsReturn = true;
		editPartNumber.Enabled = false;
		editPartNumber.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editPartNumber.Location = new System.Drawing.Point(12, 88);
		editPartNumber.MaxLength = 0;
		editPartNumber.Name = "editPartNumber";
		editPartNumber.Size = new System.Drawing.Size(88, 21);
		editPartNumber.TabIndex = 6;
		editPartNumber.Text = "Part Number";
		// 
		// editBin
		// 
		editBin.AcceptsReturn = true;
		editBin.Enabled = false;
		editBin.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editBin.Location = new System.Drawing.Point(244, 88);
		editBin.MaxLength = 0;
		editBin.Name = "editBin";
		editBin.Size = new System.Drawing.Size(52, 21);
		editBin.TabIndex = 8;
		editBin.Text = "Bin";
		// 
		// editDescription
		// 
		editDescription.AcceptsReturn = true;
		editDescription.Enabled = false;
		editDescription.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editDescription.Location = new System.Drawing.Point(104, 88);
		editDescription.MaxLength = 0;
		editDescription.Name = "editDescription";
		editDescription.Size = new System.Drawing.Size(136, 21);
		editDescription.TabIndex = 7;
		editDescription.Text = "Description";
		// 
		// label3
		// 
		label3.Location = new System.Drawing.Point(16, 68);
		label3.Name = "label3";
		label3.Size = new System.Drawing.Size(80, 16);
		label3.TabIndex = 9;
		label3.Text = "Part-Number";
		// 
		// editQtyOnOrder
		// 
		editQtyOnOrder.AcceptsReturn = true;
		editQtyOnOrder.Enabled = false;
		editQtyOnOrder.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editQtyOnOrder.Location = new System.Drawing.Point(12, 144);
		editQtyOnOrder.MaxLength = 0;
		editQtyOnOrder.Name = "editQtyOnOrder";
		editQtyOnOrder.Size = new System.Drawing.Size(32, 21);
		editQtyOnOrder.TabIndex = 10;
		editQtyOnOrder.Text = "Ordered";
		// 
		// label5
		// 
		label5.Location = new System.Drawing.Point(52, 148);
		label5.Name = "label5";
		label5.Size = new System.Drawing.Size(308, 16);
		label5.TabIndex = 14;
		label5.Text = "Total quantity on order for this part (All open PO\'s)";
		// 
		// editQtyArrived
		// 
		editQtyArrived.AcceptsReturn = true;
		editQtyArrived.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editQtyArrived.Location = new System.Drawing.Point(12, 172);
		editQtyArrived.MaxLength = 0;
		editQtyArrived.Name = "editQtyArrived";
		editQtyArrived.Size = new System.Drawing.Size(32, 21);
		editQtyArrived.TabIndex = 1;
		editQtyArrived.Text = "Arrived";
		editQtyArrived.Leave += new System.EventHandler(this.editQtyArrived_leave);
		// 
		// label6
		// 
		label6.Location = new System.Drawing.Point(52, 176);
		label6.Name = "label6";
		label6.Size = new System.Drawing.Size(308, 16);
		label6.TabIndex = 13;
		label6.Text = "Quantity that actually shipped on this Purchase Order";
		// 
		// buttonOK
		// 
		buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
		buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonOK.Location = new System.Drawing.Point(164, 200);
		buttonOK.Name = "buttonOK";
		buttonOK.Size = new System.Drawing.Size(44, 24);
		buttonOK.TabIndex = 3;
		buttonOK.Text = "OK";
        buttonOK.Click += new System.EventHandler(this.buttonOK_click);
		// 
		// buttonCANCEL
		// 
		buttonCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		buttonCANCEL.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonCANCEL.Location = new System.Drawing.Point(320, 200);
		buttonCANCEL.Name = "buttonCANCEL";
		buttonCANCEL.Size = new System.Drawing.Size(44, 24);
		buttonCANCEL.TabIndex = 4;
		buttonCANCEL.Text = "Cancel";
		buttonCANCEL.Click += new System.EventHandler(this.buttonCANCEL_click);
		// 
		// label7
		// 
		label7.Location = new System.Drawing.Point(8, 8);
		label7.Name = "label7";
		label7.Size = new System.Drawing.Size(360, 20);
		label7.TabIndex = 17;
		label7.Text = "Please enter the quantity that actually shipped on this Purchase Order.";
		// 
		// label4
		// 
		label4.Location = new System.Drawing.Point(108, 68);
		label4.Name = "label4";
		label4.Size = new System.Drawing.Size(80, 16);
		label4.TabIndex = 8;
		label4.Text = "Description";
		// 
		// label8
		// 
		label8.Location = new System.Drawing.Point(248, 68);
		label8.Name = "label8";
		label8.Size = new System.Drawing.Size(80, 16);
		label8.TabIndex = 7;
		label8.Text = "Bin";
		// 
		// buttonZero
		// 
		buttonZero.DialogResult = System.Windows.Forms.DialogResult.OK;
		buttonZero.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonZero.Location = new System.Drawing.Point(12, 200);
		buttonZero.Name = "buttonZero";
		buttonZero.Size = new System.Drawing.Size(104, 24);
		buttonZero.TabIndex = 2;
		buttonZero.Text = "Zero arrived - OK";
		buttonZero.Click += new System.EventHandler(this.buttonZero_click);
		// 
		// VO9_PO_BackOrder
		// 
		this.AcceptButton = this.buttonOK;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.CancelButton = this.buttonCANCEL;
		this.ClientSize = new System.Drawing.Size(374, 232);
		this.Controls.Add(this.buttonZero);
		this.Controls.Add(this.label8);
		this.Controls.Add(this.label4);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.editBin);
		this.Controls.Add(this.editQtyArrived);
		this.Controls.Add(this.editQtyOnOrder);
		this.Controls.Add(this.editDescription);
		this.Controls.Add(this.editPartNumber);
		this.Controls.Add(this.editPO_InPart);
		this.Controls.Add(this.editPO_File);
		this.Controls.Add(this.label7);
		this.Controls.Add(this.buttonCANCEL);
		this.Controls.Add(this.buttonOK);
		this.Controls.Add(this.label6);
		this.Controls.Add(this.label5);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.label1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "VO9_PO_BackOrder";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Edit line on Purchase Order containing Back Order";
		this.ResumeLayout(false);

	}	
	
	public static void main(String[] args) 
	{
        Application.Run(new VO9_PO_BackOrder());
	}
}
