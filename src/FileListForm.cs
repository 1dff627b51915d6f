/*
 * Shows a fixed-size dialog that lists files from a folder under the application's startup path
 * and opens the chosen file with its associated program. The Load event fills the list. The open
 * button and a double-click share one handler, which rebuilds the full path from the same folder
 * and the list's current text.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
public sealed class FileListForm : DevExpress.XtraEditors.XtraForm
{
    private DevExpress.XtraEditors.ImageListBoxControl fileListBox;
    private ImageList imageList;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton openButton;
    private DevExpress.XtraEditors.LabelControl hintLabel;
    private System.ComponentModel.IContainer components = null;
    public FileListForm()
    {
        this.InitializeComponent();
    }
    /// <summary>
    /// Adds each match by file name only, with image index 0, so opening a file must join the name
    /// back onto the folder. Directory.GetFiles throws if the folder does not exist.
    /// </summary>
    private void LoadFiles()
    {
        int index;
        string[] files;
        string folder = Application.StartupPath + StringTable.bju(-4005773);
        string[] found = Directory.GetFiles(folder, StringTable.bju(-4005779));
        files = found;
        index = 0;
        while (index < files.Length)
        {
            string path = files[index];
            this.fileListBox.Items.Add(Path.GetFileName(path), 0);
            index++;
        }
    }
    private void FileListForm_Load(object sender, EventArgs e)
    {
        this.LoadFiles();
    }
    private void closeButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }
    private void openButton_Click(object sender, EventArgs e)
    {
        string value = Application.StartupPath + StringTable.bju(-4005773);
        string text = value + StringTable.bju(-3981920) + this.fileListBox.Text.Trim();
        // Covers the case where nothing is selected or the file has been removed since loading:
        // the handler shows an error instead of calling Process.Start.
        bool flag = !File.Exists(text);
        if (flag)
        {
            MessageBox.Show(StringTable.bju(-4005799), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        Process.Start(text);
    }
    private void fileListBox_DoubleClick(object sender, EventArgs e)
    {
        // Passing null arguments works because the open handler does not use them.
        this.openButton_Click(null, null);
    }
    protected override void Dispose(bool disposing)
    {
        bool flag = disposing && this.components != null;
        if (flag)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileListForm));
        this.fileListBox = new DevExpress.XtraEditors.ImageListBoxControl();
        this.imageList = new ImageList(this.components);
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.openButton = new DevExpress.XtraEditors.SimpleButton();
        this.hintLabel = new DevExpress.XtraEditors.LabelControl();
        this.fileListBox.BeginInit();
        base.SuspendLayout();
        this.fileListBox.ImageList = this.imageList;
        this.fileListBox.Location = new System.Drawing.Point(12, 12);
        this.fileListBox.Name = StringTable.bju(-4005819);
        this.fileListBox.Size = new System.Drawing.Size(455, 285);
        this.fileListBox.TabIndex = 0;
        this.fileListBox.DoubleClick += new EventHandler(this.fileListBox_DoubleClick);
        this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.bju(-4005705));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, StringTable.bju(-4005744));
        this.closeButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Image = ImageResources.wu();
        this.closeButton.Location = new System.Drawing.Point(369, 329);
        this.closeButton.Name = StringTable.bju(-3992866);
        this.closeButton.Size = new System.Drawing.Size(98, 26);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = StringTable.bju(-3993922);
        this.closeButton.Click += new EventHandler(this.closeButton_Click);
        this.openButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.openButton.Appearance.Options.UseFont = true;
        this.openButton.Image = ImageResources.ym();
        this.openButton.Location = new System.Drawing.Point(12, 329);
        this.openButton.Name = StringTable.bju(-4005754);
        this.openButton.Size = new System.Drawing.Size(95, 27);
        this.openButton.TabIndex = 1;
        this.openButton.Text = StringTable.bju(-3993307);
        this.openButton.Click += new EventHandler(this.openButton_Click);
        this.hintLabel.Location = new System.Drawing.Point(14, 304);
        this.hintLabel.Name = StringTable.bju(-3981755);
        this.hintLabel.Size = new System.Drawing.Size(424, 13);
        this.hintLabel.TabIndex = 3;
        this.hintLabel.Text = StringTable.bju(-4005648);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(479, 361);
        base.Controls.Add(this.hintLabel);
        base.Controls.Add(this.openButton);
        base.Controls.Add(this.closeButton);
        base.Controls.Add(this.fileListBox);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.bju(-3982061));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.bju(-4002017);
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-4002033);
        this.Load += new EventHandler(this.FileListForm_Load);
        this.fileListBox.EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
