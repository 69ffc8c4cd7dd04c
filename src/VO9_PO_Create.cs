/// <summary>
/// Dialog that asks for a purchase order number, prefilled by the caller together with a message.
/// OK hands the typed text to the owning VO9 through POReorderReport_callback and closes the
/// dialog; Cancel or Escape closes it without that call.
/// </summary>
public class VO9_PO_Create : System.Windows.Forms.Form
{
    internal System.Windows.Forms.Label labelMessage;
	internal VO9 myVO9;
	internal System.Windows.Forms.Label labelPurchaseOrderNumber;
	internal System.Windows.Forms.Button buttonOK;
	internal System.Windows.Forms.Button buttonCancel;
	internal System.Windows.Forms.TextBox editPurchaseOrderNumber;
	internal System.Windows.Forms.Label label1;
	internal System.ComponentModel.Container components = new System.ComponentModel.Container();

	public VO9_PO_Create()
	{
		InitializeComponent();
	}

	/// <summary>
	/// inPO replaces the designer's default text in the box, and inMessage fills the top label.
	/// </summary>
	public VO9_PO_Create(VO9 inVO9, System.String inPO, System.String inMessage)
	{
		InitializeComponent();
		myVO9 = inVO9;
		editPurchaseOrderNumber.Text = inPO;
        labelMessage.Text = inMessage;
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
		System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(VO9_PO_Create));
		labelPurchaseOrderNumber = new System.Windows.Forms.Label();
		buttonOK = new System.Windows.Forms.Button();
		buttonCancel = new System.Windows.Forms.Button();
		editPurchaseOrderNumber = new System.Windows.Forms.TextBox();
		label1 = new System.Windows.Forms.Label();
        labelMessage = new System.Windows.Forms.Label();
        this.SuspendLayout();
		// 
		// labelPurchaseOrderNumber
		// 
		labelPurchaseOrderNumber.Location = new System.Drawing.Point(8, 44);
		labelPurchaseOrderNumber.Name = "labelPurchaseOrderNumber";
		labelPurchaseOrderNumber.Size = new System.Drawing.Size(136, 16);
		labelPurchaseOrderNumber.TabIndex = 8;
		labelPurchaseOrderNumber.Text = "Purchase Order Number:";
		// 
		// buttonOK
		// 
		buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
		buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonOK.Location = new System.Drawing.Point(64, 120);
		buttonOK.Name = "buttonOK";
		buttonOK.Size = new System.Drawing.Size(64, 24);
		buttonOK.TabIndex = 9;
		buttonOK.Text = "OK";
		buttonOK.Click += new System.EventHandler(this.buttonOK_click);
		// 
		// buttonCancel
		// 
		buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonCancel.Location = new System.Drawing.Point(168, 120);
		buttonCancel.Name = "buttonCancel";
		buttonCancel.Size = new System.Drawing.Size(64, 24);
		buttonCancel.TabIndex = 10;
		buttonCancel.Text = "Cancel";
		buttonCancel.Click += new System.EventHandler(this.buttonCancel_click);
		// 
		// editPurchaseOrderNumber
		// 
		editPurchaseOrderNumber.AcceptsReturn = true;
		editPurchaseOrderNumber.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editPurchaseOrderNumber.Location = new System.Drawing.Point(168, 40);
		editPurchaseOrderNumber.MaxLength = 8;
		editPurchaseOrderNumber.Name = "editPurchaseOrderNumber";
		editPurchaseOrderNumber.Size = new System.Drawing.Size(64, 21);
		editPurchaseOrderNumber.TabIndex = 0;
		editPurchaseOrderNumber.Text = "PO123456";
		// 
		// label1
		// 
		label1.Location = new System.Drawing.Point(88, 80);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(120, 16);
		label1.TabIndex = 7;
		label1.Text = "8 characters maximum";
        // 
        // labelMessage
        // 
        labelMessage.Location = new System.Drawing.Point(8, 8);
        labelMessage.Name = "labelMessage";
        labelMessage.Size = new System.Drawing.Size(328, 24);
        labelMessage.TabIndex = 18;
        // 
		// VO9_PO_Create
		// 
		AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		CancelButton = buttonCancel;
		ClientSize = new System.Drawing.Size(286, 172);
        this.Controls.Add(this.labelMessage);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.editPurchaseOrderNumber);
		this.Controls.Add(this.buttonCancel);
		this.Controls.Add(this.buttonOK);
		this.Controls.Add(this.labelPurchaseOrderNumber);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		Icon = ((System.Drawing.Icon)(rm.GetObject("$this.Icon")));
		this.Name = "VO9_PO_Create";
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Create Volvo Purchase Order";
		Load += new System.EventHandler(this.VO9_PO_Create_Load);
        this.ResumeLayout(false);
	}
    #endregion

	public static void main(System.String[] args) {
		System.Windows.Forms.Application.Run(new VO9_PO_Create());
	}


	/// <summary>
	/// The text is passed as typed, untrimmed, before the form is disposed.
	/// </summary>
	private void buttonOK_click(System.Object sender, System.EventArgs e)
	{
        myVO9.POReorderReport_callback(editPurchaseOrderNumber.Text);
        this.Dispose();
	}

	private void buttonCancel_click(System.Object sender, System.EventArgs e)
	{
		this.Dispose();
	}

	private void VO9_PO_Create_Load(System.Object sender, System.EventArgs e)
	{
	}
}
