/*
 * Shows a fixed-size dialog with a title, a version line, two bulleted notes, a logo and an OK
 * button, whose texts come from StringTable.bju and whose images come from the form's resources.
 * On Shown it repaints and beeps, and OK closes it.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace Calleren
{
    public sealed class AboutDialog4 : XtraForm
    {
        private LabelControl titleLabel;

        private LabelControl versionLabel;

        private LabelControl firstNoteLabel;

        private LabelControl firstBulletLabel;

        private LabelControl secondBulletLabel;

        private LabelControl secondNoteLabel;

        private SimpleButton okButton;

        private PictureBox logoPictureBox;

        private IContainer components = null;

        public AboutDialog4()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Refresh paints the form at once, so the beep sounds with the dialog already drawn.
        /// </summary>
        private void AboutDialog4_Shown(object sender, EventArgs e)
        {
            base.Refresh();
            AppUtilities.MessageBeep(0u);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void AboutDialog4_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose when the container exists, but
            // base.Dispose always runs.
            bool skip = !disposing || this.components == null;
            if (!skip)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutDialog4));
            this.titleLabel = new LabelControl();
            this.versionLabel = new LabelControl();
            this.firstNoteLabel = new LabelControl();
            this.firstBulletLabel = new LabelControl();
            this.secondBulletLabel = new LabelControl();
            this.secondNoteLabel = new LabelControl();
            this.okButton = new SimpleButton();
            this.logoPictureBox = new PictureBox();
            ((ISupportInitialize)this.logoPictureBox).BeginInit();
            base.SuspendLayout();
            this.titleLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.titleLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.titleLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.titleLabel.Location = new Point(12, 8);
            this.titleLabel.Name = StringTable.bju(-3981755);
            this.titleLabel.Size = new Size(419, 48);
            this.titleLabel.TabIndex = 4;
            this.titleLabel.Text = StringTable.bju(-4016676);
            this.versionLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.versionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.versionLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.versionLabel.Location = new Point(12, 52);
            this.versionLabel.Name = StringTable.bju(-3981611);
            this.versionLabel.Size = new Size(419, 29);
            this.versionLabel.TabIndex = 5;
            this.versionLabel.Text = StringTable.bju(-4017119);
            this.firstNoteLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.firstNoteLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.firstNoteLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.firstNoteLabel.Location = new Point(54, 87);
            this.firstNoteLabel.Name = StringTable.bju(-3993829);
            this.firstNoteLabel.Size = new Size(377, 64);
            this.firstNoteLabel.TabIndex = 6;
            this.firstNoteLabel.Text = StringTable.bju(-4017147);
            this.firstBulletLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.firstBulletLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.firstBulletLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.firstBulletLabel.Location = new Point(28, 85);
            this.firstBulletLabel.Name = StringTable.bju(-3997496);
            this.firstBulletLabel.Size = new Size(25, 29);
            this.firstBulletLabel.TabIndex = 7;
            this.firstBulletLabel.Text = StringTable.bju(-3993841);
            this.secondBulletLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.secondBulletLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.secondBulletLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.secondBulletLabel.Location = new Point(28, 154);
            this.secondBulletLabel.Name = StringTable.bju(-3997552);
            this.secondBulletLabel.Size = new Size(25, 29);
            this.secondBulletLabel.TabIndex = 9;
            this.secondBulletLabel.Text = StringTable.bju(-3997541);
            this.secondNoteLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.secondNoteLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.secondNoteLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.secondNoteLabel.Location = new Point(54, 156);
            this.secondNoteLabel.Name = StringTable.bju(-3997570);
            this.secondNoteLabel.Size = new Size(377, 42);
            this.secondNoteLabel.TabIndex = 8;
            this.secondNoteLabel.Text = StringTable.bju(-4017001);
            this.okButton.Appearance.Font = new Font(StringTable.bju(-3981799), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.okButton.Appearance.Options.UseFont = true;
            this.okButton.Image = (Image)resources.GetObject(StringTable.bju(-4017368));
            this.okButton.Location = new Point(180, 366);
            this.okButton.Name = StringTable.bju(-4017378);
            this.okButton.Size = new Size(90, 31);
            this.okButton.TabIndex = 10;
            this.okButton.Text = StringTable.bju(-4017398);
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.logoPictureBox.Image = (Image)resources.GetObject(StringTable.bju(-4017405));
            this.logoPictureBox.Location = new Point(74, 220);
            this.logoPictureBox.Name = StringTable.bju(-4017290);
            this.logoPictureBox.Size = new Size(301, 133);
            this.logoPictureBox.TabIndex = 0;
            this.logoPictureBox.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(443, 409);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.secondBulletLabel);
            base.Controls.Add(this.secondNoteLabel);
            base.Controls.Add(this.firstBulletLabel);
            base.Controls.Add(this.firstNoteLabel);
            base.Controls.Add(this.versionLabel);
            base.Controls.Add(this.titleLabel);
            base.Controls.Add(this.logoPictureBox);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)resources.GetObject(StringTable.bju(-3982061));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringTable.bju(-4017309);
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.bju(-4017334);
            base.Load += new EventHandler(this.AboutDialog4_Load);
            base.Shown += new EventHandler(this.AboutDialog4_Shown);
            ((ISupportInitialize)this.logoPictureBox).EndInit();
            base.ResumeLayout(false);
        }
    }
}
