/*
 * A fixed-size dialog: the constructor stores two strings and calls AppUtilities.MessageBeep, then
 * on Load the first becomes the label text and the second is appended to the read-only rich text
 * box. Its one button closes the form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class InfoDialog : XtraForm
{
    private RichTextBox txtAbout;
    private SimpleButton txtCancel;
    private LabelControl txtLabel;
    private PictureBox txtPng;
    private string txtString = string.Empty;
    private string txtVersion = string.Empty;
    private IContainer components = null;

    public InfoDialog(string te, string ve)
    {
        InitializeComponent();
        this.txtString = te;
        this.txtVersion = ve;
        AppUtilities.MessageBeep(0u);
    }

    private void cancel_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    private void frmAbout_Load(object sender, EventArgs e)
    {
        this.txtLabel.Text = this.txtString;
        // InitializeComponent leaves the box empty, so after AppendText the box holds only the
        // second string.
        this.txtAbout.AppendText(this.txtVersion);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(InfoDialog));
        this.txtAbout = new RichTextBox();
        this.txtLabel = new LabelControl();
        this.txtPng = new PictureBox();
        this.txtCancel = new SimpleButton();
        ((ISupportInitialize)this.txtPng).BeginInit();
        base.SuspendLayout();
        this.txtAbout.BackColor = Color.White;
        this.txtAbout.Location = new Point(0x49, 0x42);
        this.txtAbout.Name = StringTable.Get(-4017912);
        this.txtAbout.ReadOnly = true;
        this.txtAbout.Size = new Size(0x1d7, 0xfb);
        this.txtAbout.TabIndex = 0;
        this.txtAbout.Text = string.Empty;
        this.txtLabel.Appearance.Font = new Font(StringTable.Get(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtLabel.Appearance.Options.UseFont = true;
        this.txtLabel.Appearance.Options.UseTextOptions = true;
        this.txtLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.txtLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.txtLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.txtLabel.Location = new Point(0x49, 12);
        this.txtLabel.Name = StringTable.Get(-3996797);
        this.txtLabel.Size = new Size(0x1d7, 0x30);
        this.txtLabel.TabIndex = 4;
        this.txtLabel.Text = StringTable.Get(-3996797);
        this.txtPng.Image = ImageResources.GetInfoImage();
        this.txtPng.Location = new Point(12, 10);
        this.txtPng.Name = StringTable.Get(-3982035);
        this.txtPng.Size = new Size(0x33, 50);
        this.txtPng.TabIndex = 5;
        this.txtPng.TabStop = false;
        this.txtCancel.Image = resources.GetObject(StringTable.Get(-3968555)) as Image;
        this.txtCancel.Location = new Point(0x1cc, 0x146);
        this.txtCancel.Name = StringTable.Get(-3992866);
        this.txtCancel.Size = new Size(0x54, 0x18);
        this.txtCancel.TabIndex = 3;
        this.txtCancel.Text = StringTable.Get(-3993922);
        this.txtCancel.Click += new EventHandler(this.cancel_Click);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(0x22c, 0x16a);
        base.Controls.Add(this.txtPng);
        base.Controls.Add(this.txtLabel);
        base.Controls.Add(this.txtCancel);
        base.Controls.Add(this.txtAbout);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = resources.GetObject(StringTable.Get(-3982061)) as Icon;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.Get(-4017797);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringTable.Get(-4017811);
        base.Load += new EventHandler(this.frmAbout_Load);
        ((ISupportInitialize)this.txtPng).EndInit();
        base.ResumeLayout(false);
    }
}
