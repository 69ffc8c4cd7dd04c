using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Text;

public class VO9_AboutGUI:System.Windows.Forms.Form {
	
	
	private System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	private System.Windows.Forms.TextBox textBoxLicenseInfo;
	private System.Windows.Forms.TextBox textBoxSerial;
	private System.Windows.Forms.TextBox textBoxInstallDate;
	private System.Windows.Forms.TextBox textBoxLicenseDate;
	private System.Windows.Forms.TextBox textBoxUnlockCode;
	private System.Windows.Forms.TextBox textBoxUnlockKey;
	private System.Windows.Forms.TextBox textBoxFolder;
	private System.Windows.Forms.TextBox textBoxMachineName;
	private System.Windows.Forms.TextBox textBoxUserName;
	private System.Windows.Forms.TextBox textBoxMACAddress;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.Label label9;
	private System.Windows.Forms.Label label10;
	
	private VO9_GUI myCaller;

    internal System.Windows.Forms.ListBox AboutListBox;
    internal System.Windows.Forms.PictureBox pictureBox2;
    internal System.Windows.Forms.Button HelpAboutButton;
	
	internal System.ComponentModel.Container components = new System.ComponentModel.Container();
	
	public VO9_AboutGUI(Object[] inStrings, Object[] inStrings2, string RandomString, VO9_GUI caller)
	{
		InitializeComponent();
		
		//Add any constructor code after InitializeComponent call
		myCaller = caller;
		
		AboutListBox.Items.Clear();
		AboutListBox.Items.AddRange(inStrings);
		
		textBoxLicenseInfo.Text = (string) inStrings2[1];
		textBoxSerial.Text      = (string) inStrings2[2];
		textBoxInstallDate.Text = (string) inStrings2[3];
		textBoxLicenseDate.Text = (string) inStrings2[4];
		textBoxUnlockCode.Text  = RandomString;
		textBoxUnlockKey.Text   = (string) inStrings2[6];
		textBoxFolder.Text      = (string) inStrings2[7];
		textBoxMachineName.Text = System.Environment.MachineName;
		textBoxUserName.Text    = System.Environment.UserName;
		textBoxMACAddress.Text  = GetMACAddress();
	}
	
    private string GetMACAddress() {
        string macAddress = string.Empty;
        long maxSpeed = -1;

        foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces()) {
            string tempMac = BitConverter.ToString(nic.GetPhysicalAddress().GetAddressBytes());
            if (nic.Speed > maxSpeed &&
                !string.IsNullOrEmpty(tempMac) && tempMac.Length >= 17)
            {
                maxSpeed = nic.Speed;
                macAddress = tempMac;
            }
        }

        return macAddress;
    }

	private int myHash(string inStr) {//Hashes the Unlock Code to get the Unlock Key.
		byte[] arr = ascii.GetBytes(inStr);
		int hash = 0;
		for (int i=0; i<inStr.Length; i++) {
			hash = hash*37+arr[i];
		}
		return hash;
	}
	
	private void labelUnlockCode_Click(object sender, System.EventArgs e) {
		if (textBoxUnlockKey.Text.Equals("1")) {
            textBoxUnlockCode.Enabled = true;
			return;
		}
		if (textBoxUnlockKey.Text.Equals("2") && textBoxUnlockCode.Enabled) {
			textBoxUnlockKey.Text = Convert.ToString(Math.Abs(myHash(textBoxUnlockCode.Text.Trim()))).Substring(0,6);
			return;
		}
		if (((textBoxUnlockKey.Text.Equals("3") && textBoxUnlockCode.Enabled))
		  || (textBoxUnlockKey.Text.Equals("P") && textBoxUnlockCode.Enabled)) {
		    textBoxUnlockKey.Text = Convert.ToString(Math.Abs(myHash(textBoxUnlockCode.Text.Trim()+"P"))).Substring(0,6);
			return;
		}
	}
	
	protected override void Dispose( bool disposing )
	{
		base.Dispose( disposing );
		if( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
	}
	
	private void HelpAboutButton_click(Object source, EventArgs e)
	{
		myCaller.HelpAboutCallBack(textBoxUnlockKey.Text.Trim());
		
		Dispose();
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VO9_AboutGUI));
		this.AboutListBox = new System.Windows.Forms.ListBox();
        this.HelpAboutButton = new System.Windows.Forms.Button();
		this.pictureBox2 = new System.Windows.Forms.PictureBox();
		this.textBoxLicenseInfo = new System.Windows.Forms.TextBox();
		this.textBoxSerial = new System.Windows.Forms.TextBox();
		this.textBoxInstallDate = new System.Windows.Forms.TextBox();
		this.textBoxLicenseDate = new System.Windows.Forms.TextBox();
		this.textBoxUnlockCode = new System.Windows.Forms.TextBox();
		this.textBoxUnlockKey = new System.Windows.Forms.TextBox();
		this.textBoxFolder = new System.Windows.Forms.TextBox();
		this.textBoxMachineName = new System.Windows.Forms.TextBox();
		this.textBoxUserName = new System.Windows.Forms.TextBox();
		this.textBoxMACAddress = new System.Windows.Forms.TextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.label5 = new System.Windows.Forms.Label();
		this.label6 = new System.Windows.Forms.Label();
		this.label7 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.label9 = new System.Windows.Forms.Label();
		this.label10 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
        this.SuspendLayout();
		// 
		// AboutListBox
		// 
        this.AboutListBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.AboutListBox.BackColor = System.Drawing.Color.White;
        this.AboutListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.AboutListBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.AboutListBox.ItemHeight = 14;
        this.AboutListBox.Location = new System.Drawing.Point(8, 182);
        this.AboutListBox.Name = "AboutListBox";
        this.AboutListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
        this.AboutListBox.Size = new System.Drawing.Size(432, 98);
        this.AboutListBox.TabIndex = 0;
        this.AboutListBox.TabStop = false;
		// 
		// HelpAboutButton
		// 
        this.HelpAboutButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.HelpAboutButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.HelpAboutButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.HelpAboutButton.Location = new System.Drawing.Point(194, 556);
        this.HelpAboutButton.Name = "HelpAboutButton";
        this.HelpAboutButton.Size = new System.Drawing.Size(75, 23);
        this.HelpAboutButton.TabIndex = 1;
        this.HelpAboutButton.Text = "OK";
        this.HelpAboutButton.Click += new System.EventHandler(this.HelpAboutButton_click);
		// 
		// pictureBox2
		// 
        this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
        this.pictureBox2.Location = new System.Drawing.Point(8, 8);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(432, 168);
        this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pictureBox2.TabIndex = 4;
        this.pictureBox2.TabStop = false;
		// 
		// textBoxLicenseInfo
		// 
        this.textBoxLicenseInfo.Enabled = false;
        this.textBoxLicenseInfo.Location = new System.Drawing.Point(194, 287);
        this.textBoxLicenseInfo.Name = "textBoxLicenseInfo";
        this.textBoxLicenseInfo.Size = new System.Drawing.Size(211, 20);
        this.textBoxLicenseInfo.TabIndex = 5;
		// 
		// textBoxSerial
		// 
        this.textBoxSerial.Enabled = false;
        this.textBoxSerial.Location = new System.Drawing.Point(194, 314);
        this.textBoxSerial.Name = "textBoxSerial";
        this.textBoxSerial.Size = new System.Drawing.Size(211, 20);
        this.textBoxSerial.TabIndex = 6;
		// 
		// textBoxInstallDate
		// 
        this.textBoxInstallDate.Enabled = false;
        this.textBoxInstallDate.Location = new System.Drawing.Point(194, 341);
        this.textBoxInstallDate.Name = "textBoxInstallDate";
        this.textBoxInstallDate.Size = new System.Drawing.Size(211, 20);
        this.textBoxInstallDate.TabIndex = 7;
		// 
		// textBoxLicenseDate
		// 
        this.textBoxLicenseDate.Enabled = false;
        this.textBoxLicenseDate.Location = new System.Drawing.Point(194, 368);
        this.textBoxLicenseDate.Name = "textBoxLicenseDate";
        this.textBoxLicenseDate.Size = new System.Drawing.Size(211, 20);
        this.textBoxLicenseDate.TabIndex = 8;
		// 
		// textBoxUnlockCode
		// 
        this.textBoxUnlockCode.Enabled = false;
        this.textBoxUnlockCode.Location = new System.Drawing.Point(194, 395);
        this.textBoxUnlockCode.Name = "textBoxUnlockCode";
        this.textBoxUnlockCode.Size = new System.Drawing.Size(211, 20);
        this.textBoxUnlockCode.TabIndex = 9;
		// 
		// textBoxUnlockKey
		// 
        this.textBoxUnlockKey.Location = new System.Drawing.Point(194, 422);
        this.textBoxUnlockKey.Name = "textBoxUnlockKey";
        this.textBoxUnlockKey.Size = new System.Drawing.Size(211, 20);
        this.textBoxUnlockKey.TabIndex = 10;
		// 
		// textBoxFolder
		// 
        this.textBoxFolder.Enabled = false;
        this.textBoxFolder.Location = new System.Drawing.Point(194, 449);
        this.textBoxFolder.Name = "textBoxFolder";
        this.textBoxFolder.Size = new System.Drawing.Size(211, 20);
        this.textBoxFolder.TabIndex = 11;
		// 
		// textBoxMachineName
		// 
        this.textBoxMachineName.Enabled = false;
        this.textBoxMachineName.Location = new System.Drawing.Point(194, 476);
        this.textBoxMachineName.Name = "textBoxMachineName";
        this.textBoxMachineName.Size = new System.Drawing.Size(211, 20);
        this.textBoxMachineName.TabIndex = 12;
		// 
		// textBoxUserName
		// 
        this.textBoxUserName.Enabled = false;
        this.textBoxUserName.Location = new System.Drawing.Point(194, 503);
        this.textBoxUserName.Name = "textBoxUserName";
        this.textBoxUserName.Size = new System.Drawing.Size(211, 20);
        this.textBoxUserName.TabIndex = 13;
		// 
		// textBoxMACAddress
		// 
        this.textBoxMACAddress.Enabled = false;
        this.textBoxMACAddress.Location = new System.Drawing.Point(194, 530);
        this.textBoxMACAddress.Name = "textBoxMACAddress";
        this.textBoxMACAddress.Size = new System.Drawing.Size(211, 20);
        this.textBoxMACAddress.TabIndex = 14;
		// 
		// label1
		// 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(54, 290);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(83, 13);
        this.label1.TabIndex = 15;
        this.label1.Text = "1.  License Info:";
		// 
		// label2
		// 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(54, 317);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(51, 13);
        this.label2.TabIndex = 16;
        this.label2.Text = "2.  Serial:";
		// 
		// label3
		// 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(54, 344);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(78, 13);
        this.label3.TabIndex = 17;
        this.label3.Text = "3.  Install Date:";
		// 
		// label4
		// 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(54, 371);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(88, 13);
        this.label4.TabIndex = 18;
        this.label4.Text = "4.  License Date:";
		// 
		// label5
		// 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(54, 398);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(87, 13);
        this.label5.TabIndex = 19;
        this.label5.Text = "5.  Unlock Code:";
        this.label5.Click += new System.EventHandler(this.labelUnlockCode_Click);
		// 
		// label6
		// 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(54, 425);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(80, 13);
        this.label6.TabIndex = 20;
        this.label6.Text = "6.  Unlock Key:";
		// 
		// label7
		// 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(54, 452);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(54, 13);
        this.label7.TabIndex = 21;
        this.label7.Text = "7.  Folder:";
		// 
		// label8
		// 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(54, 479);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(97, 13);
        this.label8.TabIndex = 22;
        this.label8.Text = "8:  Machine Name:";
		// 
		// label9
		// 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(54, 506);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(78, 13);
        this.label9.TabIndex = 23;
        this.label9.Text = "9.  User Name:";
		// 
		// label10
		// 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(54, 533);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(89, 13);
        this.label10.TabIndex = 24;
        this.label10.Text = "10.MAC Address:";
		// 
		// VO9_AboutGUI
		// 
        this.AcceptButton = this.HelpAboutButton;
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.BackColor = System.Drawing.Color.White;
        this.CancelButton = this.HelpAboutButton;
        this.ClientSize = new System.Drawing.Size(448, 585);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.label9);
        this.Controls.Add(this.label8);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.textBoxMACAddress);
        this.Controls.Add(this.textBoxUserName);
        this.Controls.Add(this.textBoxMachineName);
        this.Controls.Add(this.textBoxFolder);
        this.Controls.Add(this.textBoxUnlockKey);
        this.Controls.Add(this.textBoxUnlockCode);
        this.Controls.Add(this.textBoxLicenseDate);
        this.Controls.Add(this.textBoxInstallDate);
        this.Controls.Add(this.textBoxSerial);
        this.Controls.Add(this.textBoxLicenseInfo);
        this.Controls.Add(this.pictureBox2);
        this.Controls.Add(this.AboutListBox);
        this.Controls.Add(this.HelpAboutButton);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "VO9_AboutGUI";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "About Volvo Inventory Program";
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
