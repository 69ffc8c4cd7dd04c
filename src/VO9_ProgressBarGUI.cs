/*
 * Shows a small always-on-top window with two horizontal progress bars that the record-file
 * routines drive during long operations. Callers set each bar's range through the Minimum/Maximum
 * properties and then move it with Value, step or increment. Only the first bar is visible at
 * first; the second becomes visible when a caller sets Visible2. The setters pass values straight
 * to the bars, so every value must lie within the bar's current Minimum–Maximum range.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
public class VO9_ProgressBarGUI : System.Windows.Forms.Form
{

    internal System.Windows.Forms.ProgressBar progressBar1;
    internal System.Windows.Forms.ProgressBar progressBar2;

    /// <summary>
    /// Range, step and title properties are write-only; only Value and Value2 can be read back.
    /// </summary>
    public virtual int Minimum
    {
        set
        {
            progressBar1.Minimum = value;
        }

    }
    public virtual int Minimum2
    {
        set
        {
            progressBar2.Minimum = value;
        }

    }
    public virtual int Maximum
    {
        set
        {
            progressBar1.Maximum = value;
        }

    }
    public virtual int Maximum2
    {
        set
        {
            progressBar2.Maximum = value;
        }

    }
    /// <summary>
    /// ProgressBar throws ArgumentOutOfRangeException for a value outside Minimum..Maximum, so set
    /// the range before assigning Value.
    /// </summary>
    public virtual int Value
    {
        get
        {
            return progressBar1.Value;
        }
        set
        {
            progressBar1.Value = value;
        }

    }
    public virtual int Value2
    {
        get
        {
            return progressBar2.Value;
        }
        set
        {
            progressBar2.Value = value;
        }

    }
    public virtual string Title
    {
        set
        {
            this.Text = value;
        }

    }
    public virtual int Step
    {
        set
        {
            progressBar1.Step = value;
        }

    }
    public virtual int Step2
    {
        set
        {
            progressBar2.Step = value;
        }

    }
    public virtual bool Visible2
    {
        set
        {
            progressBar2.Visible = value;
        }

    }



    internal System.ComponentModel.Container components = new System.ComponentModel.Container();


    public VO9_ProgressBarGUI()
        : base()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
    }

    /// <summary>
    /// Advances the first bar by its Step amount; ProgressBar.Increment clamps at Maximum instead
    /// of throwing.
    /// </summary>
    public virtual void step()
    {
        progressBar1.Increment(progressBar1.Step);
    }

    public virtual void step2()
    {
        progressBar2.Increment(progressBar2.Step);
    }

    /// <summary>
    /// Adds an arbitrary amount to the first bar, also clamped to its range.
    /// </summary>
    public virtual void increment(int inInt)
    {
        progressBar1.Increment(inInt);
    }

    public virtual void increment2(int inInt)
    {
        progressBar2.Increment(inInt);
    }

    /// <summary>
    /// Lays the bars out stacked at y=4 and y=36 in a fixed-size 622×67 client area; the second bar
    /// starts hidden.
    /// </summary>
    private void InitializeComponent()
    {
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VO9_ProgressBarGUI));
        this.progressBar1 = new System.Windows.Forms.ProgressBar();
        this.progressBar2 = new System.Windows.Forms.ProgressBar();
        this.SuspendLayout();
        this.progressBar1.Location = new System.Drawing.Point(4, 4);
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new System.Drawing.Size(616, 28);
        this.progressBar1.TabIndex = 1;
        this.progressBar1.Text = "progressBar1";
        this.progressBar2.Location = new System.Drawing.Point(4, 36);
        this.progressBar2.Name = "progressBar2";
        this.progressBar2.Size = new System.Drawing.Size(616, 28);
        this.progressBar2.TabIndex = 0;
        this.progressBar2.Text = "progressBar1";
        this.progressBar2.Visible = false;
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(622, 67);
        this.Controls.Add(this.progressBar2);
        this.Controls.Add(this.progressBar1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
        this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "VO9_ProgressBarGUI";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Working...";
        this.TopMost = true;
        this.ResumeLayout(false);
    }

    public static void main(string[] args)
    {
        Application.Run(new VO9_ProgressBarGUI());
    }
}
//*****************************************************************************
// VO9_ProgressBarGUI.cs
//*****************************************************************************
