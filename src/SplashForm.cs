using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Start-up splash with a running progress bar. Program.Main shows it before the main window is
/// built; it closes itself once the main window is up, or after a few seconds at the latest.
/// </summary>
public sealed class SplashForm : XtraForm
{
    private LabelControl titleLabel;
    private LabelControl versionLabel;
    private MarqueeProgressBarControl progressBar;
    private Timer closeTimer;
    private int ticks = 0;
    private System.ComponentModel.IContainer components = null;

    public SplashForm()
    {
        InitializeComponent();
        titleLabel.Text = Messages.ProductTitle;
        versionLabel.Text = Application.ProductVersion;
        closeTimer.Start();
    }

    /// <summary>
    /// The timer only runs once Application.Run has started the message loop, so the splash stays
    /// up while the main window is being built. It closes as soon as another window that is not a
    /// modal dialog (such as a message box of the start) is visible, and after ten ticks in any
    /// case. A form cannot close while a modal dialog disables it, so the timer keeps trying until
    /// the close takes (closing disposes the timer with the form).
    /// </summary>
    private void closeTimer_Tick(object sender, EventArgs e)
    {
        ticks++;
        bool otherShown = false;
        foreach (Form form in Application.OpenForms)
        {
            if (form != this && form.Visible && !form.Modal)
            {
                otherShown = true;
                break;
            }
        }
        if ((otherShown && ticks >= 2) || ticks >= 10)
        {
            Close();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.titleLabel = new LabelControl();
        this.versionLabel = new LabelControl();
        this.progressBar = new MarqueeProgressBarControl();
        this.closeTimer = new Timer(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.Appearance.Font = new Font("Tahoma", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.titleLabel.Location = new Point(20, 24);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new Size(360, 23);
        this.titleLabel.TabIndex = 0;
        // 
        // versionLabel
        // 
        this.versionLabel.Location = new Point(20, 56);
        this.versionLabel.Name = "versionLabel";
        this.versionLabel.Size = new Size(360, 13);
        this.versionLabel.TabIndex = 1;
        // 
        // progressBar
        // 
        this.progressBar.EditValue = string.Empty;
        this.progressBar.Location = new Point(20, 96);
        this.progressBar.Name = "progressBar";
        this.progressBar.Properties.Stopped = false;
        this.progressBar.Size = new Size(360, 18);
        this.progressBar.TabIndex = 2;
        // 
        // closeTimer
        // 
        this.closeTimer.Interval = 500;
        this.closeTimer.Tick += new EventHandler(closeTimer_Tick);
        // 
        // SplashForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(400, 136);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.versionLabel);
        this.Controls.Add(this.titleLabel);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Name = "SplashForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.TopMost = true;
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
