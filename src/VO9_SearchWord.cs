using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Modal prompt for the word or phrase to look for in the part descriptions. The caller reads
/// getSearchPhrase() after an OK and does the search itself.
/// </summary>
public class VO9_SearchWord : System.Windows.Forms.Form
{
	internal System.Windows.Forms.Label labelMessage;
	internal System.Windows.Forms.TextBox editSearchPhrase;
	internal System.Windows.Forms.Label label1;
	internal System.Windows.Forms.Button buttonOK;
	internal System.Windows.Forms.Button buttonCancel;
	internal string mySearchPhrase = "";
	internal System.ComponentModel.Container components = new System.ComponentModel.Container();

	public VO9_SearchWord()
	{
		InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Trimmed and upper case, as the descriptions are stored.
	/// </summary>
	public string getSearchPhrase()
	{
		return mySearchPhrase;
	}

	private void buttonOK_click(object source, EventArgs e)
	{
		string phrase = editSearchPhrase.Text.Trim().ToUpper();
		if (phrase.Length == 0)
		{
			MessageBox.Show("Please type a word to search for.", "Search Descriptions", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			editSearchPhrase.Focus();
			return;
		}
		mySearchPhrase = phrase;
		DialogResult = DialogResult.OK;
	}

	#region Windows Form Designer generated code
	private void InitializeComponent()
	{
		labelMessage = new System.Windows.Forms.Label();
		editSearchPhrase = new System.Windows.Forms.TextBox();
		label1 = new System.Windows.Forms.Label();
		buttonOK = new System.Windows.Forms.Button();
		buttonCancel = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// labelMessage
		// 
		labelMessage.Location = new System.Drawing.Point(8, 8);
		labelMessage.Name = "labelMessage";
		labelMessage.Size = new System.Drawing.Size(328, 16);
		labelMessage.TabIndex = 3;
		labelMessage.Text = "Search the part descriptions for this word:";
		// 
		// editSearchPhrase
		// 
		editSearchPhrase.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		editSearchPhrase.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editSearchPhrase.Location = new System.Drawing.Point(8, 32);
		editSearchPhrase.MaxLength = 30;
		editSearchPhrase.Name = "editSearchPhrase";
		editSearchPhrase.Size = new System.Drawing.Size(240, 21);
		editSearchPhrase.TabIndex = 0;
		editSearchPhrase.Text = "";
		// 
		// label1
		// 
		label1.Location = new System.Drawing.Point(8, 60);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(160, 16);
		label1.TabIndex = 4;
		label1.Text = "30 characters maximum";
		// 
		// buttonOK
		// 
		buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonOK.Location = new System.Drawing.Point(96, 88);
		buttonOK.Name = "buttonOK";
		buttonOK.Size = new System.Drawing.Size(64, 24);
		buttonOK.TabIndex = 1;
		buttonOK.Text = "OK";
		buttonOK.Click += new System.EventHandler(this.buttonOK_click);
		// 
		// buttonCancel
		// 
		buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonCancel.Location = new System.Drawing.Point(184, 88);
		buttonCancel.Name = "buttonCancel";
		buttonCancel.Size = new System.Drawing.Size(64, 24);
		buttonCancel.TabIndex = 2;
		buttonCancel.Text = "Cancel";
		// 
		// VO9_SearchWord
		// 
		this.AcceptButton = this.buttonOK;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.CancelButton = this.buttonCancel;
		this.ClientSize = new System.Drawing.Size(344, 124);
		this.Controls.Add(this.labelMessage);
		this.Controls.Add(this.editSearchPhrase);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.buttonOK);
		this.Controls.Add(this.buttonCancel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		this.Name = "VO9_SearchWord";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Search Descriptions For A Word";
		this.ResumeLayout(false);
	}
	#endregion
}
