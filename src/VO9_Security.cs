using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Modal password prompt shown before a change when Setup asks for one. The dialog returns OK only
/// when the typed password matches, compared trimmed and upper case as VO9_Setup does.
/// </summary>
public class VO9_Security : System.Windows.Forms.Form
{
	internal System.Windows.Forms.Label labelMessage;
	internal System.Windows.Forms.Label labelPassword;
	internal System.Windows.Forms.TextBox editPassword;
	internal System.Windows.Forms.Button buttonOK;
	internal System.Windows.Forms.Button buttonCancel;
	internal string myPassword = "";
	internal System.ComponentModel.Container components = new System.ComponentModel.Container();

	public VO9_Security(string inPassword)
	{
		InitializeComponent();
		myPassword = (inPassword == null) ? "" : inPassword.Trim().ToUpper();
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
		if (editPassword.Text.Trim().ToUpper().Equals(myPassword))
		{
			DialogResult = DialogResult.OK;
		}
		else
		{
			MessageBox.Show("The password you typed is not correct.  Please type it again, or press Cancel to leave without making any changes.", "Wrong Password", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			// Mono leaves the closed box owned by this dialog, which the callers never Dispose; its
			// finalizer would then lay this dialog out with disposed fonts and end the program.
			foreach (Form box in OwnedForms)
			{
				RemoveOwnedForm(box);
			}
			editPassword.Text = "";
			editPassword.Focus();
		}
	}

	#region Windows Form Designer generated code
	private void InitializeComponent()
	{
		labelMessage = new System.Windows.Forms.Label();
		labelPassword = new System.Windows.Forms.Label();
		editPassword = new System.Windows.Forms.TextBox();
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
		labelMessage.Text = "A password is needed to make changes to your inventory.";
		// 
		// labelPassword
		// 
		labelPassword.Location = new System.Drawing.Point(8, 44);
		labelPassword.Name = "labelPassword";
		labelPassword.Size = new System.Drawing.Size(64, 16);
		labelPassword.TabIndex = 4;
		labelPassword.Text = "Password:";
		// 
		// editPassword
		// 
		editPassword.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		editPassword.Location = new System.Drawing.Point(80, 40);
		editPassword.MaxLength = 60;
		editPassword.Name = "editPassword";
		editPassword.PasswordChar = '*';
		editPassword.Size = new System.Drawing.Size(248, 21);
		editPassword.TabIndex = 0;
		editPassword.Text = "";
		// 
		// buttonOK
		// 
		buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
		buttonOK.Location = new System.Drawing.Point(96, 80);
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
		buttonCancel.Location = new System.Drawing.Point(184, 80);
		buttonCancel.Name = "buttonCancel";
		buttonCancel.Size = new System.Drawing.Size(64, 24);
		buttonCancel.TabIndex = 2;
		buttonCancel.Text = "Cancel";
		// 
		// VO9_Security
		// 
		this.AcceptButton = this.buttonOK;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.CancelButton = this.buttonCancel;
		this.ClientSize = new System.Drawing.Size(344, 116);
		this.Controls.Add(this.labelMessage);
		this.Controls.Add(this.labelPassword);
		this.Controls.Add(this.editPassword);
		this.Controls.Add(this.buttonOK);
		this.Controls.Add(this.buttonCancel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		this.Name = "VO9_Security";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Password";
		this.ResumeLayout(false);
	}
	#endregion
}
