/*
 * Keypad dialog that builds an amount in txtEntry and, on Accept, writes it to one of three
 * targets chosen by mode: valueStore for an empty mode, pendingRecord for "Refund", and resultSink
 * for anything else. The caller must set the matching public field before showing the form,
 * because Load already writes 0 to it, except in Refund mode. Digit, dot and Clear handlers edit
 * the text around a single-space placeholder, and a toggle starts or kills the on-screen keyboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using DevExpress.XtraEditors;
using System.IO;

public sealed class EntryKeypadForm : DevExpress.XtraEditors.XtraForm {
    public ItemBrowserForm pendingRecord;

    TextEdit txtEntry;
    SimpleButton btSeven;
    SimpleButton btCancel;
    SimpleButton sbEight;
    SimpleButton btNine;
    SimpleButton btFour;
    SimpleButton btFive;
    SimpleButton btSix;
    SimpleButton btOne;
    SimpleButton btTwo;
    SimpleButton btThree;
    SimpleButton btZero;
    SimpleButton btClear;
    SimpleButton btdot;
    LabelControl btDesc;
    MemoEdit txtDesc;
    CheckButton Kb;
    public CardBrowserForm valueStore = null;
    public RecordEditorForm3 resultSink = null;
    /// <summary>
    /// Picks the target in Load and Accept: empty, "Refund", or any other value.
    /// </summary>
    string mode = string.Empty;
    private System.ComponentModel.IContainer components = null;
    public EntryKeypadForm() {
        InitializeComponent();
        this.mode = string.Empty;
    }

    public EntryKeypadForm(string Param) {
        InitializeComponent();
        this.mode = Param;
        // Refund mode writes to this fresh instance rather than one passed in, so a caller wanting
        // the result must read or replace pendingRecord.
        pendingRecord = new ItemBrowserForm();

        }

    /// <summary>
    /// The single space is the placeholder set as EditValue in InitializeComponent and restored by
    /// Clear. The first key replaces it and later keys append; the other digit handlers and the dot
    /// handler follow the same rule.
    /// </summary>
    private void btSeven_Click(object sender, EventArgs e) {
        if (this.txtEntry.Text != " ")
            this.txtEntry.Text = this.txtEntry.Text + "7";
        else
            this.txtEntry.Text = "7";

    }

    private void btTwo_Click(object sender, EventArgs e) {
        if (this.txtEntry.Text != " ")
            this.txtEntry.Text = this.txtEntry.Text + "2";
        else
            this.txtEntry.Text = "2";
    }

    private void btThree_Click(object sender, EventArgs e) {
        if (this.txtEntry.Text != " ")
            this.txtEntry.Text = this.txtEntry.Text + "3";
        else
            this.txtEntry.Text = "3";
    }

    private void btFour_Click(object sender, EventArgs e) {
        if (this.txtEntry.Text != " ")
            this.txtEntry.Text = this.txtEntry.Text + "4";
        else
            this.txtEntry.Text = "4";
    }

    private void btFive_Click(object sender, EventArgs e) {
        if (this.txtEntry.Text != " ")
            this.txtEntry.Text = this.txtEntry.Text + "5";
        else
            this.txtEntry.Text = "5";
    }

    private void btSix_Click(object sender, EventArgs e) {
        if (this.txtEntry.Text != " ")
            this.txtEntry.Text = this.txtEntry.Text + "6";
        else
            this.txtEntry.Text = "6";
    }

    private void btOne_Click(object sender, EventArgs e) {
        if (this.txtEntry.Text != " ")
            this.txtEntry.Text = this.txtEntry.Text + "1";
        else
            this.txtEntry.Text = "1";
    }

    private void btNine_Click(object sender, EventArgs e) {
        if (this.txtEntry.Text != " ")
            this.txtEntry.Text = this.txtEntry.Text + "9";
        else
            this.txtEntry.Text = "9";
    }

    private void btZero_Click(object sender, EventArgs e) {
        if (this.txtEntry.Text != " ")
            this.txtEntry.Text = this.txtEntry.Text + "0";
        else
            this.txtEntry.Text = "0";
    }

    /// <summary>
    /// Resets the target to 0 on open, so Cancel leaves it at 0 rather than its earlier value.
    /// Refund mode touches nothing and keeps the description visible. A null valueStore or
    /// resultSink throws here.
    /// </summary>
    private void EntryKeypadForm_Load(object sender, EventArgs e) {
        if(mode.Equals(string.Empty)) {
            valueStore.SetFilterAmount(0);
        } else if(!mode.Equals("Refund")) {
            resultSink.SetEntryAmount(0);
            this.btDesc.Visible = false;
            this.txtDesc.Visible = false;
        }
    }

    private void btCancel_Click(object sender, EventArgs e) {
        this.Close();
    }

    private void btDot_Click(object sender, EventArgs e) {
        if (this.txtEntry.Text != " ")
            this.txtEntry.Text = this.txtEntry.Text + ".";
        else
            this.txtEntry.Text = ".";
    }

    private void btAccept_Click(object sender, EventArgs e) {
        // A blank entry or a lone dot is taken as 0, the amount the form starts from.
        double amount;
        // A failed parse leaves amount at 0, so any text TryParse rejects also gives 0.
        double.TryParse(this.txtEntry.Text.Trim(), out amount);
        if(mode.Equals(string.Empty)) {
            valueStore.SetFilterAmount(amount);
            valueStore.SetFilterLabel(this.txtDesc.Text.Trim());
        } else if(mode.Equals("Refund")) {
            pendingRecord.SetAmount(amount);
            pendingRecord.SetFilterText(this.txtDesc.Text.Trim());
        } else {
            resultSink.SetEntryAmount(amount);
        }
        this.Close();
    }

    /// <summary>
    /// Drops the last character, so "12" becomes "1". Text of one character or less, such as "1",
    /// resets to the placeholder " ".
    /// </summary>
    private void btClear_Click(object sender, EventArgs e) { 
        string strlen = this.txtEntry.Text;
        int i = strlen.Length;
        if (i > 1) {
            this.txtEntry.Text = strlen.Remove(i - 1);
            if (i == 0)
            {
                this.txtEntry.Text = " ";
            }
        }
        else {
            this.txtEntry.Text = " ";
        }
    }


        private void btDesc_Click(object sender, EventArgs e)
        {

        }

        private void btkb_Click(object sender, EventArgs e)
        {
           // Runs on CheckedChanged, not Click. If osk.exe is missing, setting Kb.Checked to false
           // raises this handler again, and it then takes the else branch.
           if (Kb.Checked)
           {
                 string filename = @"C:\windows\system32\osk.exe";
                 if (!File.Exists(filename))
                 {
                      System.Windows.Forms.MessageBox.Show("The on-screen keyboard could not be found.", Messages.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                      Kb.Checked =false;
                 }
                 else
                 {
                    Process.Start(filename);
                    txtDesc.Focus();
                 }
        
            }
            else
            {
                // Kills every running process named osk, including any this form did not start.
                Process[] processes = System.Diagnostics.Process.GetProcessesByName("osk");
                foreach (System.Diagnostics.Process process in processes)
                {
                      process.Kill();
                }
            }

        }

    protected override void Dispose(bool disposing) {
        if ((disposing) && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Control names do not match their captions or handlers, so the Click wiring below decides
    /// behaviour. For example, btClear is the Accept button and btZero runs btClear_Click. txtEntry
    /// starts as " " under a numeric mask.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryKeypadForm));
        this.txtEntry = new DevExpress.XtraEditors.TextEdit();
        this.btSeven = new DevExpress.XtraEditors.SimpleButton();
        this.btCancel = new DevExpress.XtraEditors.SimpleButton();
        this.sbEight = new DevExpress.XtraEditors.SimpleButton();
        this.btNine = new DevExpress.XtraEditors.SimpleButton();
        this.btFour = new DevExpress.XtraEditors.SimpleButton();
        this.btFive = new DevExpress.XtraEditors.SimpleButton();
        this.btSix = new DevExpress.XtraEditors.SimpleButton();
        this.btOne = new DevExpress.XtraEditors.SimpleButton();
        this.btTwo = new DevExpress.XtraEditors.SimpleButton();
        this.btThree = new DevExpress.XtraEditors.SimpleButton();
        this.btZero = new DevExpress.XtraEditors.SimpleButton();
        this.btClear = new DevExpress.XtraEditors.SimpleButton();
        this.btdot = new DevExpress.XtraEditors.SimpleButton();
        this.btDesc = new DevExpress.XtraEditors.LabelControl();
        this.txtDesc = new DevExpress.XtraEditors.MemoEdit();
        this.Kb = new DevExpress.XtraEditors.CheckButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtEntry.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // txtEntry
        // 
        this.txtEntry.EditValue = " ";
        this.txtEntry.Location = new System.Drawing.Point(12, 3);
        this.txtEntry.Name = "txtEntry";
        this.txtEntry.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtEntry.Properties.Appearance.Options.UseFont = true;
        this.txtEntry.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtEntry.Properties.Mask.EditMask = "n";
        this.txtEntry.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtEntry.Size = new System.Drawing.Size(434, 64);
        this.txtEntry.TabIndex = 0;
        // 
        // btSeven
        // 
        this.btSeven.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btSeven.Appearance.Options.UseFont = true;
        this.btSeven.Location = new System.Drawing.Point(12, 113);
        this.btSeven.Name = "btSeven";
        this.btSeven.Size = new System.Drawing.Size(72, 47);
        this.btSeven.TabIndex = 1;
        this.btSeven.Text = "7";
        this.btSeven.Click += new System.EventHandler(this.btSeven_Click);
        // 
        // btCancel
        // 
        this.btCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btCancel.Appearance.Options.UseFont = true;
        this.btCancel.Location = new System.Drawing.Point(102, 176);
        this.btCancel.Name = "btCancel";
        this.btCancel.Size = new System.Drawing.Size(72, 47);
        this.btCancel.TabIndex = 2;
        this.btCancel.Text = ".";
        this.btCancel.Click += new System.EventHandler(this.btDot_Click);
        // 
        // sbEight
        // 
        this.sbEight.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sbEight.Appearance.Options.UseFont = true;
        this.sbEight.Location = new System.Drawing.Point(12, 176);
        this.sbEight.Name = "sbEight";
        this.sbEight.Size = new System.Drawing.Size(72, 47);
        this.sbEight.TabIndex = 3;
        this.sbEight.Text = "0";
        this.sbEight.Click += new System.EventHandler(this.btZero_Click);
        // 
        // btNine
        // 
        this.btNine.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btNine.Appearance.Options.UseFont = true;
        this.btNine.Location = new System.Drawing.Point(374, 113);
        this.btNine.Name = "btNine";
        this.btNine.Size = new System.Drawing.Size(72, 47);
        this.btNine.TabIndex = 4;
        this.btNine.Text = "9";
        this.btNine.Click += new System.EventHandler(this.btNine_Click);
        // 
        // btFour
        // 
        this.btFour.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btFour.Appearance.Options.UseFont = true;
        this.btFour.Location = new System.Drawing.Point(283, 113);
        this.btFour.Name = "btFour";
        this.btFour.Size = new System.Drawing.Size(72, 47);
        this.btFour.TabIndex = 5;
        this.btFour.Text = "6";
        this.btFour.Click += new System.EventHandler(this.btSix_Click);
        // 
        // btFive
        // 
        this.btFive.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btFive.Appearance.Options.UseFont = true;
        this.btFive.Location = new System.Drawing.Point(193, 113);
        this.btFive.Name = "btFive";
        this.btFive.Size = new System.Drawing.Size(72, 47);
        this.btFive.TabIndex = 6;
        this.btFive.Text = "5";
        this.btFive.Click += new System.EventHandler(this.btFive_Click);
        // 
        // btSix
        // 
        this.btSix.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btSix.Appearance.Options.UseFont = true;
        this.btSix.Location = new System.Drawing.Point(102, 113);
        this.btSix.Name = "btSix";
        this.btSix.Size = new System.Drawing.Size(72, 47);
        this.btSix.TabIndex = 7;
        this.btSix.Text = "4";
        this.btSix.Click += new System.EventHandler(this.btFour_Click);
        // 
        // btOne
        // 
        this.btOne.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btOne.Appearance.Options.UseFont = true;
        this.btOne.Location = new System.Drawing.Point(193, 176);
        this.btOne.Name = "btOne";
        this.btOne.Size = new System.Drawing.Size(72, 47);
        this.btOne.TabIndex = 10;
        this.btOne.Text = "2";
        this.btOne.Click += new System.EventHandler(this.btTwo_Click);
        // 
        // btTwo
        // 
        this.btTwo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btTwo.Appearance.Options.UseFont = true;
        this.btTwo.Location = new System.Drawing.Point(283, 176);
        this.btTwo.Name = "btTwo";
        this.btTwo.Size = new System.Drawing.Size(72, 47);
        this.btTwo.TabIndex = 9;
        this.btTwo.Text = "1";
        this.btTwo.Click += new System.EventHandler(this.btOne_Click);
        // 
        // btThree
        // 
        this.btThree.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btThree.Appearance.Options.UseFont = true;
        this.btThree.Location = new System.Drawing.Point(374, 176);
        this.btThree.Name = "btThree";
        this.btThree.Size = new System.Drawing.Size(72, 47);
        this.btThree.TabIndex = 8;
        this.btThree.Text = "3";
        this.btThree.Click += new System.EventHandler(this.btThree_Click);
        // 
        // btZero
        // 
        this.btZero.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btZero.Appearance.Options.UseFont = true;
        this.btZero.Location = new System.Drawing.Point(12, 73);
        this.btZero.Name = "btZero";
        this.btZero.Size = new System.Drawing.Size(72, 34);
        this.btZero.TabIndex = 13;
        this.btZero.Text = "Clear";
        this.btZero.Click += new System.EventHandler(this.btClear_Click);
        // 
        // btClear
        // 
        this.btClear.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btClear.Appearance.Options.UseFont = true;
        this.btClear.Image = ((System.Drawing.Image)(ImageResources.GetAcceptImage()));
        this.btClear.Location = new System.Drawing.Point(12, 232);
        this.btClear.Name = "btClear";
        this.btClear.Size = new System.Drawing.Size(96, 49);
        this.btClear.TabIndex = 12;
        this.btClear.Text = "Accept";
        this.btClear.Click += new System.EventHandler(this.btAccept_Click);
        // 
        // btdot
        // 
        this.btdot.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btdot.Appearance.Options.UseFont = true;
        this.btdot.Image = ((System.Drawing.Image)(ImageResources.GetCancelImage()));
        this.btdot.Location = new System.Drawing.Point(350, 232);
        this.btdot.Name = "btdot";
        this.btdot.Size = new System.Drawing.Size(96, 49);
        this.btdot.TabIndex = 11;
        this.btdot.Text = "Cancel";
        this.btdot.Click += new System.EventHandler(this.btCancel_Click);
        // 
        // btDesc
        // 
        this.btDesc.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btDesc.Location = new System.Drawing.Point(102, 77);
        this.btDesc.Name = "btDesc";
        this.btDesc.Size = new System.Drawing.Size(71, 14);
        this.btDesc.TabIndex = 15;
        this.btDesc.Text = "Description:";
        this.btDesc.Click += new System.EventHandler(this.btDesc_Click);
        // 
        // txtDesc
        // 
        this.txtDesc.Location = new System.Drawing.Point(179, 71);
        this.txtDesc.Name = "txtDesc";
        this.txtDesc.Size = new System.Drawing.Size(227, 36);
        this.txtDesc.TabIndex = 16;
        // 
        // Kb
        // 
        this.Kb.Image = ((System.Drawing.Image) (resources.GetObject("Kb.Image")));
        this.Kb.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.Kb.Location = new System.Drawing.Point(412, 73);
        this.Kb.Name = "Kb";
        this.Kb.Size = new System.Drawing.Size(34, 33);
        this.Kb.TabIndex = 44;
        this.Kb.CheckedChanged += new System.EventHandler(this.btkb_Click);
        // 
        // EntryKeypadForm
        // 
        this.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(458, 286);
        this.Controls.Add(this.Kb);
        this.Controls.Add(this.txtDesc);
        this.Controls.Add(this.btDesc);
        this.Controls.Add(this.btZero);
        this.Controls.Add(this.btClear);
        this.Controls.Add(this.btdot);
        this.Controls.Add(this.btOne);
        this.Controls.Add(this.btTwo);
        this.Controls.Add(this.btThree);
        this.Controls.Add(this.btSix);
        this.Controls.Add(this.btFive);
        this.Controls.Add(this.btFour);
        this.Controls.Add(this.btNine);
        this.Controls.Add(this.sbEight);
        this.Controls.Add(this.btCancel);
        this.Controls.Add(this.btSeven);
        this.Controls.Add(this.txtEntry);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(30, 29, 30, 29);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EntryKeypadForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Enter Change Amount";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.EntryKeypadForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtEntry.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
