/*
 * Starts the program: opens a current-user registry subkey for writing, then runs the main form;
 * any exception from either step shows a security-level stop message, with the error's text, instead.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

public partial class VO9_GUI : System.Windows.Forms.Form
{
	[STAThread]
	public static void Main(string[] args)
	{
		try 
		{
			RegistryKey RegAccess = Registry.CurrentUser.OpenSubKey("Software\\JUNK", true);
			Application.Run(new VO9_GUI(args));
		}
		catch ( System.Exception er0 )
		{
			MessageBox.Show("Your Security Level needs to be adjusted to run this Ixvovo Inventory program from a network drive.\n\n Please call Ixvovo Support (555) 010-0199 for assistance.\n\n" + er0.Message, "Your Microsoft .NET security level needs to be adjusted", MessageBoxButtons.OK, MessageBoxIcon.Stop);
		}
	}
}
