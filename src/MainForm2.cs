using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Main window that hosts the other screens as MDI children and shows the logo chosen in the
/// settings as its background. The settings screen calls ApplyBackground after saving, so the new
/// logo shows at once.
/// </summary>
public sealed class MainForm2 : XtraForm
{
    private System.ComponentModel.IContainer components = null;

    public MainForm2()
    {
        InitializeComponent();
        ApplyBackground();
    }

    /// <summary>
    /// Loads the logo file named in the settings; a missing or unreadable file leaves the window
    /// without a background image.
    /// </summary>
    public void ApplyBackground()
    {
        Image image = null;
        string path = AppSettings.LogoPath;
        if (path != null && path.Trim().Length > 0 && File.Exists(path))
        {
            try
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    image = new Bitmap(Image.FromStream(stream));
                }
            }
            catch (Exception)
            {
                image = null;
            }
        }
        Image old = this.BackgroundImage;
        this.BackgroundImage = image;
        this.BackgroundImageLayout = ImageLayout.Center;
        if (old != null && old != image)
        {
            old.Dispose();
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
        this.SuspendLayout();
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(900, 600);
        this.IsMdiContainer = true;
        this.Name = StringTable.Get(-3975407);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = Messages.ProductTitle;
        this.WindowState = FormWindowState.Maximized;
        this.ResumeLayout(false);
    }
}
