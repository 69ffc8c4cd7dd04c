/*
 * A settings form that loads stored program settings into two tabs of text boxes, check boxes and
 * radio buttons, checks each edit as focus leaves it, and writes everything back on save. The
 * first tab holds a data folder, file names, a printer, a company name, sound, colour and security
 * options. The second tab holds ten price ranges, each with a start value, multiplier, divisor and
 * flat amount, plus a minimum price and a rounding step. Every editable control starts disabled
 * until the typed password matches the stored one. The controls read from and write to static
 * members of VO9_Files, and the instance passed to the constructor is handed back only when the
 * setup is written. A hidden button bound to Enter moves focus field by field in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

/// <summary>
/// Summary description for VO9_Setup.
/// </summary>

public class VO9_Setup : System.Windows.Forms.Form
{
	/// <summary>
	/// The instance passed to the second constructor; its only use is as the argument to
	/// VO9_Files.writeSetup, because every value shown or saved goes through static VO9_Files
	/// members.
	/// </summary>
	internal VO9_Files myVO9_Files;
	internal TabControl tabControl1;
	internal TabPage tabPage1;
	internal TabPage tabPage2;
	internal Label labelPassword;
	internal TextBox editPassword;
	internal Label labelPricefile;
	internal Label labelSuperfile;
	internal Label labelAfterfile;
	internal Label labelInver;
	internal Label labelStockfile;
	internal Label labelPrintername;
	internal Label labelCompanyname;
	internal Label labelSounds;
	internal Label labelSoundticks;
	internal Label labelSoundHertz;
	internal Label labelShowdetails;
	internal Label labelBackground;
	internal Label labelText;
	internal Label labelAccent;
	internal Label labelSecurity;
	internal TextBox editPricefile;
	internal TextBox editSuperfile;
	internal TextBox editAfterfile;
	internal TextBox editInverfile;
	internal TextBox editStockfile;
	internal TextBox editPrintername;
	internal TextBox editCompanyname;
	internal CheckBox checkBoxSound;
	internal CheckBox checkBoxSoundticks;
	internal TextBox editSoundhertz;
	internal CheckBox checkBoxShowdetails;
	internal TextBox editBackground;
	internal TextBox editTextcolor;
	internal TextBox editAccentcolor;
	internal CheckBox checkBoxSecurity;
	internal Label labelCustom1;
	internal Label labelCustom2;
	internal RadioButton radioButtonCost;
	internal RadioButton radioButtonList;
	internal Label labelCustom3;
	internal Label labelCustom4;
	internal Label labelRange1;
	internal Label labelRange2;
	internal Label labelRange3;
	internal Label labelRange4;
	internal Label labelRange5;
	internal Label labelRange6;
	internal Label labelRange7;
	internal Label labelRange8;
	internal Label labelRange9;
	internal Label labelRange10;
	internal Label labelMinimum;
	internal Label labelRounding;
	/// <summary>
	/// Start value of each of the ten price ranges. Leaving edit1r to edit9r also refreshes the
	/// upper-bound box of the next range.
	/// </summary>
	internal TextBox edit1r;
	internal TextBox edit2r;
	internal TextBox edit3r;
	internal TextBox edit4r;
	internal TextBox edit5r;
	internal TextBox edit6r;
	internal TextBox edit7r;
	internal TextBox edit8r;
	internal TextBox edit9r;
	internal TextBox edit10r;
	internal TextBox editMinimum;
	internal TextBox editRounding;
	internal Button buttonQuit;
	internal Label labelRange1to;
	internal Label labelRange2to;
	internal Label labelRange3to;
	internal Label labelRange4to;
	internal Label labelRange5to;
	internal Label labelRange6to;
	internal Label labelRange7to;
	internal Label labelRange8to;
	internal Label labelRange9to;
	internal Label labelRange10to;
	internal Label labelRange1Multiply;
	/// <summary>
	/// Read-only upper bounds for ranges 2 to 10, filled from the previous range's start minus
	/// 0.01. They are disabled and have no tab stop, so only code writes them. Range 1 has none and
	/// shows "and up" instead.
	/// </summary>
	internal TextBox edit2t;
	internal TextBox edit3t;
	internal TextBox edit4t;
	internal TextBox edit5t;
	internal TextBox edit6t;
	internal TextBox edit7t;
	internal TextBox edit8t;
	internal TextBox edit9t;
	internal TextBox edit10t;
	internal Button buttonSave;
	internal Label labelRange2Multiply;
	internal Label labelRange3Multiply;
	internal Label labelRange4Multiply;
	internal Label labelRange5Multiply;
	internal Label labelRange6Multiply;
	internal Label labelRange7Multiply;
	internal Label labelRange8Multiply;
	internal Label labelRange9Multiply;
	internal Label labelRange10Multiply;
	/// <summary>
	/// Multiplier for each range, shown before the "/" label.
	/// </summary>
	internal TextBox edit1n;
	internal TextBox edit2n;
	internal TextBox edit3n;
	internal TextBox edit4n;
	internal TextBox edit5n;
	internal TextBox edit6n;
	internal TextBox edit7n;
	internal TextBox edit8n;
	internal TextBox edit9n;
	internal TextBox edit10n;
	internal Label label1d;
	internal Label label2d;
	internal Label label3d;
	internal Label label4d;
	internal Label label5d;
	internal Label label6d;
	internal Label label7d;
	internal Label label8d;
	internal Label label9d;
	internal Label label10d;
	internal Label labelCustom6;
	internal Label labelCustom7;
	internal Button buttonIxvovo;
	/// <summary>
	/// Divisor for each range, shown after the "/" label.
	/// </summary>
	internal TextBox edit1d;
	internal TextBox edit2d;
	internal TextBox edit3d;
	internal TextBox edit4d;
	internal TextBox edit5d;
	internal TextBox edit6d;
	internal TextBox edit7d;
	internal TextBox edit8d;
	internal TextBox edit9d;
	internal TextBox edit10d;
	internal Button buttonRetail;
	internal Label label1p;
	internal Label label2p;
	internal Label label3p;
	internal Label label4p;
	internal Label label5p;
	internal Label label6p;
	internal Label label7p;
	internal Label label8p;
	internal Label label9p;
	internal Label label10p;
	internal Label labelCustom5;
	/// <summary>
	/// Flat amount for each range, shown after the ", plus" label.
	/// </summary>
	internal TextBox edit1p;
	internal TextBox edit2p;
	internal TextBox edit3p;
	internal TextBox edit4p;
	internal TextBox edit5p;
	internal TextBox edit6p;
	internal TextBox edit7p;
	internal TextBox edit8p;
	internal TextBox edit9p;
	internal TextBox edit10p;
	/// <summary>
	/// Zero-size button set as the form's AcceptButton, so pressing Enter runs button1_click to
	/// move to the next field instead of submitting anything.
	/// </summary>
	internal Button button1;
	internal Label labelFolder;
	/// <summary>
	/// Disabled display-only copy of the password box that has no mask character;
	/// labelPassword_click toggles whether it is visible.
	/// </summary>
	internal TextBox editPassword2;
	internal TextBox editFolder;
	/// <summary>
	/// Holds designer components so Dispose can release them together.
	/// </summary>
	internal System.ComponentModel.Container components = new System.ComponentModel.Container();

	/// <summary>
	/// Used by main; it builds the controls but loads no stored values, so every field stays empty
	/// and myVO9_Files stays null.
	/// </summary>
	public VO9_Setup()
	{
		// Required for Windows Form Designer support
		InitializeComponent();
	}

	/// <summary>
	/// Fills every control from the static settings, then shows the form with focus on the password
	/// box. All fields stay disabled until passwordEntered unlocks them.
	/// </summary>
	public VO9_Setup(VO9_Files inVO9_Files)
	{
		// Required for Windows Form Designer support
		InitializeComponent();

		// Kept only so buttonSave_click can pass it to writeSetup.
		myVO9_Files = inVO9_Files;

		// display custom prices
		editFolder.Text = VO9_Files.Directory;
		// Each file name is shown as stored. The folder and names are joined later without a
		// separator, so the folder text has to end with its own separator for the saved paths to
		// land inside it.
		editPricefile.Text = VO9_Files.PriceName;
		editSuperfile.Text = VO9_Files.SuperName;
		editAfterfile.Text = VO9_Files.AfterName;
		editInverfile.Text = VO9_Files.InverName;
		editStockfile.Text = VO9_Files.StockName;
		editPrintername.Text = VO9_Files.PrintName;
		// Trimmed on load, and trimmed the same way when restored in editCompanyname_leave, so the
		// box never starts with padding from the stored value.
		editCompanyname.Text = VO9_Files.CompanyName.Trim();
		checkBoxSound.Checked = VO9_Files.Sounds;
		checkBoxSoundticks.Checked = VO9_Files.SoundTicks;
		// Numeric settings are shown through Convert.ToString. They go back as text to the
		// matching setters, which do their own conversion.
		editSoundhertz.Text = Convert.ToString(VO9_Files.getHertz());
		checkBoxShowdetails.Checked = VO9_Files.Details;
		// The three colour values are shown as raw numbers in plain text boxes, with no colour
		// picker or range check on this form.
		editTextcolor.Text = Convert.ToString(VO9_Files.getColor());
		editBackground.Text = Convert.ToString(VO9_Files.getBackg());
		editAccentcolor.Text = Convert.ToString(VO9_Files.getAccentColor());
		// The stored security flag is a character, and only 'Y' counts as on. setSecurity receives
		// a bool on save.
		checkBoxSecurity.Checked = VO9_Files.getSecurity() == 'Y';
		// Setting the two radio buttons raises their CheckedChanged handlers. Only the handler of
		// the checked button acts, so the ten multiply labels end up reading "cost" or "list" to
		// match the stored mode.
		radioButtonCost.Checked = !VO9_Files.ListBased;
		radioButtonList.Checked = VO9_Files.ListBased;

		// Calling edit1r_leave right after loading each range start formats it and fills the next
		// range's upper-bound box. Without the call, edit2t to edit10t would stay blank until the
		// user left each start box.
		edit1r.Text = FloatWtoString(2, VO9_Files.getCustomR(0));
		edit1r_leave();
		edit1n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(0));
		edit1d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(0));
		edit1p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(0));
		edit2r.Text = FloatWtoString(2, VO9_Files.getCustomR(1));
		edit2r_leave();
		edit2n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(1));
		edit2d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(1));
		edit2p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(1));
		edit3r.Text = FloatWtoString(2, VO9_Files.getCustomR(2));
		edit3r_leave();
		edit3n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(2));
		edit3d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(2));
		edit3p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(2));
		edit4r.Text = FloatWtoString(2, VO9_Files.getCustomR(3));
		edit4r_leave();
		edit4n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(3));
		edit4d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(3));
		edit4p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(3));
		edit5r.Text = FloatWtoString(2, VO9_Files.getCustomR(4));
		edit5r_leave();
		edit5n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(4));
		edit5d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(4));
		edit5p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(4));
		edit6r.Text = FloatWtoString(2, VO9_Files.getCustomR(5));
		edit6r_leave();
		edit6n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(5));
		edit6d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(5));
		edit6p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(5));
		edit7r.Text = FloatWtoString(2, VO9_Files.getCustomR(6));
		edit7r_leave();
		edit7n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(6));
		edit7d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(6));
		edit7p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(6));
		edit8r.Text = FloatWtoString(2, VO9_Files.getCustomR(7));
		edit8r_leave();
		edit8n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(7));
		edit8d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(7));
		edit8p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(7));
		edit9r.Text = FloatWtoString(2, VO9_Files.getCustomR(8));
		edit9r_leave();
		edit9n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(8));
		edit9d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(8));
		edit9p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(8));
		// Range 10 gets no follow-on call because no range comes after it to take an upper bound.
		edit10r.Text = FloatWtoString(2, VO9_Files.getCustomR(9));
		edit10n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(9));
		edit10d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(9));
		edit10p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(9));
		// The minimum and rounding values use the same two-decimal format as the prices.
		editMinimum.Text = FloatWtoString(2, VO9_Files.getMinimumPrice());
		editRounding.Text = FloatWtoString(2, VO9_Files.getRoundCents());

		// Shows the form without blocking. The constructor returns while the form stays open, and
		// buttonSave_click or buttonQuit_click later disposes it.
		this.Show();
		// Focus goes to the only control enabled at start, so the first Leave event the user
		// triggers is the password check.
		editPassword.Focus();

	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// Disposes the base form first and then the components container, but only on an explicit
		// Dispose and not from a finalizer.
		base.Dispose(disposing);
		if( disposing )
		{
			if( components != null )
				components.Dispose();
		}
	}

	/// <summary>
	/// Formats a float as text with exactly two decimals in the current culture. For example, 12.5
	/// gives "12.50" and 3.456 gives "3.46". The ",1" alignment only sets a minimum width of one
	/// character.
	/// </summary>
	public virtual string FloatWtoString(int inDig, float inFloat)
	{
		return string.Format("{0,1:F2}", inFloat);
	}

	/// <summary>
	/// Unlocks the form when the typed password matches the stored one, ignoring case. Nothing here
	/// disables controls again, so once unlocked the form stays unlocked. buttonSave.Enabled then
	/// acts as the unlocked flag that editPassword_leave and labelPassword_click test.
	/// </summary>
	public virtual void passwordEntered()
	{
		// Both sides are uppercased, so "abc" matches a stored "ABC". editPassword_leave has
		// already trimmed and uppercased the typed text before this call.
		if (editPassword.Text.ToUpper().Equals(VO9_Files.Password.ToUpper()))
		{
			// Enabling must happen before any Focus call moves into these fields, because a
			// disabled control does not take focus.
			editFolder.Enabled = true;
			editPricefile.Enabled = true;
			editSuperfile.Enabled = true;
			editAfterfile.Enabled = true;
			editInverfile.Enabled = true;
			editStockfile.Enabled = true;
			editPrintername.Enabled = true;
			editCompanyname.Enabled = true;
			checkBoxSound.Enabled = true;
			checkBoxSoundticks.Enabled = true;
			editSoundhertz.Enabled = true;
			checkBoxShowdetails.Enabled = true;
			editTextcolor.Enabled = true;
			editBackground.Enabled = true;
			editAccentcolor.Enabled = true;
			checkBoxSecurity.Enabled = true;
			radioButtonCost.Enabled = true;
			radioButtonList.Enabled = true;
			edit1r.Enabled = true;
			edit1n.Enabled = true;
			edit1d.Enabled = true;
			edit1p.Enabled = true;
			edit2r.Enabled = true;
			edit2n.Enabled = true;
			edit2d.Enabled = true;
			edit2p.Enabled = true;
			edit3r.Enabled = true;
			edit3n.Enabled = true;
			edit3d.Enabled = true;
			edit3p.Enabled = true;
			edit4r.Enabled = true;
			edit4n.Enabled = true;
			edit4d.Enabled = true;
			edit4p.Enabled = true;
			edit5r.Enabled = true;
			edit5n.Enabled = true;
			edit5d.Enabled = true;
			edit5p.Enabled = true;
			edit6r.Enabled = true;
			edit6n.Enabled = true;
			edit6d.Enabled = true;
			edit6p.Enabled = true;
			edit7r.Enabled = true;
			edit7n.Enabled = true;
			edit7d.Enabled = true;
			edit7p.Enabled = true;
			edit8r.Enabled = true;
			edit8n.Enabled = true;
			edit8d.Enabled = true;
			edit8p.Enabled = true;
			edit9r.Enabled = true;
			edit9n.Enabled = true;
			edit9d.Enabled = true;
			edit9p.Enabled = true;
			edit10r.Enabled = true;
			edit10n.Enabled = true;
			edit10d.Enabled = true;
			edit10p.Enabled = true;
			editMinimum.Enabled = true;
			editRounding.Enabled = true;
			// The Save button and both preset buttons are enabled last, together with the inputs,
			// so no save or preset can run while the inputs are still locked.
			buttonSave.Enabled = true;
			buttonRetail.Enabled = true;
			buttonIxvovo.Enabled = true;
		}
		else {
			// On a mismatch, the typed text is copied into the hidden unmasked box, where clicking
			// the password label reveals it.
			editPassword2.Text = editPassword.Text;
		}
	}

	/// <summary>
	/// Runs when focus leaves the password box. A value over 60 characters is rejected. Any other
	/// value is trimmed, uppercased and checked.
	/// </summary>
	private void editPassword_leave(object source, System.EventArgs e)
	{
		int intYN;
		// The 60-character limit is checked on the untrimmed text, so surrounding spaces count
		// toward it.
		if (editPassword.Text.Length > 60)
		{
			// Answering Yes puts back a previous value, and answering No returns focus to the box
			// so the user can shorten it.
			intYN = (int)MessageBox.Show("The password you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				// "Previous value" depends on the unlock state: the stored password once the form
				// is unlocked, and an empty box before that, so a locked form never shows the
				// stored password.
				editPassword.Text = buttonSave.Enabled ? VO9_Files.Password : "";
			}
			else
			{
				editPassword.Focus();
			}
		}
		else
		{
			// Uppercasing here also decides the case saved by buttonSave_click, because the box
			// text is what gets written to VO9_Files.Password.
			editPassword.Text = editPassword.Text.Trim().ToUpper();
			// This check can run twice on a single Enter press: once from button1_click and again
			// from this Leave handler when focus moves on. Both runs give the same result.
			passwordEntered();
		}
	}

	/// <summary>
	/// Runs when focus leaves the folder box. It rejects a folder that does not exist on disk and
	/// warns when the folder differs from the one in use.
	/// </summary>
	private void editFolder_leave(object source, System.EventArgs e)
	{
		int intYN;
		// System.IO.Directory is checked on the trimmed text. An empty box is not an existing
		// directory, so it also takes the rejection path.
		if (!Directory.Exists(editFolder.Text.Trim()))
		{
			// Answering Yes restores the stored folder, and answering No keeps the bad text but
			// returns focus for another edit.
			intYN = (int)MessageBox.Show("The folder name you typed does not exist. \n\nIf you are trying access a backup folder, please create the backup folder first and then change your folder setting second.  \n\nIf you are trying to access a folder on a network drive,please map the network drive first and then change your folder setting second.  \n\nDo you want your folder setting changed back to the previous value?", "Folder does not exist",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				editFolder.Text = VO9_Files.Directory;
			}
			else
			{
				editFolder.Focus();
			}
		} else
		{
			// The comparison ignores surrounding spaces. If only the padding differs, no warning
			// is shown and the text is left untrimmed.
			if (editFolder.Text.Trim() != VO9_Files.Directory.Trim())
			{
				// This is a warning only. The new folder is not applied until Save, and windows
				// that are already open keep whatever data they loaded.
				MessageBox.Show("Any windows you currently have open have data from the old folder. \n\nAny work you do after you save your setup changes will use the new folder.\n\nPlease close any open windows before you save these setup changes.","Please close any open windows", MessageBoxButtons.OK);
				// Trimming happens after the warning so the value saved later has no padding.
				editFolder.Text = editFolder.Text.Trim();
			}
		}
	}

	/// <summary>
	/// Checks the price file name when focus leaves it. The pattern here repeats for the Super,
	/// After, Inver, Stock and printer boxes: text longer than 60 characters prompts a restore from
	/// the stored name or a return to the box, and shorter text is trimmed.
	/// </summary>
	private void editPricefile_leave(object source, System.EventArgs e)
	{
		int intYN;
		// The limit is measured before trimming, so a 58-character name with three trailing spaces
		// is rejected at 61.
		if (editPricefile.Text.Length > 60)
		{
			intYN = (int)MessageBox.Show("The price file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				editPricefile.Text = VO9_Files.PriceName;
			}
			else
			{
				editPricefile.Focus();
			}
		}
		else
		{
			// Trimming here means the name joined to the folder in buttonSave_click carries no
			// stray spaces.
			editPricefile.Text = editPricefile.Text.Trim();
		}
	}

	private void editSuperfile_leave(object source, System.EventArgs e)
	{
		int intYN;
		if (editSuperfile.Text.Length > 60)
		{
			intYN = (int)MessageBox.Show("The Super file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				editSuperfile.Text = VO9_Files.SuperName;
			}
			else
			{
				editSuperfile.Focus();
			}
		}
		else
		{
			editSuperfile.Text = editSuperfile.Text.Trim();
		}
	}

	private void editAfterfile_leave(object source, System.EventArgs e)
	{
		int intYN;
		if (editAfterfile.Text.Length > 60)
		{
			intYN = (int)MessageBox.Show("The After file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				editAfterfile.Text = VO9_Files.AfterName;
			}
			else
			{
				editAfterfile.Focus();
			}
		}
		else
		{
			editAfterfile.Text = editAfterfile.Text.Trim();
		}
	}

	private void editInverfile_leave(object source, System.EventArgs e)
	{
		int intYN;
		if (editInverfile.Text.Length > 60)
		{
			intYN = (int)MessageBox.Show("The Inver file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				editInverfile.Text = VO9_Files.InverName;
			}
			else
			{
				editInverfile.Focus();
			}
		}
		else
		{
			editInverfile.Text = editInverfile.Text.Trim();
		}
	}

	private void editStockfile_leave(object source, System.EventArgs e)
	{
		int intYN;
		if (editStockfile.Text.Length > 60)
		{
			intYN = (int)MessageBox.Show("The Stock file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				editStockfile.Text = VO9_Files.StockName;
			}
			else
			{
				editStockfile.Focus();
			}
		}
		else
		{
			editStockfile.Text = editStockfile.Text.Trim();
		}
	}

	private void editPrintername_leave(object source, System.EventArgs e)
	{
		int intYN;
		if (editPrintername.Text.Length > 60)
		{
			intYN = (int)MessageBox.Show("The Printer name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				editPrintername.Text = VO9_Files.PrintName;
			}
			else
			{
				editPrintername.Focus();
			}
		}
		else
		{
			editPrintername.Text = editPrintername.Text.Trim();
		}
	}

	/// <summary>
	/// Same check as the file-name boxes, but with an 80-character limit for the company name.
	/// </summary>
	private void editCompanyname_leave(object source, System.EventArgs e)
	{
		int intYN;
		// As with the other boxes, the length is measured before trimming.
		if (editCompanyname.Text.Length > 80)
		{
			intYN = (int)MessageBox.Show("The Company name you typed is longer than 80 characters.  Do you want it changed to the previous value?", "Company Name Too Long",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				editCompanyname.Text = VO9_Files.CompanyName.Trim();
			}
			else
			{
				editCompanyname.Focus();
			}
		}
		else
		{
			editCompanyname.Text = editCompanyname.Text.Trim();
		}
	}

	/// <summary>
	/// Formats the range 1 start to two decimals and derives the range 2 upper bound from it. The
	/// constructor calls this directly, and the Leave wrapper below calls it when focus leaves the
	/// box.
	/// </summary>
	private void edit1r_leave()
	{
		try {
			// Parsing and reformatting turns typed text such as "100" into "100.00", so every
			// start value is saved in one form.
			edit1r.Text = FloatWtoString(2, float.Parse(edit1r.Text));
			// The next range ends one cent below this range's start, so ranges do not overlap. For
			// example, 100.01 gives edit2t "100.00". The upper-bound box is recomputed from the
			// freshly formatted text.
			edit2t.Text = FloatWtoString(2, float.Parse(edit1r.Text)-0.01f);
		} catch(FormatException){
			int intYN;
			// Answering Yes restores the stored range 1 start and leaves edit2t as it was.
			// Answering No returns focus so the user can retype.
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				// The restore uses the stored value, not the last good text typed, so earlier
				// unsaved edits to this box are also undone.
				edit1r.Text = FloatWtoString(2, VO9_Files.getCustomR(0));
			}
			else
			{
				edit1r.Focus();
			}
		}
	}

	/// <summary>
	/// Event-handler form of edit1r_leave, so the constructor and the preset buttons can reuse the
	/// same logic without event arguments.
	/// </summary>
	private void edit1r_leave(object source, System.EventArgs e)
	{
		edit1r_leave();
	}

	/// <summary>
	/// Reformats the range 1 multiplier. The pattern repeats for every multiplier, divisor and flat
	/// box: parse, reformat to two decimals, and on bad input offer the stored value or return
	/// focus.
	/// </summary>
	private void edit1n_leave(object source, System.EventArgs e)
	{
		try {
			// The inDig argument of 1 makes no difference to the output: FloatWtoString still
			// writes two decimals, so "110" becomes "110.00".
			edit1n.Text = FloatWtoString(1, float.Parse(edit1n.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				// The restore reads index 0 of the stored multipliers. Each range N box uses index
				// N-1.
				edit1n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(0));
			}
			else
			{
				edit1n.Focus();
			}
		}
	}

	/// <summary>
	/// Range 1 divisor. It gets the same parse and reformat as the multiplier box, with no check
	/// that the value is non-zero.
	/// </summary>
	private void edit1d_leave(object source, System.EventArgs e)
	{
		try {
			// A divisor of "100" is shown as "100.00", which matches the text the Retail preset
			// writes directly.
			edit1d.Text = FloatWtoString(1, float.Parse(edit1d.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit1d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(0));
			}
			else
			{
				edit1d.Focus();
			}
		}
	}

	/// <summary>
	/// Range 1 flat amount, with the price wording in its error prompt instead of the number
	/// wording.
	/// </summary>
	private void edit1p_leave(object source, System.EventArgs e)
	{
		try {
			// A typed "10" becomes "10.00", matching what the Ixvovo preset writes for range 1.
			edit1p.Text = FloatWtoString(2, float.Parse(edit1p.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit1p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(0));
			}
			else
			{
				edit1p.Focus();
			}
		}
	}

	/// <summary>
	/// Range 2 start. It is formatted the same way as range 1 and feeds the range 3 upper bound in
	/// edit3t.
	/// </summary>
	private void edit2r_leave()
	{
		try {
			edit2r.Text = FloatWtoString(2, float.Parse(edit2r.Text));
			// For example, a range 2 start of 10.01 makes edit3t show "10.00".
			edit3t.Text = FloatWtoString(2, float.Parse(edit2r.Text)-0.01f);
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit2r.Text = FloatWtoString(2, VO9_Files.getCustomR(1));
			}
			else
			{
				edit2r.Focus();
			}
		}
	}

	private void edit2r_leave(object source, System.EventArgs e)
	{
		edit2r_leave();
	}

	private void edit2n_leave(object source, System.EventArgs e)
	{
		try {
			edit2n.Text = FloatWtoString(1, float.Parse(edit2n.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit2n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(1));
			}
			else
			{
				edit2n.Focus();
			}
		}
	}

	private void edit2d_leave(object source, System.EventArgs e)
	{
		try {
			edit2d.Text = FloatWtoString(1, float.Parse(edit2d.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit2d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(1));
			}
			else
			{
				edit2d.Focus();
			}
		}
	}

	private void edit2p_leave(object source, System.EventArgs e)
	{
		try {
			edit2p.Text = FloatWtoString(2, float.Parse(edit2p.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit2p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(1));
			}
			else
			{
				edit2p.Focus();
			}
		}
	}

	/// <summary>
	/// Range 3 start, which feeds the range 4 upper bound.
	/// </summary>
	private void edit3r_leave()
	{
		try {
			edit3r.Text = FloatWtoString(2, float.Parse(edit3r.Text));
			// If range 3 starts at 0.01, as after the Retail preset, edit4t shows "0.00".
			edit4t.Text = FloatWtoString(2, float.Parse(edit3r.Text)-0.01f);
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit3r.Text = FloatWtoString(2, VO9_Files.getCustomR(2));
			}
			else
			{
				edit3r.Focus();
			}
		}
	}

	private void edit3r_leave(object source, System.EventArgs e)
	{
		edit3r_leave();
	}

	private void edit3n_leave(object source, System.EventArgs e)
	{
		try {
			edit3n.Text = FloatWtoString(1, float.Parse(edit3n.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit3n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(2));
			}
			else
			{
				edit3n.Focus();
			}
		}
	}

	private void edit3d_leave(object source, System.EventArgs e)
	{
		try {
			edit3d.Text = FloatWtoString(1, float.Parse(edit3d.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit3d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(2));
			}
			else
			{
				edit3d.Focus();
			}
		}
	}

	private void edit3p_leave(object source, System.EventArgs e)
	{
		try {
			edit3p.Text = FloatWtoString(2, float.Parse(edit3p.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit3p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(2));
			}
			else
			{
				edit3p.Focus();
			}
		}
	}

	private void edit4r_leave()
	{
		try {
			edit4r.Text = FloatWtoString(2, float.Parse(edit4r.Text));
			edit5t.Text = FloatWtoString(2, float.Parse(edit4r.Text)-0.01f);
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit4r.Text = FloatWtoString(2, VO9_Files.getCustomR(3));
			}
			else
			{
				edit4r.Focus();
			}
		}
	}

	private void edit4r_leave(object source, System.EventArgs e)
	{
		edit4r_leave();
	}

	private void edit4n_leave(object source, System.EventArgs e)
	{
		try {
			edit4n.Text = FloatWtoString(1, float.Parse(edit4n.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit4n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(3));
			}
			else
			{
				edit4n.Focus();
			}
		}
	}

	private void edit4d_leave(object source, System.EventArgs e)
	{
		try {
			edit4d.Text = FloatWtoString(1, float.Parse(edit4d.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit4d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(3));
			}
			else
			{
				edit4d.Focus();
			}
		}
	}

	private void edit4p_leave(object source, System.EventArgs e)
	{
		try {
			edit4p.Text = FloatWtoString(2, float.Parse(edit4p.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit4p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(3));
			}
			else
			{
				edit4p.Focus();
			}
		}
	}

	private void edit5r_leave()
	{
		try {
			edit5r.Text = FloatWtoString(2, float.Parse(edit5r.Text));
			edit6t.Text = FloatWtoString(2, float.Parse(edit5r.Text)-0.01f);
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit5r.Text = FloatWtoString(2, VO9_Files.getCustomR(4));
			}
			else
			{
				edit5r.Focus();
			}
		}
	}

	private void edit5r_leave(object source, System.EventArgs e)
	{
		edit5r_leave();
	}

	private void edit5n_leave(object source, System.EventArgs e)
	{
		try {
			edit5n.Text = FloatWtoString(1, float.Parse(edit5n.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit5n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(4));
			}
			else
			{
				edit5n.Focus();
			}
		}
	}

	private void edit5d_leave(object source, System.EventArgs e)
	{
		try {
			edit5d.Text = FloatWtoString(1, float.Parse(edit5d.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit5d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(4));
			}
			else
			{
				edit5d.Focus();
			}
		}
	}

	private void edit5p_leave(object source, System.EventArgs e)
	{
		try {
			edit5p.Text = FloatWtoString(2, float.Parse(edit5p.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit5p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(4));
			}
			else
			{
				edit5p.Focus();
			}
		}
	}

	private void edit6r_leave()
	{
		try {
			edit6r.Text = FloatWtoString(2, float.Parse(edit6r.Text));
			edit7t.Text = FloatWtoString(2, float.Parse(edit6r.Text)-0.01f);
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit6r.Text = FloatWtoString(2, VO9_Files.getCustomR(5));
			}
			else
			{
				edit6r.Focus();
			}
		}
	}

	private void edit6r_leave(object source, System.EventArgs e)
	{
		edit6r_leave();
	}

	private void edit6n_leave(object source, System.EventArgs e)
	{
		try {
			edit6n.Text = FloatWtoString(1, float.Parse(edit6n.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit6n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(5));
			}
			else
			{
				edit6n.Focus();
			}
		}
	}

	private void edit6d_leave(object source, System.EventArgs e)
	{
		try {
			edit6d.Text = FloatWtoString(1, float.Parse(edit6d.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit6d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(5));
			}
			else
			{
				edit6d.Focus();
			}
		}
	}

	private void edit6p_leave(object source, System.EventArgs e)
	{
		try {
			edit6p.Text = FloatWtoString(2, float.Parse(edit6p.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit6p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(5));
			}
			else
			{
				edit6p.Focus();
			}
		}
	}

	private void edit7r_leave()
	{
		try {
			edit7r.Text = FloatWtoString(2, float.Parse(edit7r.Text));
			edit8t.Text = FloatWtoString(2, float.Parse(edit7r.Text)-0.01f);
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit7r.Text = FloatWtoString(2, VO9_Files.getCustomR(6));
			}
			else
			{
				edit7r.Focus();
			}
		}
	}

	private void edit7r_leave(object source, System.EventArgs e)
	{
		edit7r_leave();
	}

	private void edit7n_leave(object source, System.EventArgs e)
	{
		try {
			edit7n.Text = FloatWtoString(1, float.Parse(edit7n.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit7n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(6));
			}
			else
			{
				edit7n.Focus();
			}
		}
	}

	private void edit7d_leave(object source, System.EventArgs e)
	{
		try {
			edit7d.Text = FloatWtoString(1, float.Parse(edit7d.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit7d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(6));
			}
			else
			{
				edit7d.Focus();
			}
		}
	}

	private void edit7p_leave(object source, System.EventArgs e)
	{
		try {
			edit7p.Text = FloatWtoString(2, float.Parse(edit7p.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit7p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(6));
			}
			else
			{
				edit7p.Focus();
			}
		}
	}

	private void edit8r_leave()
	{
		try {
			edit8r.Text = FloatWtoString(2, float.Parse(edit8r.Text));
			edit9t.Text = FloatWtoString(2, float.Parse(edit8r.Text)-0.01f);
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit8r.Text = FloatWtoString(2, VO9_Files.getCustomR(7));
			}
			else
			{
				edit8r.Focus();
			}
		}
	}

	private void edit8r_leave(object source, System.EventArgs e)
	{
		edit8r_leave();
	}

	private void edit8n_leave(object source, System.EventArgs e)
	{
		try {
			edit8n.Text = FloatWtoString(1, float.Parse(edit8n.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit8n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(7));
			}
			else
			{
				edit8n.Focus();
			}
		}
	}

	private void edit8d_leave(object source, System.EventArgs e)
	{
		try {
			edit8d.Text = FloatWtoString(1, float.Parse(edit8d.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit8d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(7));
			}
			else
			{
				edit8d.Focus();
			}
		}
	}

	private void edit8p_leave(object source, System.EventArgs e)
	{
		try {
			edit8p.Text = FloatWtoString(2, float.Parse(edit8p.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit8p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(7));
			}
			else
			{
				edit8p.Focus();
			}
		}
	}

	/// <summary>
	/// Range 9 start, the last range with a follow-on box: it fills edit10t.
	/// </summary>
	private void edit9r_leave()
	{
		try {
			edit9r.Text = FloatWtoString(2, float.Parse(edit9r.Text));
			// edit10t receives this range's start minus 0.01, the same rule as the earlier ranges.
			edit10t.Text = FloatWtoString(2, float.Parse(edit9r.Text)-0.01f);
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit9r.Text = FloatWtoString(2, VO9_Files.getCustomR(8));
			}
			else
			{
				edit9r.Focus();
			}
		}
	}

	private void edit9r_leave(object source, System.EventArgs e)
	{
		edit9r_leave();
	}

	private void edit9n_leave(object source, System.EventArgs e)
	{
		try {
			edit9n.Text = FloatWtoString(1, float.Parse(edit9n.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit9n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(8));
			}
			else
			{
				edit9n.Focus();
			}
		}
	}

	private void edit9d_leave(object source, System.EventArgs e)
	{
		try {
			edit9d.Text = FloatWtoString(1, float.Parse(edit9d.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit9d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(8));
			}
			else
			{
				edit9d.Focus();
			}
		}
	}

	private void edit9p_leave(object source, System.EventArgs e)
	{
		try {
			edit9p.Text = FloatWtoString(2, float.Parse(edit9p.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit9p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(8));
			}
			else
			{
				edit9p.Focus();
			}
		}
	}

	/// <summary>
	/// Range 10 start. It only reformats, because no eleventh range needs an upper bound.
	/// </summary>
	private void edit10r_leave()
	{
		try {
			// Even with no follow-on box, the two-decimal form is still applied before saving.
			edit10r.Text = FloatWtoString(2, float.Parse(edit10r.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit10r.Text = FloatWtoString(2, VO9_Files.getCustomR(9));
			}
			else
			{
				edit10r.Focus();
			}
		}
	}

	/// <summary>
	/// Leave wrapper for range 10, kept in the same shape as the other nine.
	/// </summary>
	private void edit10r_leave(object source, System.EventArgs e)
	{
		edit10r_leave();
	}

	private void edit10n_leave(object source, System.EventArgs e)
	{
		try {
			edit10n.Text = FloatWtoString(1, float.Parse(edit10n.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit10n.Text = FloatWtoString(1, VO9_Files.getCustomPercent(9));
			}
			else
			{
				edit10n.Focus();
			}
		}
	}

	private void edit10d_leave(object source, System.EventArgs e)
	{
		try {
			edit10d.Text = FloatWtoString(1, float.Parse(edit10d.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit10d.Text = FloatWtoString(1, VO9_Files.getCustomDivisor(9));
			}
			else
			{
				edit10d.Focus();
			}
		}
	}

	private void edit10p_leave(object source, System.EventArgs e)
	{
		try {
			edit10p.Text = FloatWtoString(2, float.Parse(edit10p.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				edit10p.Text = FloatWtoString(2, VO9_Files.getCustomFlat(9));
			}
			else
			{
				edit10p.Focus();
			}
		}
	}

	/// <summary>
	/// Minimum price box, with the same parse, reformat and restore pattern as the prices. The
	/// restore comes from the stored minimum.
	/// </summary>
	private void editMinimum_leave(object source, System.EventArgs e)
	{
		try {
			// The two-decimal form is applied here too, so a typed "1" is saved as "1.00".
			editMinimum.Text = FloatWtoString(2, float.Parse(editMinimum.Text));
		} catch(FormatException){
			int intYN;
			intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				// Answering Yes puts back the stored minimum price.
				editMinimum.Text = FloatWtoString(2, VO9_Files.getMinimumPrice());
			}
			else
			{
				editMinimum.Focus();
			}
		}
	}

	/// <summary>
	/// Rounding step box. Its restore comes from the stored rounding value, and the on-form example
	/// reads 0.05 as rounding up to the nickel.
	/// </summary>
	private void editRounding_leave(object source, System.EventArgs e)
	{
		try {
			// "0.1" becomes "0.10" here.
			editRounding.Text = FloatWtoString(2, float.Parse(editRounding.Text));
		} catch(FormatException){
			int intYN;
		intYN = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid",MessageBoxButtons.YesNo);
			if (intYN == (int) DialogResult.Yes)
			{
				editRounding.Text = FloatWtoString(2, VO9_Files.getRoundCents());
			}
			else
			{
				editRounding.Focus();
			}
		}
	}

	/// <summary>
	/// Handles Enter through the hidden AcceptButton by moving focus one field forward. The checks
	/// run from the last field back to the first, and every target is a control already tested
	/// above it, so one press advances exactly one field instead of cascading through the chain.
	/// </summary>
	private void button1_click(object source, System.EventArgs e)
	{
		// The end of the first tab's chain jumps to the Save button.
		if (checkBoxSecurity.Focused) {
			buttonSave.Focus();
		}
		if (editAccentcolor.Focused) {
			checkBoxSecurity.Focus();
		}
		if (editTextcolor.Focused) {
			editAccentcolor.Focus();
		}
		if (editBackground.Focused) {
			editTextcolor.Focus();
		}
		if (checkBoxShowdetails.Focused) {
			editBackground.Focus();
		}
		if (editSoundhertz.Focused) {
			checkBoxShowdetails.Focus();
		}
		if (checkBoxSoundticks.Focused) {
			editSoundhertz.Focus();
		}
		if (checkBoxSound.Focused) {
			checkBoxSoundticks.Focus();
		}
		if (editCompanyname.Focused) {
			checkBoxSound.Focus();
		}
		if (editPrintername.Focused) {
			editCompanyname.Focus();
		}
		if (editStockfile.Focused) {
			editPrintername.Focus();
		}
		if (editInverfile.Focused) {
			editStockfile.Focus();
		}
		if (editAfterfile.Focused) {
			editInverfile.Focus();
		}
		if (editSuperfile.Focused) {
			editAfterfile.Focus();
		}
		if (editPricefile.Focused) {
			editSuperfile.Focus();
		}
		if (editFolder.Focused) {
			editPricefile.Focus();
		}
		// The password is checked before focus moves, because editFolder is still disabled until
		// passwordEntered enables it, and Focus would otherwise leave focus where it is.
		if (editPassword.Focused) {
			// If the password does not match, the fields stay disabled and the Focus call below
			// has no effect, so focus stays on the password box.
			passwordEntered();
			// Leaving the password box also fires editPassword_leave, which trims, uppercases and
			// checks again.
			editFolder.Focus();
		}

		// focus on rounding
		if (editRounding.Focused) {
			// The price tab's chain is handled as a separate block, which also ends on the Save
			// button.
			buttonSave.Focus();
		}
		// Minimum is followed by rounding, mirroring their order on screen.
		if (editMinimum.Focused) {
			editRounding.Focus();
		}
		// next ten
		if (edit10p.Focused) {
			editMinimum.Focus();
		}
		if (edit10d.Focused) {
			edit10p.Focus();
		}
		if (edit10n.Focused) {
			edit10d.Focus();
		}
		if (edit10r.Focused) {
			edit10n.Focus();
		}
		// nine
		if (edit9p.Focused) {
			edit10r.Focus();
		}
		if (edit9d.Focused) {
			edit9p.Focus();
		}
		if (edit9n.Focused) {
			edit9d.Focus();
		}
		if (edit9r.Focused) {
			edit9n.Focus();
		}
		// eight
		if (edit8p.Focused) {
			edit9r.Focus();
		}
		if (edit8d.Focused) {
			edit8p.Focus();
		}
		if (edit8n.Focused) {
			edit8d.Focus();
		}
		if (edit8r.Focused) {
			edit8n.Focus();
		}
		// seven
		if (edit7p.Focused) {
			edit8r.Focus();
		}
		if (edit7d.Focused) {
			edit7p.Focus();
		}
		if (edit7n.Focused) {
			edit7d.Focus();
		}
		if (edit7r.Focused) {
			edit7n.Focus();
		}
		// six
		if (edit6p.Focused) {
			edit7r.Focus();
		}
		if (edit6d.Focused) {
			edit6p.Focus();
		}
		if (edit6n.Focused) {
			edit6d.Focus();
		}
		if (edit6r.Focused) {
			edit6n.Focus();
		}
		// five
		if (edit5p.Focused) {
			edit6r.Focus();
		}
		if (edit5d.Focused) {
			edit5p.Focus();
		}
		if (edit5n.Focused) {
			edit5d.Focus();
		}
		if (edit5r.Focused) {
			edit5n.Focus();
		}
		// four
		if (edit4p.Focused) {
			edit5r.Focus();
		}
		if (edit4d.Focused) {
			edit4p.Focus();
		}
		if (edit4n.Focused) {
			edit4d.Focus();
		}
		if (edit4r.Focused) {
			edit4n.Focus();
		}
		// three
		if (edit3p.Focused) {
			edit4r.Focus();
		}
		if (edit3d.Focused) {
			edit3p.Focus();
		}
		if (edit3n.Focused) {
			edit3d.Focus();
		}
		if (edit3r.Focused) {
			edit3n.Focus();
		}
		// two
		if (edit2p.Focused) {
			edit3r.Focus();
		}
		if (edit2d.Focused) {
			edit2p.Focus();
		}
		if (edit2n.Focused) {
			edit2d.Focus();
		}
		if (edit2r.Focused) {
			edit2n.Focus();
		}
		
		// one
		if (edit1p.Focused) {
			edit2r.Focus();
		}
		if (edit1d.Focused) {
			edit1p.Focus();
		}
		if (edit1n.Focused) {
			edit1d.Focus();
		}
		if (edit1r.Focused) {
			edit1n.Focus();
		}
		// go back to base
		if (radioButtonList.Focused) {
			// The chain on the price tab starts from the List radio button. Cost is not part of
			// the Enter chain.
			edit1r.Focus();
		}
	}

	/// <summary>
	/// Retail preset: switches to list-based pricing, sets all ten ranges to start at 0.01 with 100
	/// over 100 and plus 0, and sets a zero minimum and 0.01 rounding. As the row labels read, list
	/// times 100 / 100 plus 0 leaves the list price as it is.
	/// </summary>
	private void buttonRetail_click(object source, System.EventArgs e)
	{
		// Checking List raises its CheckedChanged handler, which relabels all ten rows as
		// "multiply list times".
		radioButtonList.Checked = true;
		edit1r.Text = "0.01";
		 // The Leave handler for each start box is called directly so the next range's upper-bound
		 // box is refilled. The multiplier, divisor and flat strings are written already
		 // formatted, so they need no such call.
		 this.edit1r_leave(source, e);
		edit1n.Text = "100.00";
		edit1d.Text = "100.00";
		edit1p.Text = "0.00";
		edit2r.Text = "0.01";
		 this.edit2r_leave(source, e);
		edit2n.Text = "100.00";
		edit2d.Text = "100.00";
		edit2p.Text = "0.00";
		edit3r.Text = "0.01";
		 this.edit3r_leave(source, e);
		edit3n.Text = "100.00";
		edit3d.Text = "100.00";
		edit3p.Text = "0.00";
		edit4r.Text = "0.01";
		 this.edit4r_leave(source, e);
		edit4n.Text = "100.00";
		edit4d.Text = "100.00";
		edit4p.Text = "0.00";
		edit5r.Text = "0.01";
		 this.edit5r_leave(source, e);
		edit5n.Text = "100.00";
		edit5d.Text = "100.00";
		edit5p.Text = "0.00";
		edit6r.Text = "0.01";
		 this.edit6r_leave(source, e);
		edit6n.Text = "100.00";
		edit6d.Text = "100.00";
		edit6p.Text = "0.00";
		edit7r.Text = "0.01";
		 this.edit7r_leave(source, e);
		edit7n.Text = "100.00";
		edit7d.Text = "100.00";
		edit7p.Text = "0.00";
		edit8r.Text = "0.01";
		 this.edit8r_leave(source, e);
		edit8n.Text = "100.00";
		edit8d.Text = "100.00";
		edit8p.Text = "0.00";
		edit9r.Text = "0.01";
		 this.edit9r_leave(source, e);
		edit9n.Text = "100.00";
		edit9d.Text = "100.00";
		edit9p.Text = "0.00";
		// Range 10 has no follow-on box, so its Leave handler is not called.
		edit10r.Text = "0.01";
		edit10n.Text = "100.00";
		edit10d.Text = "100.00";
		edit10p.Text = "0.00";
		// The minimum and rounding handlers are called to normalise their text in the same way as
		// a typed edit.
		editMinimum.Text = "0.00";
		 this.editMinimum_leave(source, e);
		// A 0.01 step means prices are only taken to the cent, going by the on-form rounding
		// example.
		editRounding.Text = "0.01";
		 this.editRounding_leave(source, e);
	}

	/// <summary>
	/// Ixvovo preset: applies the Retail values first, then overrides a few fields. That order
	/// matters, because Retail resets every field the overrides leave alone.
	/// </summary>
	private void buttonIxvovo_click(object source, System.EventArgs e)
	{
		// After this call every range starts at 0.01 with 100/100 plus 0, a zero minimum and 0.01
		// rounding.
		this.buttonRetail_click(source, e);

		// Range 1 now covers 100.01 and up, and its Leave handler sets edit2t to "100.00".
		edit1r.Text = "100.01";
		this.edit1r_leave(source, e);
		edit1p.Text = "10.00";
		// Range 2 covers 10.01 to 100.00, and its handler sets edit3t to "10.00". Range 3 still
		// starts at 0.01, so it covers 0.01 to 10.00.
		edit2r.Text = "10.01";
		this.edit2r_leave(source, e);
		// As the labels read, range 2 becomes list times 110 / 100, a 10% markup. Range 1 keeps
		// 100/100 and adds 10.00, and range 3 keeps 100/100 and adds 1.00.
		edit2n.Text = "110.00";
		edit3p.Text = "1.00";
		// Rounding becomes 0.05, which the on-form example reads as rounding up to the nickel.
		editRounding.Text = "0.05";
		this.editRounding_leave(source, e);
	}

	/// <summary>
	/// Fires on both check and uncheck. Acting only when Cost is checked leaves the relabel to
	/// whichever button has just been selected.
	/// </summary>
	private void radioButtonCost_checkedChanged(object source, System.EventArgs e)
	{
		// All ten labels are rewritten together, so they always name the same base.
		if (radioButtonCost.Checked){
			labelRange1Multiply.Text = "multiply cost times";
			labelRange2Multiply.Text = "multiply cost times";
			labelRange3Multiply.Text = "multiply cost times";
			labelRange4Multiply.Text = "multiply cost times";
			labelRange5Multiply.Text = "multiply cost times";
			labelRange6Multiply.Text = "multiply cost times";
			labelRange7Multiply.Text = "multiply cost times";
			labelRange8Multiply.Text = "multiply cost times";
			labelRange9Multiply.Text = "multiply cost times";
			labelRange10Multiply.Text = "multiply cost times";
		}
	}

	/// <summary>
	/// Mirror of the Cost handler. The designer text already reads "list", so this only matters
	/// after switching back from Cost.
	/// </summary>
	private void radioButtonList_checkedChanged(object source, System.EventArgs e)
	{
		// Runs when the constructor sets List from the stored mode and when the Retail preset
		// checks it.
		if (radioButtonList.Checked){
			labelRange1Multiply.Text = "multiply list times";
			labelRange2Multiply.Text = "multiply list times";
			labelRange3Multiply.Text = "multiply list times";
			labelRange4Multiply.Text = "multiply list times";
			labelRange5Multiply.Text = "multiply list times";
			labelRange6Multiply.Text = "multiply list times";
			labelRange7Multiply.Text = "multiply list times";
			labelRange8Multiply.Text = "multiply list times";
			labelRange9Multiply.Text = "multiply list times";
			labelRange10Multiply.Text = "multiply list times";
		}
	}

	/// <summary>
	/// Copies every control value into the static settings, points the file classes at the new
	/// paths, writes the setup through VO9_Files.writeSetup, and closes the form. The text boxes
	/// hold values normalised by their Leave handlers, because clicking Save first moves focus off
	/// the last edited box.
	/// </summary>
	private void buttonSave_click(object source, System.EventArgs e)
	{
		// the saving part
		VO9_Files.Password = editPassword.Text;
		// Directory and the file names are stored before the setFileName calls, because the paths
		// below are built from these static values and not from the text boxes.
		VO9_Files.Directory = editFolder.Text;
		VO9_Files.PriceName = editPricefile.Text;
		VO9_Files.SuperName = editSuperfile.Text;
		VO9_Files.AfterName = editAfterfile.Text;
		VO9_Files.InverName = editInverfile.Text;
		VO9_Files.StockName = editStockfile.Text;
		// Paths are joined by plain concatenation. For example, a folder "D:\data\" and a name
		// "price.dat" give "D:\data\price.dat".
		VO9_Part.setFileName(VO9_Files.Directory+VO9_Files.PriceName);
		VO9_Bin.setFileName(VO9_Files.Directory+VO9_Files.StockName);
		VO9_After.setFileName(VO9_Files.Directory+VO9_Files.AfterName);
		VO9_Inver.setFileName(VO9_Files.Directory+VO9_Files.InverName);
		VO9_Super.setFileName(VO9_Files.Directory+VO9_Files.SuperName);
		// MgfName is not edited on this form, but its path is rebuilt here as well so it follows a
		// change of folder.
		Xref_MGF.setMGFName(VO9_Files.Directory+VO9_Files.MgfName);
		VO9_Files.PrintName = editPrintername.Text;
		VO9_Files.CompanyName = editCompanyname.Text;
		VO9_Files.Sounds = checkBoxSound.Checked;
		VO9_Files.SoundTicks = checkBoxSoundticks.Checked;
		// Hertz, colours and every price value go to setters as raw text, so any conversion
		// happens inside VO9_Files.
		VO9_Files.setHertz(editSoundhertz.Text);
		VO9_Files.Details = checkBoxShowdetails.Checked;
		VO9_Files.setColor(editTextcolor.Text);
		VO9_Files.setBackg(editBackground.Text);
		VO9_Files.setAccentColor(editAccentcolor.Text);
		// The check box state is passed as a bool, while the constructor read it back as the
		// character 'Y'.
		VO9_Files.setSecurity(checkBoxSecurity.Checked);

		// Only the List button is read here. The two radio buttons share a container, so Cost is
		// the case when List is unchecked.
		VO9_Files.ListBased = radioButtonList.Checked;
		// Range N is saved at index N-1, the same indexing the constructor used to load it.
		VO9_Files.setCustomR(0, edit1r.Text);
		VO9_Files.setCustomPercent(0, edit1n.Text);
		VO9_Files.setCustomDivisor(0, edit1d.Text);
		VO9_Files.setCustomFlat(0, edit1p.Text);
		VO9_Files.setCustomR(1, edit2r.Text);
		VO9_Files.setCustomPercent(1, edit2n.Text);
		VO9_Files.setCustomDivisor(1, edit2d.Text);
		VO9_Files.setCustomFlat(1, edit2p.Text);
		VO9_Files.setCustomR(2, edit3r.Text);
		VO9_Files.setCustomPercent(2, edit3n.Text);
		VO9_Files.setCustomDivisor(2, edit3d.Text);
		VO9_Files.setCustomFlat(2, edit3p.Text);
		VO9_Files.setCustomR(3, edit4r.Text);
		VO9_Files.setCustomPercent(3, edit4n.Text);
		VO9_Files.setCustomDivisor(3, edit4d.Text);
		VO9_Files.setCustomFlat(3, edit4p.Text);
		VO9_Files.setCustomR(4, edit5r.Text);
		VO9_Files.setCustomPercent(4, edit5n.Text);
		VO9_Files.setCustomDivisor(4, edit5d.Text);
		VO9_Files.setCustomFlat(4, edit5p.Text);
		VO9_Files.setCustomR(5, edit6r.Text);
		VO9_Files.setCustomPercent(5, edit6n.Text);
		VO9_Files.setCustomDivisor(5, edit6d.Text);
		VO9_Files.setCustomFlat(5, edit6p.Text);
		VO9_Files.setCustomR(6, edit7r.Text);
		VO9_Files.setCustomPercent(6, edit7n.Text);
		VO9_Files.setCustomDivisor(6, edit7d.Text);
		VO9_Files.setCustomFlat(6, edit7p.Text);
		VO9_Files.setCustomR(7, edit8r.Text);
		VO9_Files.setCustomPercent(7, edit8n.Text);
		VO9_Files.setCustomDivisor(7, edit8d.Text);
		VO9_Files.setCustomFlat(7, edit8p.Text);
		VO9_Files.setCustomR(8, edit9r.Text);
		VO9_Files.setCustomPercent(8, edit9n.Text);
		VO9_Files.setCustomDivisor(8, edit9d.Text);
		VO9_Files.setCustomFlat(8, edit9p.Text);
		VO9_Files.setCustomR(9, edit10r.Text);
		VO9_Files.setCustomPercent(9, edit10n.Text);
		VO9_Files.setCustomDivisor(9, edit10d.Text);
		VO9_Files.setCustomFlat(9, edit10p.Text);
		VO9_Files.setMinimumPrice(editMinimum.Text);
		// The rounding step is saved last among the values, just before the write.
		VO9_Files.setRoundCents(editRounding.Text);
		// The values have to be in the static members before this write. The instance from the
		// constructor is passed through unchanged.
		VO9_Files.writeSetup(myVO9_Files);
		// Closes and releases the form after saving. Nothing here returns a result to the caller.
		Dispose();
	}

    /// <summary>
    /// Closes the form without writing anything. It is also the CancelButton, so Escape does the
    /// same. Edits made so far stay only in the discarded controls.
    /// </summary>
    private void buttonQuit_click(object source, System.EventArgs e)
    {
		// Nothing has been copied into VO9_Files here, so the stored settings keep their old
		// values.
		Dispose();
    }

    /// <summary>
    /// Toggles the unmasked copy of the password. Once unlocked it shows the stored password, and
    /// before that it shows whatever was typed.
    /// </summary>
    private void labelPassword_click(object source, System.EventArgs e)
    {
        // A locked form never puts the stored password into either box, and buttonSave.Enabled
        // stands for the unlocked state.
        if (buttonSave.Enabled)
        {
            editPassword.Text = VO9_Files.Password;
            editPassword2.Text = VO9_Files.Password;
        }
        else
        {
            editPassword2.Text = editPassword.Text;
        }
        // Each click flips visibility, so a second click hides the copy again, but its text stays
        // set.
        editPassword2.Visible = !editPassword2.Visible;
    }

	/// <summary>
	/// Builds both tabs and all their controls. Every input except the password box starts
	/// disabled, Leave handlers are wired for validation, the t boxes are display-only, and the
	/// hidden button1 and buttonQuit are bound to Enter and Escape.
	/// </summary>
	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VO9_Setup));
		this.tabControl1 = new TabControl();
		this.tabPage1 = new TabPage();
		this.editFolder = new TextBox();
		this.labelFolder = new Label();
		this.editPassword2 = new TextBox();
		this.checkBoxSecurity = new CheckBox();
		this.editAccentcolor = new TextBox();
		this.editTextcolor = new TextBox();
		this.editBackground = new TextBox();
		this.checkBoxShowdetails = new CheckBox();
		this.editSoundhertz = new TextBox();
		this.checkBoxSoundticks = new CheckBox();
		this.checkBoxSound = new CheckBox();
		this.editCompanyname = new TextBox();
		this.editPrintername = new TextBox();
		this.editStockfile = new TextBox();
		this.editInverfile = new TextBox();
		this.editAfterfile = new TextBox();
		this.editSuperfile = new TextBox();
		this.editPricefile = new TextBox();
		this.labelSecurity = new Label();
		this.labelAccent = new Label();
		this.labelText = new Label();
		this.labelBackground = new Label();
		this.labelShowdetails = new Label();
		this.labelSoundHertz = new Label();
		this.labelSoundticks = new Label();
		this.labelSounds = new Label();
		this.labelCompanyname = new Label();
		this.labelPrintername = new Label();
		this.labelStockfile = new Label();
		this.labelInver = new Label();
		this.labelAfterfile = new Label();
		this.labelSuperfile = new Label();
		this.labelPricefile = new Label();
		this.editPassword = new TextBox();
		this.labelPassword = new Label();
		this.tabPage2 = new TabPage();
		this.labelCustom6 = new Label();
		this.labelCustom7 = new Label();
		this.buttonIxvovo = new Button();
		this.buttonRetail = new Button();
		this.labelCustom5 = new Label();
		this.edit10p = new TextBox();
		this.edit9p = new TextBox();
		this.edit8p = new TextBox();
		this.edit7p = new TextBox();
		this.edit6p = new TextBox();
		this.edit5p = new TextBox();
		this.edit4p = new TextBox();
		this.edit3p = new TextBox();
		this.edit2p = new TextBox();
		this.edit1p = new TextBox();
		this.label10p = new Label();
		this.label9p = new Label();
		this.label8p = new Label();
		this.label7p = new Label();
		this.label6p = new Label();
		this.label5p = new Label();
		this.label4p = new Label();
		this.label3p = new Label();
		this.label2p = new Label();
		this.label1p = new Label();
		this.edit10d = new TextBox();
		this.edit9d = new TextBox();
		this.edit8d = new TextBox();
		this.edit7d = new TextBox();
		this.edit6d = new TextBox();
		this.edit5d = new TextBox();
		this.edit4d = new TextBox();
		this.edit3d = new TextBox();
		this.edit2d = new TextBox();
		this.edit1d = new TextBox();
		this.label10d = new Label();
		this.label9d = new Label();
		this.label8d = new Label();
		this.label7d = new Label();
		this.label6d = new Label();
		this.label5d = new Label();
		this.label4d = new Label();
		this.label3d = new Label();
		this.label2d = new Label();
		this.label1d = new Label();
		this.edit10n = new TextBox();
		this.edit9n = new TextBox();
		this.edit8n = new TextBox();
		this.edit7n = new TextBox();
		this.edit6n = new TextBox();
		this.edit5n = new TextBox();
		this.edit4n = new TextBox();
		this.edit3n = new TextBox();
		this.edit2n = new TextBox();
		this.edit1n = new TextBox();
		this.labelRange10Multiply = new Label();
		this.labelRange9Multiply = new Label();
		this.labelRange8Multiply = new Label();
		this.labelRange7Multiply = new Label();
		this.labelRange6Multiply = new Label();
		this.labelRange5Multiply = new Label();
		this.labelRange4Multiply = new Label();
		this.labelRange3Multiply = new Label();
		this.labelRange2Multiply = new Label();
		this.edit10t = new TextBox();
		this.edit9t = new TextBox();
		this.edit8t = new TextBox();
		this.edit7t = new TextBox();
		this.edit6t = new TextBox();
		this.edit5t = new TextBox();
		this.edit4t = new TextBox();
		this.edit3t = new TextBox();
		this.edit2t = new TextBox();
		this.labelRange1Multiply = new Label();
		this.labelRange10to = new Label();
		this.labelRange9to = new Label();
		this.labelRange8to = new Label();
		this.labelRange7to = new Label();
		this.labelRange6to = new Label();
		this.labelRange5to = new Label();
		this.labelRange4to = new Label();
		this.labelRange3to = new Label();
		this.labelRange2to = new Label();
		this.labelRange1to = new Label();
		this.editRounding = new TextBox();
		this.editMinimum = new TextBox();
		this.edit10r = new TextBox();
		this.edit9r = new TextBox();
		this.edit8r = new TextBox();
		this.edit7r = new TextBox();
		this.edit6r = new TextBox();
		this.edit5r = new TextBox();
		this.edit4r = new TextBox();
		this.edit3r = new TextBox();
		this.edit2r = new TextBox();
		this.edit1r = new TextBox();
		this.labelRounding = new Label();
		this.labelMinimum = new Label();
		this.labelRange10 = new Label();
		this.labelRange9 = new Label();
		this.labelRange8 = new Label();
		this.labelRange7 = new Label();
		this.labelRange6 = new Label();
		this.labelRange5 = new Label();
		this.labelRange4 = new Label();
		this.labelRange3 = new Label();
		this.labelRange2 = new Label();
		this.labelRange1 = new Label();
		this.labelCustom4 = new Label();
		this.labelCustom3 = new Label();
		this.radioButtonList = new RadioButton();
		this.radioButtonCost = new RadioButton();
		this.labelCustom2 = new Label();
		this.labelCustom1 = new Label();
		this.buttonQuit = new Button();
		this.buttonSave = new Button();
		this.button1 = new Button();
		this.tabControl1.SuspendLayout();
		this.tabPage1.SuspendLayout();
		this.tabPage2.SuspendLayout();
		this.SuspendLayout();
		// 
		// tabControl1
		// 
		this.tabControl1.Controls.AddRange(new Control[] {
			this.tabPage1,
			this.tabPage2});
		this.tabControl1.ItemSize = new Size(0, 18);
		this.tabControl1.Location = new Point(4, 8);
		this.tabControl1.Name = "tabControl1";
		this.tabControl1.SelectedIndex = 0;
		this.tabControl1.Size = new Size(528, 412);
		this.tabControl1.TabIndex = 0;
		this.tabControl1.Text = "tabControl1";
		// 
		// tabPage1
		// 
		this.tabPage1.Controls.AddRange(new Control[] {
			this.editFolder,
			this.labelFolder,
			this.editPassword2,
			this.checkBoxSecurity,
			this.editAccentcolor,
			this.editTextcolor,
			this.editBackground,
			this.checkBoxShowdetails,
			this.editSoundhertz,
			this.checkBoxSoundticks,
			this.checkBoxSound,
			this.editCompanyname,
			this.editPrintername,
			this.editStockfile,
			this.editInverfile,
			this.editAfterfile,
			this.editSuperfile,
			this.editPricefile,
			this.labelSecurity,
			this.labelAccent,
			this.labelText,
			this.labelBackground,
			this.labelShowdetails,
			this.labelSoundHertz,
			this.labelSoundticks,
			this.labelSounds,
			this.labelCompanyname,
			this.labelPrintername,
			this.labelStockfile,
			this.labelInver,
			this.labelAfterfile,
			this.labelSuperfile,
			this.labelPricefile,
			this.editPassword,
			this.labelPassword});
		this.tabPage1.Location = new Point(4, 22);
		this.tabPage1.Name = "tabPage1";
		this.tabPage1.Size = new Size(520, 386);
		this.tabPage1.TabIndex = 0;
		this.tabPage1.Text = "File Setup";
		this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
		// 
		// editFolder
		// 
		this.editFolder.Enabled = false;
		this.editFolder.Location = new Point(112, 36);
		this.editFolder.MaxLength = 0;
		this.editFolder.Name = "editFolder";
		this.editFolder.Size = new Size(344, 20);
		this.editFolder.TabIndex = 2;
		this.editFolder.Text = "";
		this.editFolder.Leave += new System.EventHandler(this.editFolder_leave);
		// 
		// labelFolder
		// 
		this.labelFolder.Location = new Point(12, 40);
		this.labelFolder.Name = "labelFolder";
		this.labelFolder.Size = new Size(96, 16);
		this.labelFolder.TabIndex = 38;
		this.labelFolder.Text = "Folder:";
		// 
		// editPassword2
		// 
		this.editPassword2.Enabled = false;
		this.editPassword2.Location = new Point(336, 16);
		this.editPassword2.MaxLength = 0;
		this.editPassword2.Name = "editPassword2";
		this.editPassword2.Size = new Size(120, 20);
		this.editPassword2.TabIndex = 0;
		this.editPassword2.TabStop = false;
		this.editPassword2.Text = "";
		this.editPassword2.Visible = false;
		// 
		// checkBoxSecurity
		// 
		this.checkBoxSecurity.Enabled = false;
		this.checkBoxSecurity.Location = new Point(112, 340);
		this.checkBoxSecurity.Name = "checkBoxSecurity";
		this.checkBoxSecurity.Size = new Size(344, 16);
		this.checkBoxSecurity.TabIndex = 19;
		this.checkBoxSecurity.Text = "Prompt for password before making changes?";
		// 
		// editAccentcolor
		// 
		this.editAccentcolor.Enabled = false;
		this.editAccentcolor.Location = new Point(112, 316);
		this.editAccentcolor.MaxLength = 0;
		this.editAccentcolor.Name = "editAccentcolor";
		this.editAccentcolor.Size = new Size(124, 20);
		this.editAccentcolor.TabIndex = 18;
		this.editAccentcolor.Text = "";
		// 
		// editTextcolor
		// 
		this.editTextcolor.Enabled = false;
		this.editTextcolor.Location = new Point(112, 296);
		this.editTextcolor.MaxLength = 0;
		this.editTextcolor.Name = "editTextcolor";
		this.editTextcolor.Size = new Size(124, 20);
		this.editTextcolor.TabIndex = 17;
		this.editTextcolor.Text = "";
		// 
		// editBackground
		// 
		this.editBackground.Enabled = false;
		this.editBackground.Location = new Point(112, 276);
		this.editBackground.MaxLength = 0;
		this.editBackground.Name = "editBackground";
		this.editBackground.Size = new Size(124, 20);
		this.editBackground.TabIndex = 16;
		this.editBackground.Text = "";
		// 
		// checkBoxShowdetails
		// 
		this.checkBoxShowdetails.Enabled = false;
		this.checkBoxShowdetails.Location = new Point(112, 256);
		this.checkBoxShowdetails.Name = "checkBoxShowdetails";
		this.checkBoxShowdetails.Size = new Size(392, 20);
		this.checkBoxShowdetails.TabIndex = 15;
		this.checkBoxShowdetails.Text = "Show the detail lines (including cost) when you run this program?";
		// 
		// editSoundhertz
		// 
		this.editSoundhertz.Enabled = false;
		this.editSoundhertz.Location = new Point(112, 236);
		this.editSoundhertz.MaxLength = 0;
		this.editSoundhertz.Name = "editSoundhertz";
		this.editSoundhertz.Size = new Size(124, 20);
		this.editSoundhertz.TabIndex = 14;
		this.editSoundhertz.Text = "";
		// 
		// checkBoxSoundticks
		// 
		this.checkBoxSoundticks.Enabled = false;
		this.checkBoxSoundticks.Location = new Point(112, 216);
		this.checkBoxSoundticks.Name = "checkBoxSoundticks";
		this.checkBoxSoundticks.Size = new Size(344, 20);
		this.checkBoxSoundticks.TabIndex = 13;
		this.checkBoxSoundticks.Text = "Make ticking sound while pulling part?";
		// 
		// checkBoxSound
		// 
		this.checkBoxSound.Enabled = false;
		this.checkBoxSound.Location = new Point(112, 196);
		this.checkBoxSound.Name = "checkBoxSound";
		this.checkBoxSound.Size = new Size(344, 20);
		this.checkBoxSound.TabIndex = 12;
		this.checkBoxSound.Text = "Beep when F5 or F6 are pressed?";
		// 
		// editCompanyname
		// 
		this.editCompanyname.Enabled = false;
		this.editCompanyname.Location = new Point(112, 176);
		this.editCompanyname.MaxLength = 0;
		this.editCompanyname.Name = "editCompanyname";
		this.editCompanyname.Size = new Size(344, 20);
		this.editCompanyname.TabIndex = 10;
		this.editCompanyname.Text = "";
		this.editCompanyname.Leave += new System.EventHandler(this.editCompanyname_leave);
		// 
		// editPrintername
		// 
		this.editPrintername.Enabled = false;
		this.editPrintername.Location = new Point(112, 156);
		this.editPrintername.MaxLength = 0;
		this.editPrintername.Name = "editPrintername";
		this.editPrintername.Size = new Size(344, 20);
		this.editPrintername.TabIndex = 9;
		this.editPrintername.Text = "";
		this.editPrintername.Leave += new System.EventHandler(this.editPrintername_leave);
		// 
		// editStockfile
		// 
		this.editStockfile.Enabled = false;
		this.editStockfile.Location = new Point(112, 136);
		this.editStockfile.MaxLength = 0;
		this.editStockfile.Name = "editStockfile";
		this.editStockfile.Size = new Size(344, 20);
		this.editStockfile.TabIndex = 7;
		this.editStockfile.Text = "";
		this.editStockfile.Leave += new System.EventHandler(this.editStockfile_leave);
		// 
		// editInverfile
		// 
		this.editInverfile.Enabled = false;
		this.editInverfile.Location = new Point(112, 116);
		this.editInverfile.MaxLength = 0;
		this.editInverfile.Name = "editInverfile";
		this.editInverfile.Size = new Size(344, 20);
		this.editInverfile.TabIndex = 6;
		this.editInverfile.Text = "";
		this.editInverfile.Leave += new System.EventHandler(this.editInverfile_leave);
		// 
		// editAfterfile
		// 
		this.editAfterfile.Enabled = false;
		this.editAfterfile.Location = new Point(112, 96);
		this.editAfterfile.MaxLength = 0;
		this.editAfterfile.Name = "editAfterfile";
		this.editAfterfile.Size = new Size(344, 20);
		this.editAfterfile.TabIndex = 5;
		this.editAfterfile.Text = "";
		this.editAfterfile.Leave += new System.EventHandler(this.editAfterfile_leave);
		// 
		// editSuperfile
		// 
		this.editSuperfile.Enabled = false;
		this.editSuperfile.Location = new Point(112, 76);
		this.editSuperfile.MaxLength = 0;
		this.editSuperfile.Name = "editSuperfile";
		this.editSuperfile.Size = new Size(344, 20);
		this.editSuperfile.TabIndex = 4;
		this.editSuperfile.Text = "";
		this.editSuperfile.Leave += new System.EventHandler(this.editSuperfile_leave);
		// 
		// editPricefile
		// 
		this.editPricefile.Enabled = false;
		this.editPricefile.Location = new Point(112, 56);
		this.editPricefile.MaxLength = 0;
		this.editPricefile.Name = "editPricefile";
		this.editPricefile.Size = new Size(344, 20);
		this.editPricefile.TabIndex = 3;
		this.editPricefile.Text = "";
		this.editPricefile.Leave += new System.EventHandler(this.editPricefile_leave);
		// 
		// labelSecurity
		// 
		this.labelSecurity.Location = new Point(12, 340);
		this.labelSecurity.Name = "labelSecurity";
		this.labelSecurity.Size = new Size(96, 16);
		this.labelSecurity.TabIndex = 20;
		this.labelSecurity.Text = "Security:";
		// 
		// labelAccent
		// 
		this.labelAccent.Location = new Point(12, 320);
		this.labelAccent.Name = "labelAccent";
		this.labelAccent.Size = new Size(96, 16);
		this.labelAccent.TabIndex = 21;
		this.labelAccent.Text = "Accent color:";
		// 
		// labelText
		// 
		this.labelText.Location = new Point(12, 300);
		this.labelText.Name = "labelText";
		this.labelText.Size = new Size(96, 16);
		this.labelText.TabIndex = 22;
		this.labelText.Text = "Text color:";
		// 
		// labelBackground
		// 
		this.labelBackground.Location = new Point(12, 280);
		this.labelBackground.Name = "labelBackground";
		this.labelBackground.Size = new Size(96, 16);
		this.labelBackground.TabIndex = 23;
		this.labelBackground.Text = "Background:";
		// 
		// labelShowdetails
		// 
		this.labelShowdetails.Location = new Point(12, 260);
		this.labelShowdetails.Name = "labelShowdetails";
		this.labelShowdetails.Size = new Size(96, 16);
		this.labelShowdetails.TabIndex = 24;
		this.labelShowdetails.Text = "Show Details:";
		// 
		// labelSoundHertz
		// 
		this.labelSoundHertz.Location = new Point(12, 240);
		this.labelSoundHertz.Name = "labelSoundHertz";
		this.labelSoundHertz.Size = new Size(96, 16);
		this.labelSoundHertz.TabIndex = 25;
		this.labelSoundHertz.Text = "Sound Hertz:";
		// 
		// labelSoundticks
		// 
		this.labelSoundticks.Location = new Point(12, 220);
		this.labelSoundticks.Name = "labelSoundticks";
		this.labelSoundticks.Size = new Size(96, 16);
		this.labelSoundticks.TabIndex = 26;
		this.labelSoundticks.Text = "Sound ticks:";
		// 
		// labelSounds
		// 
		this.labelSounds.Location = new Point(12, 200);
		this.labelSounds.Name = "labelSounds";
		this.labelSounds.Size = new Size(96, 16);
		this.labelSounds.TabIndex = 27;
		this.labelSounds.Text = "F5 + F6 Sounds:";
		// 
		// labelCompanyname
		// 
		this.labelCompanyname.Location = new Point(12, 180);
		this.labelCompanyname.Name = "labelCompanyname";
		this.labelCompanyname.Size = new Size(96, 16);
		this.labelCompanyname.TabIndex = 30;
		this.labelCompanyname.Text = "Company name:";
		// 
		// labelPrintername
		// 
		this.labelPrintername.Location = new Point(12, 160);
		this.labelPrintername.Name = "labelPrintername";
		this.labelPrintername.Size = new Size(96, 16);
		this.labelPrintername.TabIndex = 31;
		this.labelPrintername.Text = "Printer name:";
		// 
		// labelStockfile
		// 
		this.labelStockfile.Location = new Point(12, 140);
		this.labelStockfile.Name = "labelStockfile";
		this.labelStockfile.Size = new Size(96, 16);
		this.labelStockfile.TabIndex = 33;
		this.labelStockfile.Text = "Stock file:";
		// 
		// labelInver
		// 
		this.labelInver.Location = new Point(12, 120);
		this.labelInver.Name = "labelInver";
		this.labelInver.Size = new Size(96, 16);
		this.labelInver.TabIndex = 34;
		this.labelInver.Text = "Inver file:";
		// 
		// labelAfterfile
		// 
		this.labelAfterfile.Location = new Point(12, 100);
		this.labelAfterfile.Name = "labelAfterfile";
		this.labelAfterfile.Size = new Size(96, 16);
		this.labelAfterfile.TabIndex = 35;
		this.labelAfterfile.Text = "After file:";
		// 
		// labelSuperfile
		// 
		this.labelSuperfile.Location = new Point(12, 80);
		this.labelSuperfile.Name = "labelSuperfile";
		this.labelSuperfile.Size = new Size(96, 16);
		this.labelSuperfile.TabIndex = 36;
		this.labelSuperfile.Text = "Super file:";
		// 
		// labelPricefile
		// 
		this.labelPricefile.Location = new Point(12, 60);
		this.labelPricefile.Name = "labelPricefile";
		this.labelPricefile.Size = new Size(96, 16);
		this.labelPricefile.TabIndex = 37;
		this.labelPricefile.Text = "Price file:";
		// 
		// editPassword
		// 
		this.editPassword.Location = new Point(112, 16);
		this.editPassword.MaxLength = 0;
		this.editPassword.Name = "editPassword";
		this.editPassword.PasswordChar = '*';
		this.editPassword.Size = new Size(120, 20);
		this.editPassword.TabIndex = 1;
		this.editPassword.Text = "";
		this.editPassword.Leave += new System.EventHandler(this.editPassword_leave);
		// 
		// labelPassword
		// 
		this.labelPassword.Location = new Point(12, 20);
		this.labelPassword.Name = "labelPassword";
		this.labelPassword.Size = new Size(96, 16);
		this.labelPassword.TabIndex = 0;
		this.labelPassword.Text = "Password:";
		this.labelPassword.Click += new System.EventHandler(this.labelPassword_click);
		// 
		// tabPage2
		// 
		this.tabPage2.Controls.AddRange(new Control[] {
			this.labelCustom6,
			this.labelCustom7,
			this.buttonIxvovo,
			this.buttonRetail,
			this.labelCustom5,
			this.edit10p,
			this.edit9p,
			this.edit8p,
			this.edit7p,
			this.edit6p,
			this.edit5p,
			this.edit4p,
			this.edit3p,
			this.edit2p,
			this.edit1p,
			this.label10p,
			this.label9p,
			this.label8p,
			this.label7p,
			this.label6p,
			this.label5p,
			this.label4p,
			this.label3p,
			this.label2p,
			this.label1p,
			this.edit10d,
			this.edit9d,
			this.edit8d,
			this.edit7d,
			this.edit6d,
			this.edit5d,
			this.edit4d,
			this.edit3d,
			this.edit2d,
			this.edit1d,
			this.label10d,
			this.label9d,
			this.label8d,
			this.label7d,
			this.label6d,
			this.label5d,
			this.label4d,
			this.label3d,
			this.label2d,
			this.label1d,
			this.edit10n,
			this.edit9n,
			this.edit8n,
			this.edit7n,
			this.edit6n,
			this.edit5n,
			this.edit4n,
			this.edit3n,
			this.edit2n,
			this.edit1n,
			this.labelRange10Multiply,
			this.labelRange9Multiply,
			this.labelRange8Multiply,
			this.labelRange7Multiply,
			this.labelRange6Multiply,
			this.labelRange5Multiply,
			this.labelRange4Multiply,
			this.labelRange3Multiply,
			this.labelRange2Multiply,
			this.edit10t,
			this.edit9t,
			this.edit8t,
			this.edit7t,
			this.edit6t,
			this.edit5t,
			this.edit4t,
			this.edit3t,
			this.edit2t,
			this.labelRange1Multiply,
			this.labelRange10to,
			this.labelRange9to,
			this.labelRange8to,
			this.labelRange7to,
			this.labelRange6to,
			this.labelRange5to,
			this.labelRange4to,
			this.labelRange3to,
			this.labelRange2to,
			this.labelRange1to,
			this.editRounding,
			this.editMinimum,
			this.edit10r,
			this.edit9r,
			this.edit8r,
			this.edit7r,
			this.edit6r,
			this.edit5r,
			this.edit4r,
			this.edit3r,
			this.edit2r,
			this.edit1r,
			this.labelRounding,
			this.labelMinimum,
			this.labelRange10,
			this.labelRange9,
			this.labelRange8,
			this.labelRange7,
			this.labelRange6,
			this.labelRange5,
			this.labelRange4,
			this.labelRange3,
			this.labelRange2,
			this.labelRange1,
			this.labelCustom4,
			this.labelCustom3,
			this.radioButtonList,
			this.radioButtonCost,
			this.labelCustom2,
			this.labelCustom1});
		this.tabPage2.Location = new Point(4, 22);
		this.tabPage2.Name = "tabPage2";
		this.tabPage2.Size = new Size(520, 386);
		this.tabPage2.TabIndex = 1;
		this.tabPage2.Text = "Custom Price Setup";
		// 
		// labelCustom6
		// 
		this.labelCustom6.Location = new Point(136, 344);
		this.labelCustom6.Name = "labelCustom6";
		this.labelCustom6.Size = new Size(380, 16);
		this.labelCustom6.TabIndex = 111;
		this.labelCustom6.Text = "Example:  1.00 to raise all prices under 1.00 up to 1.00.";
		// 
		// labelCustom7
		// 
		this.labelCustom7.Location = new Point(136, 364);
		this.labelCustom7.Name = "labelCustom7";
		this.labelCustom7.Size = new Size(380, 16);
		this.labelCustom7.TabIndex = 112;
		this.labelCustom7.Text = "Example:  0.05 to round up to the nickel, 0.10 to round up to the next dime.";
		// 
		// buttonIxvovo
		// 
		this.buttonIxvovo.Enabled = false;
		this.buttonIxvovo.FlatStyle = FlatStyle.System;
		this.buttonIxvovo.Location = new Point(396, 104);
		this.buttonIxvovo.Name = "buttonIxvovo";
		this.buttonIxvovo.Size = new Size(116, 24);
		this.buttonIxvovo.TabIndex = 53;
		this.buttonIxvovo.Text = "Ixvovo";
		this.buttonIxvovo.Click += new System.EventHandler(this.buttonIxvovo_click);
		// 
		// buttonRetail
		// 
		this.buttonRetail.Enabled = false;
		this.buttonRetail.FlatStyle = FlatStyle.System;
		this.buttonRetail.Location = new Point(396, 76);
		this.buttonRetail.Name = "buttonRetail";
		this.buttonRetail.Size = new Size(116, 24);
		this.buttonRetail.TabIndex = 52;
		this.buttonRetail.Text = "Retail";
		this.buttonRetail.Click += new System.EventHandler(this.buttonRetail_click);
		// 
		// labelCustom5
		// 
		this.labelCustom5.Location = new Point(16, 108);
		this.labelCustom5.Name = "labelCustom5";
		this.labelCustom5.Size = new Size(376, 16);
		this.labelCustom5.TabIndex = 13;
		this.labelCustom5.Text = "To sell parts at the custom price we suggest, click the \"Ixvovo\" button:";
		// 
		// edit10p
		// 
		this.edit10p.Enabled = false;
		this.edit10p.Location = new Point(460, 320);
		this.edit10p.MaxLength = 0;
		this.edit10p.Name = "edit10p";
		this.edit10p.Size = new Size(52, 20);
		this.edit10p.TabIndex = 102;
		this.edit10p.Text = "";
		this.edit10p.TextAlign = HorizontalAlignment.Right;
		this.edit10p.Leave += new System.EventHandler(this.edit10p_leave);
		// 
		// edit9p
		// 
		this.edit9p.Enabled = false;
		this.edit9p.Location = new Point(460, 300);
		this.edit9p.MaxLength = 0;
		this.edit9p.Name = "edit9p";
		this.edit9p.Size = new Size(52, 20);
		this.edit9p.TabIndex = 97;
		this.edit9p.Text = "";
		this.edit9p.TextAlign = HorizontalAlignment.Right;
		this.edit9p.Leave += new System.EventHandler(this.edit9p_leave);
		// 
		// edit8p
		// 
		this.edit8p.Enabled = false;
		this.edit8p.Location = new Point(460, 280);
		this.edit8p.MaxLength = 0;
		this.edit8p.Name = "edit8p";
		this.edit8p.Size = new Size(52, 20);
		this.edit8p.TabIndex = 92;
		this.edit8p.Text = "";
		this.edit8p.TextAlign = HorizontalAlignment.Right;
		this.edit8p.Leave += new System.EventHandler(this.edit8p_leave);
		// 
		// edit7p
		// 
		this.edit7p.Enabled = false;
		this.edit7p.Location = new Point(460, 260);
		this.edit7p.MaxLength = 0;
		this.edit7p.Name = "edit7p";
		this.edit7p.Size = new Size(52, 20);
		this.edit7p.TabIndex = 87;
		this.edit7p.Text = "";
		this.edit7p.TextAlign = HorizontalAlignment.Right;
		this.edit7p.Leave += new System.EventHandler(this.edit7p_leave);
		// 
		// edit6p
		// 
		this.edit6p.Enabled = false;
		this.edit6p.Location = new Point(460, 240);
		this.edit6p.MaxLength = 0;
		this.edit6p.Name = "edit6p";
		this.edit6p.Size = new Size(52, 20);
		this.edit6p.TabIndex = 82;
		this.edit6p.Text = "";
		this.edit6p.TextAlign = HorizontalAlignment.Right;
		this.edit6p.Leave += new System.EventHandler(this.edit6p_leave);
		// 
		// edit5p
		// 
		this.edit5p.Enabled = false;
		this.edit5p.Location = new Point(460, 220);
		this.edit5p.MaxLength = 0;
		this.edit5p.Name = "edit5p";
		this.edit5p.Size = new Size(52, 20);
		this.edit5p.TabIndex = 77;
		this.edit5p.Text = "";
		this.edit5p.TextAlign = HorizontalAlignment.Right;
		this.edit5p.Leave += new System.EventHandler(this.edit5p_leave);
		// 
		// edit4p
		// 
		this.edit4p.Enabled = false;
		this.edit4p.Location = new Point(460, 200);
		this.edit4p.MaxLength = 0;
		this.edit4p.Name = "edit4p";
		this.edit4p.Size = new Size(52, 20);
		this.edit4p.TabIndex = 72;
		this.edit4p.Text = "";
		this.edit4p.TextAlign = HorizontalAlignment.Right;
		this.edit4p.Leave += new System.EventHandler(this.edit4p_leave);
		// 
		// edit3p
		// 
		this.edit3p.Enabled = false;
		this.edit3p.Location = new Point(460, 180);
		this.edit3p.MaxLength = 0;
		this.edit3p.Name = "edit3p";
		this.edit3p.Size = new Size(52, 20);
		this.edit3p.TabIndex = 67;
		this.edit3p.Text = "";
		this.edit3p.TextAlign = HorizontalAlignment.Right;
		this.edit3p.Leave += new System.EventHandler(this.edit3p_leave);
		// 
		// edit2p
		// 
		this.edit2p.Enabled = false;
		this.edit2p.Location = new Point(460, 160);
		this.edit2p.MaxLength = 0;
		this.edit2p.Name = "edit2p";
		this.edit2p.Size = new Size(52, 20);
		this.edit2p.TabIndex = 62;
		this.edit2p.Text = "";
		this.edit2p.TextAlign = HorizontalAlignment.Right;
		this.edit2p.Leave += new System.EventHandler(this.edit2p_leave);
		// 
		// edit1p
		// 
		this.edit1p.Enabled = false;
		this.edit1p.Location = new Point(460, 140);
		this.edit1p.MaxLength = 0;
		this.edit1p.Name = "edit1p";
		this.edit1p.Size = new Size(52, 20);
		this.edit1p.TabIndex = 57;
		this.edit1p.Text = "";
		this.edit1p.TextAlign = HorizontalAlignment.Right;
		this.edit1p.Leave += new System.EventHandler(this.edit1p_leave);
		// 
		// label10p
		// 
		this.label10p.Location = new Point(428, 324);
		this.label10p.Name = "label10p";
		this.label10p.Size = new Size(32, 16);
		this.label10p.TabIndex = 16;
		this.label10p.Text = ", plus";
		// 
		// label9p
		// 
		this.label9p.Location = new Point(428, 304);
		this.label9p.Name = "label9p";
		this.label9p.Size = new Size(32, 16);
		this.label9p.TabIndex = 17;
		this.label9p.Text = ", plus";
		// 
		// label8p
		// 
		this.label8p.Location = new Point(428, 284);
		this.label8p.Name = "label8p";
		this.label8p.Size = new Size(32, 16);
		this.label8p.TabIndex = 18;
		this.label8p.Text = ", plus";
		// 
		// label7p
		// 
		this.label7p.Location = new Point(428, 264);
		this.label7p.Name = "label7p";
		this.label7p.Size = new Size(32, 16);
		this.label7p.TabIndex = 19;
		this.label7p.Text = ", plus";
		// 
		// label6p
		// 
		this.label6p.Location = new Point(428, 244);
		this.label6p.Name = "label6p";
		this.label6p.Size = new Size(32, 16);
		this.label6p.TabIndex = 20;
		this.label6p.Text = ", plus";
		// 
		// label5p
		// 
		this.label5p.Location = new Point(428, 224);
		this.label5p.Name = "label5p";
		this.label5p.Size = new Size(32, 16);
		this.label5p.TabIndex = 21;
		this.label5p.Text = ", plus";
		// 
		// label4p
		// 
		this.label4p.Location = new Point(428, 204);
		this.label4p.Name = "label4p";
		this.label4p.Size = new Size(32, 16);
		this.label4p.TabIndex = 22;
		this.label4p.Text = ", plus";
		// 
		// label3p
		// 
		this.label3p.Location = new Point(428, 184);
		this.label3p.Name = "label3p";
		this.label3p.Size = new Size(32, 16);
		this.label3p.TabIndex = 23;
		this.label3p.Text = ", plus";
		// 
		// label2p
		// 
		this.label2p.Location = new Point(428, 164);
		this.label2p.Name = "label2p";
		this.label2p.Size = new Size(32, 16);
		this.label2p.TabIndex = 24;
		this.label2p.Text = ", plus";
		// 
		// label1p
		// 
		this.label1p.Location = new Point(428, 144);
		this.label1p.Name = "label1p";
		this.label1p.Size = new Size(32, 16);
		this.label1p.TabIndex = 25;
		this.label1p.Text = ", plus";
		// 
		// edit10d
		// 
		this.edit10d.Enabled = false;
		this.edit10d.Location = new Point(372, 320);
		this.edit10d.MaxLength = 0;
		this.edit10d.Name = "edit10d";
		this.edit10d.Size = new Size(52, 20);
		this.edit10d.TabIndex = 101;
		this.edit10d.Text = "";
		this.edit10d.TextAlign = HorizontalAlignment.Right;
		this.edit10d.Leave += new System.EventHandler(this.edit10d_leave);
		// 
		// edit9d
		// 
		this.edit9d.Enabled = false;
		this.edit9d.Location = new Point(372, 300);
		this.edit9d.MaxLength = 0;
		this.edit9d.Name = "edit9d";
		this.edit9d.Size = new Size(52, 20);
		this.edit9d.TabIndex = 96;
		this.edit9d.Text = "";
		this.edit9d.TextAlign = HorizontalAlignment.Right;
		this.edit9d.Leave += new System.EventHandler(this.edit9d_leave);
		// 
		// edit8d
		// 
		this.edit8d.Enabled = false;
		this.edit8d.Location = new Point(372, 280);
		this.edit8d.MaxLength = 0;
		this.edit8d.Name = "edit8d";
		this.edit8d.Size = new Size(52, 20);
		this.edit8d.TabIndex = 91;
		this.edit8d.Text = "";
		this.edit8d.TextAlign = HorizontalAlignment.Right;
		this.edit8d.Leave += new System.EventHandler(this.edit8d_leave);
		// 
		// edit7d
		// 
		this.edit7d.Enabled = false;
		this.edit7d.Location = new Point(372, 260);
		this.edit7d.MaxLength = 0;
		this.edit7d.Name = "edit7d";
		this.edit7d.Size = new Size(52, 20);
		this.edit7d.TabIndex = 86;
		this.edit7d.Text = "";
		this.edit7d.TextAlign = HorizontalAlignment.Right;
		this.edit7d.Leave += new System.EventHandler(this.edit7d_leave);
		// 
		// edit6d
		// 
		this.edit6d.Enabled = false;
		this.edit6d.Location = new Point(372, 240);
		this.edit6d.MaxLength = 0;
		this.edit6d.Name = "edit6d";
		this.edit6d.Size = new Size(52, 20);
		this.edit6d.TabIndex = 81;
		this.edit6d.Text = "";
		this.edit6d.TextAlign = HorizontalAlignment.Right;
		this.edit6d.Leave += new System.EventHandler(this.edit6d_leave);
		// 
		// edit5d
		// 
		this.edit5d.Enabled = false;
		this.edit5d.Location = new Point(372, 220);
		this.edit5d.MaxLength = 0;
		this.edit5d.Name = "edit5d";
		this.edit5d.Size = new Size(52, 20);
		this.edit5d.TabIndex = 76;
		this.edit5d.Text = "";
		this.edit5d.TextAlign = HorizontalAlignment.Right;
		this.edit5d.Leave += new System.EventHandler(this.edit5d_leave);
		// 
		// edit4d
		// 
		this.edit4d.Enabled = false;
		this.edit4d.Location = new Point(372, 200);
		this.edit4d.MaxLength = 0;
		this.edit4d.Name = "edit4d";
		this.edit4d.Size = new Size(52, 20);
		this.edit4d.TabIndex = 71;
		this.edit4d.Text = "";
		this.edit4d.TextAlign = HorizontalAlignment.Right;
		this.edit4d.Leave += new System.EventHandler(this.edit4d_leave);
		// 
		// edit3d
		// 
		this.edit3d.Enabled = false;
		this.edit3d.Location = new Point(372, 180);
		this.edit3d.MaxLength = 0;
		this.edit3d.Name = "edit3d";
		this.edit3d.Size = new Size(52, 20);
		this.edit3d.TabIndex = 66;
		this.edit3d.Text = "";
		this.edit3d.TextAlign = HorizontalAlignment.Right;
		this.edit3d.Leave += new System.EventHandler(this.edit3d_leave);
		// 
		// edit2d
		// 
		this.edit2d.Enabled = false;
		this.edit2d.Location = new Point(372, 160);
		this.edit2d.MaxLength = 0;
		this.edit2d.Name = "edit2d";
		this.edit2d.Size = new Size(52, 20);
		this.edit2d.TabIndex = 61;
		this.edit2d.Text = "";
		this.edit2d.TextAlign = HorizontalAlignment.Right;
		this.edit2d.Leave += new System.EventHandler(this.edit2d_leave);
		// 
		// edit1d
		// 
		this.edit1d.Enabled = false;
		this.edit1d.Location = new Point(372, 140);
		this.edit1d.MaxLength = 0;
		this.edit1d.Name = "edit1d";
		this.edit1d.Size = new Size(52, 20);
		this.edit1d.TabIndex = 56;
		this.edit1d.Text = "";
		this.edit1d.TextAlign = HorizontalAlignment.Right;
		this.edit1d.Leave += new System.EventHandler(this.edit1d_leave);
		// 
		// label10d
		// 
		this.label10d.Location = new Point(360, 324);
		this.label10d.Name = "label10d";
		this.label10d.Size = new Size(12, 16);
		this.label10d.TabIndex = 44;
		this.label10d.Text = "/";
		// 
		// label9d
		// 
		this.label9d.Location = new Point(360, 304);
		this.label9d.Name = "label9d";
		this.label9d.Size = new Size(12, 16);
		this.label9d.TabIndex = 45;
		this.label9d.Text = "/";
		// 
		// label8d
		// 
		this.label8d.Location = new Point(360, 284);
		this.label8d.Name = "label8d";
		this.label8d.Size = new Size(12, 16);
		this.label8d.TabIndex = 46;
		this.label8d.Text = "/";
		// 
		// label7d
		// 
		this.label7d.Location = new Point(360, 264);
		this.label7d.Name = "label7d";
		this.label7d.Size = new Size(12, 16);
		this.label7d.TabIndex = 47;
		this.label7d.Text = "/";
		// 
		// label6d
		// 
		this.label6d.Location = new Point(360, 244);
		this.label6d.Name = "label6d";
		this.label6d.Size = new Size(12, 16);
		this.label6d.TabIndex = 48;
		this.label6d.Text = "/";
		// 
		// label5d
		// 
		this.label5d.Location = new Point(360, 224);
		this.label5d.Name = "label5d";
		this.label5d.Size = new Size(12, 16);
		this.label5d.TabIndex = 49;
		this.label5d.Text = "/";
		// 
		// label4d
		// 
		this.label4d.Location = new Point(360, 204);
		this.label4d.Name = "label4d";
		this.label4d.Size = new Size(12, 16);
		this.label4d.TabIndex = 105;
		this.label4d.Text = "/";
		// 
		// label3d
		// 
		this.label3d.Location = new Point(360, 184);
		this.label3d.Name = "label3d";
		this.label3d.Size = new Size(12, 16);
		this.label3d.TabIndex = 106;
		this.label3d.Text = "/";
		// 
		// label2d
		// 
		this.label2d.Location = new Point(360, 164);
		this.label2d.Name = "label2d";
		this.label2d.Size = new Size(12, 16);
		this.label2d.TabIndex = 107;
		this.label2d.Text = "/";
		// 
		// label1d
		// 
		this.label1d.Location = new Point(360, 144);
		this.label1d.Name = "label1d";
		this.label1d.Size = new Size(12, 16);
		this.label1d.TabIndex = 108;
		this.label1d.Text = "/";
		// 
		// edit10n
		// 
		this.edit10n.Enabled = false;
		this.edit10n.Location = new Point(304, 320);
		this.edit10n.MaxLength = 0;
		this.edit10n.Name = "edit10n";
		this.edit10n.Size = new Size(52, 20);
		this.edit10n.TabIndex = 100;
		this.edit10n.Text = "";
		this.edit10n.TextAlign = HorizontalAlignment.Right;
		this.edit10n.Leave += new System.EventHandler(this.edit10n_leave);
		// 
		// edit9n
		// 
		this.edit9n.Enabled = false;
		this.edit9n.Location = new Point(304, 300);
		this.edit9n.MaxLength = 0;
		this.edit9n.Name = "edit9n";
		this.edit9n.Size = new Size(52, 20);
		this.edit9n.TabIndex = 95;
		this.edit9n.Text = "";
		this.edit9n.TextAlign = HorizontalAlignment.Right;
		this.edit9n.Leave += new System.EventHandler(this.edit9n_leave);
		// 
		// edit8n
		// 
		this.edit8n.Enabled = false;
		this.edit8n.Location = new Point(304, 280);
		this.edit8n.MaxLength = 0;
		this.edit8n.Name = "edit8n";
		this.edit8n.Size = new Size(52, 20);
		this.edit8n.TabIndex = 90;
		this.edit8n.Text = "";
		this.edit8n.TextAlign = HorizontalAlignment.Right;
		this.edit8n.Leave += new System.EventHandler(this.edit8n_leave);
		// 
		// edit7n
		// 
		this.edit7n.Enabled = false;
		this.edit7n.Location = new Point(304, 260);
		this.edit7n.MaxLength = 0;
		this.edit7n.Name = "edit7n";
		this.edit7n.Size = new Size(52, 20);
		this.edit7n.TabIndex = 85;
		this.edit7n.Text = "";
		this.edit7n.TextAlign = HorizontalAlignment.Right;
		this.edit7n.Leave += new System.EventHandler(this.edit7n_leave);
		// 
		// edit6n
		// 
		this.edit6n.Enabled = false;
		this.edit6n.Location = new Point(304, 240);
		this.edit6n.MaxLength = 0;
		this.edit6n.Name = "edit6n";
		this.edit6n.Size = new Size(52, 20);
		this.edit6n.TabIndex = 80;
		this.edit6n.Text = "";
		this.edit6n.TextAlign = HorizontalAlignment.Right;
		this.edit6n.Leave += new System.EventHandler(this.edit6n_leave);
		// 
		// edit5n
		// 
		this.edit5n.Enabled = false;
		this.edit5n.Location = new Point(304, 220);
		this.edit5n.MaxLength = 0;
		this.edit5n.Name = "edit5n";
		this.edit5n.Size = new Size(52, 20);
		this.edit5n.TabIndex = 75;
		this.edit5n.Text = "";
		this.edit5n.TextAlign = HorizontalAlignment.Right;
		this.edit5n.Leave += new System.EventHandler(this.edit5n_leave);
		// 
		// edit4n
		// 
		this.edit4n.Enabled = false;
		this.edit4n.Location = new Point(304, 200);
		this.edit4n.MaxLength = 0;
		this.edit4n.Name = "edit4n";
		this.edit4n.Size = new Size(52, 20);
		this.edit4n.TabIndex = 70;
		this.edit4n.Text = "";
		this.edit4n.TextAlign = HorizontalAlignment.Right;
		this.edit4n.Leave += new System.EventHandler(this.edit4n_leave);
		// 
		// edit3n
		// 
		this.edit3n.Enabled = false;
		this.edit3n.Location = new Point(304, 180);
		this.edit3n.MaxLength = 0;
		this.edit3n.Name = "edit3n";
		this.edit3n.Size = new Size(52, 20);
		this.edit3n.TabIndex = 65;
		this.edit3n.Text = "";
		this.edit3n.TextAlign = HorizontalAlignment.Right;
		this.edit3n.Leave += new System.EventHandler(this.edit3n_leave);
		// 
		// edit2n
		// 
		this.edit2n.Enabled = false;
		this.edit2n.Location = new Point(304, 160);
		this.edit2n.MaxLength = 0;
		this.edit2n.Name = "edit2n";
		this.edit2n.Size = new Size(52, 20);
		this.edit2n.TabIndex = 60;
		this.edit2n.Text = "";
		this.edit2n.TextAlign = HorizontalAlignment.Right;
		this.edit2n.Leave += new System.EventHandler(this.edit2n_leave);
		// 
		// edit1n
		// 
		this.edit1n.Enabled = false;
		this.edit1n.Location = new Point(304, 140);
		this.edit1n.MaxLength = 0;
		this.edit1n.Name = "edit1n";
		this.edit1n.Size = new Size(52, 20);
		this.edit1n.TabIndex = 55;
		this.edit1n.Text = "";
		this.edit1n.TextAlign = HorizontalAlignment.Right;
		this.edit1n.Leave += new System.EventHandler(this.edit1n_leave);
		// 
		// labelRange10Multiply
		// 
		this.labelRange10Multiply.Location = new Point(212, 324);
		this.labelRange10Multiply.Name = "labelRange10Multiply";
		this.labelRange10Multiply.Size = new Size(92, 16);
		this.labelRange10Multiply.TabIndex = 26;
		this.labelRange10Multiply.Text = "multiply list times";
		// 
		// labelRange9Multiply
		// 
		this.labelRange9Multiply.Location = new Point(212, 304);
		this.labelRange9Multiply.Name = "labelRange9Multiply";
		this.labelRange9Multiply.Size = new Size(92, 16);
		this.labelRange9Multiply.TabIndex = 27;
		this.labelRange9Multiply.Text = "multiply list times";
		// 
		// labelRange8Multiply
		// 
		this.labelRange8Multiply.Location = new Point(212, 284);
		this.labelRange8Multiply.Name = "labelRange8Multiply";
		this.labelRange8Multiply.Size = new Size(92, 16);
		this.labelRange8Multiply.TabIndex = 28;
		this.labelRange8Multiply.Text = "multiply list times";
		// 
		// labelRange7Multiply
		// 
		this.labelRange7Multiply.Location = new Point(212, 264);
		this.labelRange7Multiply.Name = "labelRange7Multiply";
		this.labelRange7Multiply.Size = new Size(92, 16);
		this.labelRange7Multiply.TabIndex = 29;
		this.labelRange7Multiply.Text = "multiply list times";
		// 
		// labelRange6Multiply
		// 
		this.labelRange6Multiply.Location = new Point(212, 244);
		this.labelRange6Multiply.Name = "labelRange6Multiply";
		this.labelRange6Multiply.Size = new Size(92, 16);
		this.labelRange6Multiply.TabIndex = 30;
		this.labelRange6Multiply.Text = "multiply list times";
		// 
		// labelRange5Multiply
		// 
		this.labelRange5Multiply.Location = new Point(212, 224);
		this.labelRange5Multiply.Name = "labelRange5Multiply";
		this.labelRange5Multiply.Size = new Size(92, 16);
		this.labelRange5Multiply.TabIndex = 31;
		this.labelRange5Multiply.Text = "multiply list times";
		// 
		// labelRange4Multiply
		// 
		this.labelRange4Multiply.Location = new Point(212, 204);
		this.labelRange4Multiply.Name = "labelRange4Multiply";
		this.labelRange4Multiply.Size = new Size(92, 16);
		this.labelRange4Multiply.TabIndex = 32;
		this.labelRange4Multiply.Text = "multiply list times";
		// 
		// labelRange3Multiply
		// 
		this.labelRange3Multiply.Location = new Point(212, 184);
		this.labelRange3Multiply.Name = "labelRange3Multiply";
		this.labelRange3Multiply.Size = new Size(92, 16);
		this.labelRange3Multiply.TabIndex = 33;
		this.labelRange3Multiply.Text = "multiply list times";
		// 
		// labelRange2Multiply
		// 
		this.labelRange2Multiply.Location = new Point(212, 164);
		this.labelRange2Multiply.Name = "labelRange2Multiply";
		this.labelRange2Multiply.Size = new Size(92, 16);
		this.labelRange2Multiply.TabIndex = 34;
		this.labelRange2Multiply.Text = "multiply list times";
		// 
		// edit10t
		// 
		this.edit10t.Enabled = false;
		this.edit10t.Location = new Point(160, 320);
		this.edit10t.MaxLength = 0;
		this.edit10t.Name = "edit10t";
		this.edit10t.Size = new Size(52, 20);
		this.edit10t.TabIndex = 99;
		this.edit10t.TabStop = false;
		this.edit10t.Text = "";
		this.edit10t.TextAlign = HorizontalAlignment.Right;
		// 
		// edit9t
		// 
		this.edit9t.Enabled = false;
		this.edit9t.Location = new Point(160, 300);
		this.edit9t.MaxLength = 0;
		this.edit9t.Name = "edit9t";
		this.edit9t.Size = new Size(52, 20);
		this.edit9t.TabIndex = 94;
		this.edit9t.TabStop = false;
		this.edit9t.Text = "";
		this.edit9t.TextAlign = HorizontalAlignment.Right;
		// 
		// edit8t
		// 
		this.edit8t.Enabled = false;
		this.edit8t.Location = new Point(160, 280);
		this.edit8t.MaxLength = 0;
		this.edit8t.Name = "edit8t";
		this.edit8t.Size = new Size(52, 20);
		this.edit8t.TabIndex = 89;
		this.edit8t.TabStop = false;
		this.edit8t.Text = "";
		this.edit8t.TextAlign = HorizontalAlignment.Right;
		// 
		// edit7t
		// 
		this.edit7t.Enabled = false;
		this.edit7t.Location = new Point(160, 260);
		this.edit7t.MaxLength = 0;
		this.edit7t.Name = "edit7t";
		this.edit7t.Size = new Size(52, 20);
		this.edit7t.TabIndex = 84;
		this.edit7t.TabStop = false;
		this.edit7t.Text = "";
		this.edit7t.TextAlign = HorizontalAlignment.Right;
		// 
		// edit6t
		// 
		this.edit6t.Enabled = false;
		this.edit6t.Location = new Point(160, 240);
		this.edit6t.MaxLength = 0;
		this.edit6t.Name = "edit6t";
		this.edit6t.Size = new Size(52, 20);
		this.edit6t.TabIndex = 79;
		this.edit6t.TabStop = false;
		this.edit6t.Text = "";
		this.edit6t.TextAlign = HorizontalAlignment.Right;
		// 
		// edit5t
		// 
		this.edit5t.Enabled = false;
		this.edit5t.Location = new Point(160, 220);
		this.edit5t.MaxLength = 0;
		this.edit5t.Name = "edit5t";
		this.edit5t.Size = new Size(52, 20);
		this.edit5t.TabIndex = 74;
		this.edit5t.TabStop = false;
		this.edit5t.Text = "";
		this.edit5t.TextAlign = HorizontalAlignment.Right;
		// 
		// edit4t
		// 
		this.edit4t.Enabled = false;
		this.edit4t.Location = new Point(160, 200);
		this.edit4t.MaxLength = 0;
		this.edit4t.Name = "edit4t";
		this.edit4t.Size = new Size(52, 20);
		this.edit4t.TabIndex = 69;
		this.edit4t.TabStop = false;
		this.edit4t.Text = "";
		this.edit4t.TextAlign = HorizontalAlignment.Right;
		// 
		// edit3t
		// 
		this.edit3t.Enabled = false;
		this.edit3t.Location = new Point(160, 180);
		this.edit3t.MaxLength = 0;
		this.edit3t.Name = "edit3t";
		this.edit3t.Size = new Size(52, 20);
		this.edit3t.TabIndex = 64;
		this.edit3t.TabStop = false;
		this.edit3t.Text = "";
		this.edit3t.TextAlign = HorizontalAlignment.Right;
		// 
		// edit2t
		// 
		this.edit2t.Enabled = false;
		this.edit2t.Location = new Point(160, 160);
		this.edit2t.MaxLength = 0;
		this.edit2t.Name = "edit2t";
		this.edit2t.Size = new Size(52, 20);
		this.edit2t.TabIndex = 59;
		this.edit2t.TabStop = false;
		this.edit2t.Text = "";
		this.edit2t.TextAlign = HorizontalAlignment.Right;
		// 
		// labelRange1Multiply
		// 
		this.labelRange1Multiply.Location = new Point(212, 144);
		this.labelRange1Multiply.Name = "labelRange1Multiply";
		this.labelRange1Multiply.Size = new Size(92, 16);
		this.labelRange1Multiply.TabIndex = 35;
		this.labelRange1Multiply.Text = "multiply list times";
		// 
		// labelRange10to
		// 
		this.labelRange10to.Location = new Point(140, 324);
		this.labelRange10to.Name = "labelRange10to";
		this.labelRange10to.Size = new Size(20, 16);
		this.labelRange10to.TabIndex = 36;
		this.labelRange10to.Text = "to";
		// 
		// labelRange9to
		// 
		this.labelRange9to.Location = new Point(140, 304);
		this.labelRange9to.Name = "labelRange9to";
		this.labelRange9to.Size = new Size(20, 16);
		this.labelRange9to.TabIndex = 37;
		this.labelRange9to.Text = "to";
		// 
		// labelRange8to
		// 
		this.labelRange8to.Location = new Point(140, 284);
		this.labelRange8to.Name = "labelRange8to";
		this.labelRange8to.Size = new Size(20, 16);
		this.labelRange8to.TabIndex = 38;
		this.labelRange8to.Text = "to";
		// 
		// labelRange7to
		// 
		this.labelRange7to.Location = new Point(140, 264);
		this.labelRange7to.Name = "labelRange7to";
		this.labelRange7to.Size = new Size(20, 16);
		this.labelRange7to.TabIndex = 39;
		this.labelRange7to.Text = "to";
		// 
		// labelRange6to
		// 
		this.labelRange6to.Location = new Point(140, 244);
		this.labelRange6to.Name = "labelRange6to";
		this.labelRange6to.Size = new Size(20, 16);
		this.labelRange6to.TabIndex = 40;
		this.labelRange6to.Text = "to";
		// 
		// labelRange5to
		// 
		this.labelRange5to.Location = new Point(140, 224);
		this.labelRange5to.Name = "labelRange5to";
		this.labelRange5to.Size = new Size(20, 16);
		this.labelRange5to.TabIndex = 41;
		this.labelRange5to.Text = "to";
		// 
		// labelRange4to
		// 
		this.labelRange4to.Location = new Point(140, 204);
		this.labelRange4to.Name = "labelRange4to";
		this.labelRange4to.Size = new Size(20, 16);
		this.labelRange4to.TabIndex = 42;
		this.labelRange4to.Text = "to";
		// 
		// labelRange3to
		// 
		this.labelRange3to.Location = new Point(140, 184);
		this.labelRange3to.Name = "labelRange3to";
		this.labelRange3to.Size = new Size(20, 16);
		this.labelRange3to.TabIndex = 43;
		this.labelRange3to.Text = "to";
		// 
		// labelRange2to
		// 
		this.labelRange2to.Location = new Point(140, 164);
		this.labelRange2to.Name = "labelRange2to";
		this.labelRange2to.Size = new Size(20, 16);
		this.labelRange2to.TabIndex = 109;
		this.labelRange2to.Text = "to";
		// 
		// labelRange1to
		// 
		this.labelRange1to.Location = new Point(140, 144);
		this.labelRange1to.Name = "labelRange1to";
		this.labelRange1to.Size = new Size(64, 16);
		this.labelRange1to.TabIndex = 110;
		this.labelRange1to.Text = "and up";
		// 
		// editRounding
		// 
		this.editRounding.Enabled = false;
		this.editRounding.Location = new Point(84, 360);
		this.editRounding.MaxLength = 0;
		this.editRounding.Name = "editRounding";
		this.editRounding.Size = new Size(52, 20);
		this.editRounding.TabIndex = 104;
		this.editRounding.Text = "";
		this.editRounding.TextAlign = HorizontalAlignment.Right;
		this.editRounding.Leave += new System.EventHandler(this.editRounding_leave);
		// 
		// editMinimum
		// 
		this.editMinimum.Enabled = false;
		this.editMinimum.Location = new Point(84, 340);
		this.editMinimum.MaxLength = 0;
		this.editMinimum.Name = "editMinimum";
		this.editMinimum.Size = new Size(52, 20);
		this.editMinimum.TabIndex = 103;
		this.editMinimum.Text = "";
		this.editMinimum.TextAlign = HorizontalAlignment.Right;
		this.editMinimum.Leave += new System.EventHandler(this.editMinimum_leave);
		// 
		// edit10r
		// 
		this.edit10r.Enabled = false;
		this.edit10r.Location = new Point(84, 320);
		this.edit10r.MaxLength = 0;
		this.edit10r.Name = "edit10r";
		this.edit10r.Size = new Size(52, 20);
		this.edit10r.TabIndex = 98;
		this.edit10r.Text = "0.01";
		this.edit10r.TextAlign = HorizontalAlignment.Right;
		this.edit10r.Leave += new System.EventHandler(this.edit10r_leave);
		// 
		// edit9r
		// 
		this.edit9r.Enabled = false;
		this.edit9r.Location = new Point(84, 300);
		this.edit9r.MaxLength = 0;
		this.edit9r.Name = "edit9r";
		this.edit9r.Size = new Size(52, 20);
		this.edit9r.TabIndex = 93;
		this.edit9r.Text = "";
		this.edit9r.TextAlign = HorizontalAlignment.Right;
		this.edit9r.Leave += new System.EventHandler(this.edit9r_leave);
		// 
		// edit8r
		// 
		this.edit8r.Enabled = false;
		this.edit8r.Location = new Point(84, 280);
		this.edit8r.MaxLength = 0;
		this.edit8r.Name = "edit8r";
		this.edit8r.Size = new Size(52, 20);
		this.edit8r.TabIndex = 88;
		this.edit8r.Text = "";
		this.edit8r.TextAlign = HorizontalAlignment.Right;
		this.edit8r.Leave += new System.EventHandler(this.edit8r_leave);
		// 
		// edit7r
		// 
		this.edit7r.Enabled = false;
		this.edit7r.Location = new Point(84, 260);
		this.edit7r.MaxLength = 0;
		this.edit7r.Name = "edit7r";
		this.edit7r.Size = new Size(52, 20);
		this.edit7r.TabIndex = 83;
		this.edit7r.Text = "";
		this.edit7r.TextAlign = HorizontalAlignment.Right;
		this.edit7r.Leave += new System.EventHandler(this.edit7r_leave);
		// 
		// edit6r
		// 
		this.edit6r.Enabled = false;
		this.edit6r.Location = new Point(84, 240);
		this.edit6r.MaxLength = 0;
		this.edit6r.Name = "edit6r";
		this.edit6r.Size = new Size(52, 20);
		this.edit6r.TabIndex = 78;
		this.edit6r.Text = "";
		this.edit6r.TextAlign = HorizontalAlignment.Right;
		this.edit6r.Leave += new System.EventHandler(this.edit6r_leave);
		// 
		// edit5r
		// 
		this.edit5r.Enabled = false;
		this.edit5r.Location = new Point(84, 220);
		this.edit5r.MaxLength = 0;
		this.edit5r.Name = "edit5r";
		this.edit5r.Size = new Size(52, 20);
		this.edit5r.TabIndex = 73;
		this.edit5r.Text = "";
		this.edit5r.TextAlign = HorizontalAlignment.Right;
		this.edit5r.Leave += new System.EventHandler(this.edit5r_leave);
		// 
		// edit4r
		// 
		this.edit4r.Enabled = false;
		this.edit4r.Location = new Point(84, 200);
		this.edit4r.MaxLength = 0;
		this.edit4r.Name = "edit4r";
		this.edit4r.Size = new Size(52, 20);
		this.edit4r.TabIndex = 68;
		this.edit4r.Text = "";
		this.edit4r.TextAlign = HorizontalAlignment.Right;
		this.edit4r.Leave += new System.EventHandler(this.edit4r_leave);
		// 
		// edit3r
		// 
		this.edit3r.Enabled = false;
		this.edit3r.Location = new Point(84, 180);
		this.edit3r.MaxLength = 0;
		this.edit3r.Name = "edit3r";
		this.edit3r.Size = new Size(52, 20);
		this.edit3r.TabIndex = 63;
		this.edit3r.Text = "";
		this.edit3r.TextAlign = HorizontalAlignment.Right;
		this.edit3r.Leave += new System.EventHandler(this.edit3r_leave);
		// 
		// edit2r
		// 
		this.edit2r.Enabled = false;
		this.edit2r.Location = new Point(84, 160);
		this.edit2r.MaxLength = 0;
		this.edit2r.Name = "edit2r";
		this.edit2r.Size = new Size(52, 20);
		this.edit2r.TabIndex = 58;
		this.edit2r.Text = "";
		this.edit2r.TextAlign = HorizontalAlignment.Right;
		this.edit2r.Leave += new System.EventHandler(this.edit2r_leave);
		// 
		// edit1r
		// 
		this.edit1r.Enabled = false;
		this.edit1r.Location = new Point(84, 140);
		this.edit1r.MaxLength = 0;
		this.edit1r.Name = "edit1r";
		this.edit1r.Size = new Size(52, 20);
		this.edit1r.TabIndex = 54;
		this.edit1r.Text = "";
		this.edit1r.TextAlign = HorizontalAlignment.Right;
		this.edit1r.Leave += new System.EventHandler(this.edit1r_leave);
		// 
		// labelRounding
		// 
		this.labelRounding.Location = new Point(16, 364);
		this.labelRounding.Name = "labelRounding";
		this.labelRounding.Size = new Size(60, 16);
		this.labelRounding.TabIndex = 1;
		this.labelRounding.Text = "Rounding:";
		// 
		// labelMinimum
		// 
		this.labelMinimum.Location = new Point(16, 344);
		this.labelMinimum.Name = "labelMinimum";
		this.labelMinimum.Size = new Size(60, 16);
		this.labelMinimum.TabIndex = 2;
		this.labelMinimum.Text = "Minimum:";
		// 
		// labelRange10
		// 
		this.labelRange10.Location = new Point(16, 324);
		this.labelRange10.Name = "labelRange10";
		this.labelRange10.Size = new Size(60, 16);
		this.labelRange10.TabIndex = 3;
		this.labelRange10.Text = "Range 10:";
		// 
		// labelRange9
		// 
		this.labelRange9.Location = new Point(16, 304);
		this.labelRange9.Name = "labelRange9";
		this.labelRange9.Size = new Size(60, 16);
		this.labelRange9.TabIndex = 4;
		this.labelRange9.Text = "Range 9:";
		// 
		// labelRange8
		// 
		this.labelRange8.Location = new Point(16, 284);
		this.labelRange8.Name = "labelRange8";
		this.labelRange8.Size = new Size(60, 16);
		this.labelRange8.TabIndex = 5;
		this.labelRange8.Text = "Range 8:";
		// 
		// labelRange7
		// 
		this.labelRange7.Location = new Point(16, 264);
		this.labelRange7.Name = "labelRange7";
		this.labelRange7.Size = new Size(60, 16);
		this.labelRange7.TabIndex = 6;
		this.labelRange7.Text = "Range 7:";
		// 
		// labelRange6
		// 
		this.labelRange6.Location = new Point(16, 244);
		this.labelRange6.Name = "labelRange6";
		this.labelRange6.Size = new Size(60, 16);
		this.labelRange6.TabIndex = 7;
		this.labelRange6.Text = "Range 6:";
		// 
		// labelRange5
		// 
		this.labelRange5.Location = new Point(16, 224);
		this.labelRange5.Name = "labelRange5";
		this.labelRange5.Size = new Size(60, 16);
		this.labelRange5.TabIndex = 8;
		this.labelRange5.Text = "Range 5:";
		// 
		// labelRange4
		// 
		this.labelRange4.Location = new Point(16, 204);
		this.labelRange4.Name = "labelRange4";
		this.labelRange4.Size = new Size(60, 16);
		this.labelRange4.TabIndex = 9;
		this.labelRange4.Text = "Range 4:";
		// 
		// labelRange3
		// 
		this.labelRange3.Location = new Point(16, 184);
		this.labelRange3.Name = "labelRange3";
		this.labelRange3.Size = new Size(60, 16);
		this.labelRange3.TabIndex = 10;
		this.labelRange3.Text = "Range 3:";
		// 
		// labelRange2
		// 
		this.labelRange2.Location = new Point(16, 164);
		this.labelRange2.Name = "labelRange2";
		this.labelRange2.Size = new Size(60, 16);
		this.labelRange2.TabIndex = 11;
		this.labelRange2.Text = "Range 2:";
		// 
		// labelRange1
		// 
		this.labelRange1.Location = new Point(16, 144);
		this.labelRange1.Name = "labelRange1";
		this.labelRange1.Size = new Size(60, 16);
		this.labelRange1.TabIndex = 12;
		this.labelRange1.Text = "Range 1:";
		// 
		// labelCustom4
		// 
		this.labelCustom4.Location = new Point(16, 80);
		this.labelCustom4.Name = "labelCustom4";
		this.labelCustom4.Size = new Size(376, 16);
		this.labelCustom4.TabIndex = 14;
		this.labelCustom4.Text = "To sell parts at the factory suggested retail price, click the \"Retail\" button:";
		// 
		// labelCustom3
		// 
		this.labelCustom3.Location = new Point(16, 56);
		this.labelCustom3.Name = "labelCustom3";
		this.labelCustom3.Size = new Size(496, 16);
		this.labelCustom3.TabIndex = 15;
		this.labelCustom3.Text = "The following formula will be used to determine how much (if any) your prices will be marked up.";
		// 
		// radioButtonList
		// 
		this.radioButtonList.Enabled = false;
		this.radioButtonList.Location = new Point(456, 28);
		this.radioButtonList.Name = "radioButtonList";
		this.radioButtonList.Size = new Size(56, 23);
		this.radioButtonList.TabIndex = 51;
		this.radioButtonList.Text = "List";
		this.radioButtonList.CheckedChanged += new System.EventHandler(this.radioButtonList_checkedChanged);
		// 
		// radioButtonCost
		// 
		this.radioButtonCost.Enabled = false;
		this.radioButtonCost.Location = new Point(396, 28);
		this.radioButtonCost.Name = "radioButtonCost";
		this.radioButtonCost.Size = new Size(56, 23);
		this.radioButtonCost.TabIndex = 50;
		this.radioButtonCost.Text = "Cost";
		this.radioButtonCost.CheckedChanged += new System.EventHandler(this.radioButtonCost_checkedChanged);
		// 
		// labelCustom2
		// 
		this.labelCustom2.Location = new Point(16, 32);
		this.labelCustom2.Name = "labelCustom2";
		this.labelCustom2.Size = new Size(372, 16);
		this.labelCustom2.TabIndex = 0;
		this.labelCustom2.Text = "Do you want your selling price based on your COST or LIST?";
		// 
		// labelCustom1
		// 
		this.labelCustom1.Location = new Point(16, 8);
		this.labelCustom1.Name = "labelCustom1";
		this.labelCustom1.Size = new Size(496, 16);
		this.labelCustom1.TabIndex = 113;
		this.labelCustom1.Text = "This screen allows you to change the prices that you sell parts for.";
		// 
		// buttonQuit
		// 
		this.buttonQuit.DialogResult = DialogResult.Cancel;
		this.buttonQuit.FlatStyle = FlatStyle.System;
		this.buttonQuit.Location = new Point(280, 428);
		this.buttonQuit.Name = "buttonQuit";
		this.buttonQuit.Size = new Size(176, 20);
		this.buttonQuit.TabIndex = 2;
		this.buttonQuit.Text = "Quit without saving changes";
		this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_click);
		// 
		// buttonSave
		// 
		this.buttonSave.Enabled = false;
		this.buttonSave.FlatStyle = FlatStyle.System;
		this.buttonSave.Location = new Point(76, 428);
		this.buttonSave.Name = "buttonSave";
		this.buttonSave.Size = new Size(176, 20);
		this.buttonSave.TabIndex = 1;
		this.buttonSave.Text = "Save changes";
		this.buttonSave.Click += new System.EventHandler(this.buttonSave_click);
		// 
		// button1
		// 
		this.button1.FlatStyle = FlatStyle.System;
		this.button1.Location = new Point(468, 428);
		this.button1.Name = "button1";
		this.button1.Size = new Size(0, 0);
		this.button1.TabIndex = 3;
		this.button1.TabStop = false;
		this.button1.Text = "button1";
		this.button1.Click += new System.EventHandler(this.button1_click);
		// 
		// VO9_Setup
		// 
		this.AcceptButton = this.button1;
		this.AutoScaleBaseSize = new Size(5, 13);
		this.CancelButton = this.buttonQuit;
		this.ClientSize = new Size(534, 453);
		this.Controls.AddRange(new Control[] {
			this.button1,
			this.buttonQuit,
			this.buttonSave,
			this.tabControl1});
		this.FormBorderStyle = FormBorderStyle.Fixed3D;
		this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		this.Name = "VO9_Setup";
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "Volvo Inventory Setup";
		this.tabControl1.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.tabPage2.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Runs the form through the parameterless constructor, so it opens with empty fields and no
	/// stored settings loaded.
	/// </summary>
	public static void main(string[] args)
	{
		// Application.Run blocks until the form closes, which here happens only through Save or
		// Quit, since both dispose it.
		Application.Run(new VO9_Setup());
	}

	/// <summary>
	/// Wired to the first tab's Click event, and its body takes no action.
	/// </summary>
	private void tabPage1_Click(object sender, System.EventArgs e)
	{
	}
}
