using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Modal message box with room for a long detail text (an error message, the form it came from).
/// The message is shown on top and the detail below it in a read-only box that can be copied.
/// </summary>
public sealed class MessageForm : XtraForm
{
    private LabelControl messageLabel;
    private MemoEdit detailMemo;
    private SimpleButton copyButton;
    private SimpleButton okButton;
    private System.ComponentModel.IContainer components = null;

    public MessageForm(string message, string detail)
    {
        InitializeComponent();
        this.Text = Messages.Caption;
        messageLabel.Text = message;
        detailMemo.Text = detail;
    }

    private void okButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Copies the message and the detail together, so a pasted report keeps both.
    /// </summary>
    private void copyButton_Click(object sender, EventArgs e)
    {
        string text = messageLabel.Text + Environment.NewLine + detailMemo.Text;
        if (text.Trim().Length > 0)
        {
            Clipboard.SetText(text);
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
        this.messageLabel = new LabelControl();
        this.detailMemo = new MemoEdit();
        this.copyButton = new SimpleButton();
        this.okButton = new SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.detailMemo.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // messageLabel
        // 
        this.messageLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.messageLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.messageLabel.Location = new Point(12, 12);
        this.messageLabel.Name = "messageLabel";
        this.messageLabel.Size = new Size(420, 40);
        this.messageLabel.TabIndex = 0;
        // 
        // detailMemo
        // 
        this.detailMemo.Location = new Point(12, 58);
        this.detailMemo.Name = "detailMemo";
        this.detailMemo.Properties.ReadOnly = true;
        this.detailMemo.Size = new Size(420, 120);
        this.detailMemo.TabIndex = 1;
        this.detailMemo.TabStop = false;
        // 
        // copyButton
        // 
        this.copyButton.Location = new Point(12, 188);
        this.copyButton.Name = "copyButton";
        this.copyButton.Size = new Size(88, 24);
        this.copyButton.TabIndex = 3;
        this.copyButton.Text = "Copy";
        this.copyButton.Click += new EventHandler(copyButton_Click);
        // 
        // okButton
        // 
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(344, 188);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(88, 24);
        this.okButton.TabIndex = 2;
        this.okButton.Text = "OK";
        this.okButton.Click += new EventHandler(okButton_Click);
        // 
        // MessageForm
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(444, 224);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.copyButton);
        this.Controls.Add(this.detailMemo);
        this.Controls.Add(this.messageLabel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "MessageForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        ((System.ComponentModel.ISupportInitialize)(this.detailMemo.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
