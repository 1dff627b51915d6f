/*
 * Shows a terminal's secure report for a date range in a read-only text box, and can save the same
 * text to a file. Database settings choose the query text, the number of trailing blank lines and
 * the layout: CASH gives 40 columns split 16+24, CARD gives 30 split 13+17. Run and Run Again both
 * reload the settings, fetch rows through GetDataTable and rebuild the shared receipt buffer. Run
 * Again then writes the buffer's lines out through FileWriter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;



public sealed class ReportForm : XtraForm
{
    /// <summary>
    /// Shared buffer filled by the print methods and read by store_Click and storeReceipt. It stays
    /// null until a print method runs.
    /// </summary>
    private PrintBuffer receipt;

    private QueryExecutor dbr;

    private PostgresDatabase db;

    private DateTime startDate;

    private DateTime endDate;

    private LookUpBinder rul;

    private SimpleButton delete;

    private ComboBoxEdit counter;

    private SimpleButton bt_run;

    private LabelControl lb_terminal;

    private DateEdit EndDate;

    private DateEdit StartDate;

    private LabelControl lb_date;

    private LabelControl to;

    private RichTextBox Receipt;

    private SimpleButton bt_ok;

    /// <summary>
    /// Comes from the asmtod1a0 setting. It is the command text run by GetDataTable and also the
    /// first argument passed to FileWriter.WriteText.
    /// </summary>
    private string tableORview = string.Empty;

    /// <summary>
    /// Number of blank full-width lines appended after each report body.
    /// </summary>
    private int lineChars = 0;

    /// <summary>
    /// Used as the report width in characters: 40 for CASH, 30 for CARD. Any other tender type
    /// keeps the previous value, which starts at 0.
    /// </summary>
    private int totalLines = 0;

    /// <summary>
    /// Opened in the constructor before LoadSettings reads settings from it.
    /// </summary>
    private DatabaseManager dm = new DatabaseManager();

    private string tenderType = string.Empty;
    private IContainer components = null;
    /// <summary>
    /// Settings load here as well as on each click, so width and query text are set before any
    /// report is run.
    /// </summary>
    public ReportForm()
    {
        InitializeComponent();
        rul = new LookUpBinder(SettingsStore.Source);
        db = SettingsStore.Source;
        dbr = new QueryExecutor(db);
        dm.OpenDatabase();
        LoadSettings();
    }
    /// <summary>
    /// The end is one millisecond before tomorrow's midnight, so the default range covers the whole
    /// of today, ending at 23:59:59.999.
    /// </summary>
    private void SecureCash_Load(object sender, EventArgs e)
    {
        StartDate.DateTime = DateTime.Today;
        endDate = DateTime.Today.AddDays(1);
        EndDate.DateTime = endDate.AddMilliseconds(-1);
        rul.FillComboBoxItemsWithBlank(counter);
        counter.EditValue = AppSettings.TerminalId;

        // Only the ALL terminal may choose another counter; any other terminal is locked to its
        // own id.
        if (AppSettings.TerminalId.ToUpper().Equals("ALL"))
        {
            counter.Enabled = true;
        }
        else
        {
            counter.Enabled = false;
        }
    }

    /// <summary>
    /// Requires a non-blank counter and reloads settings so database changes apply. It then renders
    /// the CASH or CARD layout; any other tender type renders nothing and leaves the text box
    /// unchanged.
    /// </summary>
    private void Print_Click(object sender, EventArgs e)
    {
        // The blank item added by FillComboBoxItemsWithBlank counts as no counter chosen.
        if (counter.EditValue.Equals(string.Empty))
        {
            MessageBox.Show("Counter's name is not decided", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        LoadSettings();

        bool bStatus = tenderType.Equals("CASH");
        if (bStatus)
        {
            printSecureCash();
        }
        else
        {
            bStatus = tenderType.Equals("CARD");
            if (bStatus)
            {
                printSecureCard();
            }
        }
    }

    /// <summary>
    /// Convert.ToInt32 returns 0 for a null line_chars and throws FormatException for non-numeric
    /// text.
    /// </summary>
    private void LoadSettings()
    {
        tableORview = dm.GetSettingValue("asmtod1a0");
        lineChars = Convert.ToInt32(dm.GetSettingValue("line_chars"));
        tenderType = dm.GetSettingValue("tender_type");

        if (tenderType.Equals("CASH"))
        {
            totalLines = 40;
        }
        else if (tenderType.Equals("CARD"))
        {
            totalLines = 30;
        }
    }

    /// <summary>
    /// Builds the CASH layout from the query rows and shows it in the text box. Each loop pass
    /// overwrites the totals, so only the last row's values are printed; with no rows, every amount
    /// prints as 0.
    /// </summary>
    private void printSecureCash()
    {
        string text = string.Empty;

        int width = totalLines;

        string amountFormat = "#,##0";

        double nuneqv_dom_sum = 0;
        double eqv_sum = 0;

        double paid_total = 0;

        double amt_sum = 0;

        double dnuneqv_dom_sum = 0;
        double deqv_sum = 0;

        double detc_sum = 0;

        double tip = 0;

        double svc_sum = 0;

        double paid_other = 0;

        double paid_balance = 0;

        double net_sum = 0;

        double diffBal = 0;


        // A new buffer each run keeps reruns from appending to earlier output.
        receipt = new PrintBuffer(width);
        receipt.Clear();


        Receipt.Clear();

        DataTable dataTable = GetDataTable();

        foreach (DataRow dataRow in dataTable.Rows)
        {
            nuneqv_dom_sum = AppUtilities.ToDoubleOrZero(dataRow["nuneqv_dom_sum"]);
            eqv_sum = AppUtilities.ToDoubleOrZero(dataRow["eqv_sum"]);
            paid_total = AppUtilities.ToDoubleOrZero(dataRow["paid_total"]);
            amt_sum = AppUtilities.ToDoubleOrZero(dataRow["amt"]);
            dnuneqv_dom_sum = AppUtilities.ToDoubleOrZero(dataRow["d_nuneqv_dom_total_sum"]);
            deqv_sum = AppUtilities.ToDoubleOrZero(dataRow["d_eqv_sum"]);
            detc_sum = AppUtilities.ToDoubleOrZero(dataRow["d_etc_sum"]);
            tip = AppUtilities.ToDoubleOrZero(dataRow["tip"]);
            svc_sum = AppUtilities.ToDoubleOrZero(dataRow["svc_sum"]);
            paid_other = AppUtilities.ToDoubleOrZero(dataRow["paid_other"]);

            // Paid balance is the total minus other payments; for example, 9000 - 2000 = 7000.
            paid_balance = paid_total - paid_other;

            diffBal = AppUtilities.ToDoubleOrZero(dataRow["diffBal"]);

            // Net = gross - (discount + other discount) + service; for example, 10000 - (1000 +
            // 500) + 200 = 8700.
            net_sum = nuneqv_dom_sum - (deqv_sum + detc_sum) + svc_sum;
        }

        text = receipt.PadRight("SECURE REPORT", width);
        receipt.AddAligned(width, PrintBuffer.Alignment.Left);
        receipt.AddLine(text);
        receipt.AddAligned(width, PrintBuffer.Alignment.Left);
        text = receipt.PadRight("SecureCash Date : " + StartDate.DateTime.ToString("yyyy-MM-dd") + " ~ " + EndDate.DateTime.ToString("yyyy-MM-dd"), width);
        receipt.AddLine(text);
        text = receipt.PadRight("Name : " + counter.Text, width);
        receipt.AddLine(text);
        receipt.AddAligned(width, PrintBuffer.Alignment.Left);
        // With comma grouping, #,##0 rounds to whole units, so 12345.6 prints as 12,346,
        // right-aligned in 24 columns after a 16-column label.
        text = receipt.PadRight("Gross Sales", 16) + receipt.PadLeft(nuneqv_dom_sum.ToString(amountFormat), 24);
        receipt.AddLine(text);
        text = receipt.PadRight("Discount", 16) + receipt.PadLeft(deqv_sum.ToString(amountFormat), 24);
        receipt.AddLine(text);
        text = receipt.PadRight("Other Discount", 16) + receipt.PadLeft(detc_sum.ToString(amountFormat), 24);
        receipt.AddLine(text);
        text = receipt.PadRight("Service", 16) + receipt.PadLeft(svc_sum.ToString(amountFormat), 24);
        receipt.AddLine(text);
        text = receipt.PadRight("Net Sales", 16) + receipt.PadLeft(net_sum.ToString(amountFormat), 24);
        receipt.AddLine(text);
        text = receipt.PadRight("Tip", 16) + receipt.PadLeft(tip.ToString(amountFormat), 24);
        receipt.AddLine(text);
        text = receipt.PadRight("Difference", 16) + receipt.PadLeft(diffBal.ToString(amountFormat), 24);
        receipt.AddLine(text);
        text = receipt.PadRight("Equivalent", 16) + receipt.PadLeft(eqv_sum.ToString(amountFormat), 24);
        receipt.AddLine(text);
        text = receipt.PadRight("Paid Balance", 16) + receipt.PadLeft(paid_balance.ToString(amountFormat), 24);
        receipt.AddLine(text);
        text = receipt.PadRight("Domestic Total", 16) + receipt.PadLeft(dnuneqv_dom_sum.ToString(amountFormat), 24);
        receipt.AddLine(text);
        text = receipt.PadRight("Amount", 16) + receipt.PadLeft(amt_sum.ToString(amountFormat), 24);
        receipt.AddLine(text);
        receipt.AddAligned(width, PrintBuffer.Alignment.Left);
        // The time uses PadRight, so it is left-aligned in the value column, unlike the
        // right-aligned amounts.
        text = receipt.PadRight("Print Time", 16) + receipt.PadRight(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), 24);
        receipt.AddLine(text);
        // Adds lineChars blank lines; zero or a negative value adds none.
        for (int line = 1; line <= lineChars; line++)
        {
            text = receipt.Spaces(width);
            receipt.AddLine(text);
        }
        ArrayList arrayList = receipt.GetLines();
        // Each buffered line is shown followed by a newline.
        foreach (string str in arrayList)
        {
            Receipt.AppendText(str + "\n");
        }
    }




    /// <summary>
    /// Uses the same query, fields and formulas as printSecureCash, at width 30 with 13+17 columns
    /// and shorter labels. Its date line omits the SecureCash Date prefix.
    /// </summary>
    private void printSecureCard()
    {
        string text = string.Empty;

        int width = totalLines;

        string amountFormat = "#,##0";

        double nuneqv_dom_sum = 0;

        double eqv_sum = 0;

        double paid_total = 0;

        double amt_sum = 0;

        double dnuneqv_dom_sum = 0;

        double deqv_sum = 0;

        double detc_sum = 0;

        double tip = 0;

        double svc_sum = 0;

        double paid_other = 0;

        double paid_balance = 0;

        double net_sum = 0;

        double diffBal = 0;

        receipt = new PrintBuffer(width);
        receipt.Clear();


        Receipt.Clear();

        DataTable dataTable = GetDataTable();

        foreach (DataRow dataRow in dataTable.Rows)
        {
            nuneqv_dom_sum = AppUtilities.ToDoubleOrZero(dataRow["nuneqv_dom_sum"]);
            eqv_sum = AppUtilities.ToDoubleOrZero(dataRow["eqv_sum"]);
            paid_total = AppUtilities.ToDoubleOrZero(dataRow["paid_total"]);
            amt_sum = AppUtilities.ToDoubleOrZero(dataRow["amt"]);
            dnuneqv_dom_sum = AppUtilities.ToDoubleOrZero(dataRow["d_nuneqv_dom_total_sum"]);
            deqv_sum = AppUtilities.ToDoubleOrZero(dataRow["d_eqv_sum"]);
            detc_sum = AppUtilities.ToDoubleOrZero(dataRow["d_etc_sum"]);
            tip = AppUtilities.ToDoubleOrZero(dataRow["tip"]);
            svc_sum = AppUtilities.ToDoubleOrZero(dataRow["svc_sum"]);
            paid_other = AppUtilities.ToDoubleOrZero(dataRow["paid_other"]);

            paid_balance = paid_total - paid_other;

            diffBal = AppUtilities.ToDoubleOrZero(dataRow["diffBal"]);

            net_sum = nuneqv_dom_sum - (deqv_sum + detc_sum) + svc_sum;
        }

        text = receipt.PadRight("SECURE REPORT", width);
        receipt.AddAligned(width, PrintBuffer.Alignment.Left);
        receipt.AddLine(text);
        receipt.AddAligned(width, PrintBuffer.Alignment.Left);
        text = receipt.PadRight(StartDate.DateTime.ToString("yyyy-MM-dd") + " ~ " + EndDate.DateTime.ToString("yyyy-MM-dd"), width);
        receipt.AddLine(text);
        text = receipt.PadRight("Name : " + counter.Text, width);
        receipt.AddLine(text);
        receipt.AddAligned(width, PrintBuffer.Alignment.Left);
        text = receipt.PadRight("Gross", 13) + receipt.PadLeft(nuneqv_dom_sum.ToString(amountFormat), 17);
        receipt.AddLine(text);
        text = receipt.PadRight("Discount", 13) + receipt.PadLeft(deqv_sum.ToString(amountFormat), 17);
        receipt.AddLine(text);
        text = receipt.PadRight("Other Disc.", 13) + receipt.PadLeft(detc_sum.ToString(amountFormat), 17);
        receipt.AddLine(text);
        text = receipt.PadRight("Service", 13) + receipt.PadLeft(svc_sum.ToString(amountFormat), 17);
        receipt.AddLine(text);
        text = receipt.PadRight("Net", 13) + receipt.PadLeft(net_sum.ToString(amountFormat), 17);
        receipt.AddLine(text);
        text = receipt.PadRight("Tip", 13) + receipt.PadLeft(tip.ToString(amountFormat), 17);
        receipt.AddLine(text);
        text = receipt.PadRight("Difference", 13) + receipt.PadLeft(diffBal.ToString(amountFormat), 17);
        receipt.AddLine(text);
        text = receipt.PadRight("Equivalent", 13) + receipt.PadLeft(eqv_sum.ToString(amountFormat), 17);
        receipt.AddLine(text);
        text = receipt.PadRight("Paid Bal.", 13) + receipt.PadLeft(paid_balance.ToString(amountFormat), 17);
        receipt.AddLine(text);
        text = receipt.PadRight("Dom. Total", 13) + receipt.PadLeft(dnuneqv_dom_sum.ToString(amountFormat), 17);
        receipt.AddLine(text);
        text = receipt.PadRight("Amount", 13) + receipt.PadLeft(amt_sum.ToString(amountFormat), 17);
        receipt.AddLine(text);
        receipt.AddAligned(width, PrintBuffer.Alignment.Left);
        text = receipt.PadRight("Printed", 13) + receipt.PadRight(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), 17);
        receipt.AddLine(text);
        for (int line = 1; line <= lineChars; line++)
        {
            text = receipt.Spaces(width);
            receipt.AddLine(text);
        }
        ArrayList arrayList = receipt.GetLines();
        foreach (string str in arrayList)
        {
            Receipt.AppendText(str + "\n");
        }
    }




    /// <summary>
    /// Copies both picked dates into fields, then runs the asmtod1a0 query text with StartDate,
    /// EndDate and terminalID parameters. The result comes back through ref into a table named
    /// asmtod1, starting from null.
    /// </summary>
    private DataTable GetDataTable()
    {
        DataTable result = null;
        startDate = StartDate.DateTime;

        endDate = EndDate.DateTime;

        dbr.SetCommandText(tableORview);
        dbr.AddParameter("StartDate", startDate);
        dbr.AddParameter("EndDate", endDate);
        dbr.AddParameter("terminalID", counter.EditValue);
        result = null;
        dbr.FillTable("asmtod1", ref result);
        return result;
    }

    /// <summary>
    /// Regenerates the report exactly as Run does, then saves it. If the tender type is neither
    /// CASH nor CARD, no print method runs, so receipt may still be null and the check stops before
    /// saving.
    /// </summary>
    private void store_Click(object sender, EventArgs e)
    {
        if (counter.EditValue.Equals(string.Empty))
        {
            MessageBox.Show("Counter's name is not decided", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        LoadSettings();

        bool bStatus = tenderType.Equals("CASH");
        if (bStatus)
        {
            printSecureCash();
        }
        else
        {
            bStatus = tenderType.Equals("CARD");
            if (bStatus)
            {
                printSecureCard();
            }
        }

        if (receipt == null)
        {
            MessageBox.Show("Please Read the secure before store", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (receipt.GetCount() <= 0)
        {
            MessageBox.Show("Please Read the secure before store", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        storeReceipt();
    }

    /// <summary>
    /// Joins the lines with a newline after each one, matching the text box, and passes the result
    /// to FileWriter with tableORview.
    /// </summary>
    private void storeReceipt()
    {
        ArrayList arrayList = receipt.GetLines();
        string str = string.Empty;
        foreach (string line in arrayList)
        {
            str = str + line + "\n";
        }
        FileWriter.WriteText(tableORview, str);
    }

    /// <summary>
    /// Closes the form and deletes nothing.
    /// </summary>
    private void Delete_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Disposes the designer container only when disposing and only if it exists, then disposes the
    /// base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        bool flag = disposing && components != null;
        if (flag)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Lays out the controls and wires the handlers: Run to Print_Click, Run Again to store_Click,
    /// the close button to Delete_Click, Load to SecureCash_Load, and counter selection to
    /// On_Counter_Changed. Both date editors start empty until the Load handler fills them.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
        this.counter = new DevExpress.XtraEditors.ComboBoxEdit();
        this.bt_run = new DevExpress.XtraEditors.SimpleButton();
        this.lb_terminal = new DevExpress.XtraEditors.LabelControl();
        this.EndDate = new DevExpress.XtraEditors.DateEdit();
        this.StartDate = new DevExpress.XtraEditors.DateEdit();
        this.lb_date = new DevExpress.XtraEditors.LabelControl();
        this.to = new DevExpress.XtraEditors.LabelControl();
        this.Receipt = new System.Windows.Forms.RichTextBox();
        this.bt_ok = new DevExpress.XtraEditors.SimpleButton();
        this.delete = new DevExpress.XtraEditors.SimpleButton();

        ((System.ComponentModel.ISupportInitialize)this.counter.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.EndDate.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.EndDate.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.StartDate.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.StartDate.Properties).BeginInit();
        base.SuspendLayout();
        this.counter.Location = new System.Drawing.Point(90, 40);
        this.counter.Name = "counter";
        DevExpress.XtraEditors.Controls.EditorButtonCollection counterButtons = this.counter.Properties.Buttons;
        DevExpress.XtraEditors.Controls.EditorButton[] array = new DevExpress.XtraEditors.Controls.EditorButton[1];
        array[0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
        counterButtons.AddRange(array);
        this.counter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.counter.Size = new System.Drawing.Size(84, 20);
        this.counter.TabIndex = 19;
        this.counter.SelectedIndexChanged += new System.EventHandler(this.On_Counter_Changed);
        this.bt_run.Location = new System.Drawing.Point(145, 138);
        this.bt_run.Name = "bt_run";
        this.bt_run.Size = new System.Drawing.Size(84, 29);
        this.bt_run.TabIndex = 25;
        this.bt_run.Text = "Run Again";
        this.bt_run.Click += new System.EventHandler(this.store_Click);
        this.lb_terminal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lb_terminal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lb_terminal.Location = new System.Drawing.Point(3, 43);
        this.lb_terminal.Name = "lb_terminal";
        this.lb_terminal.Size = new System.Drawing.Size(81, 13);
        this.lb_terminal.TabIndex = 18;
        this.lb_terminal.Text = "Terminal :";
        this.EndDate.EditValue = null;
        this.EndDate.Location = new System.Drawing.Point(259, 14);
        this.EndDate.Name = "EndDate";
        DevExpress.XtraEditors.Controls.EditorButtonCollection endDateButtons = this.EndDate.Properties.Buttons;
        array = new DevExpress.XtraEditors.Controls.EditorButton[1];
        array[0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
        endDateButtons.AddRange(array);
        this.EndDate.Properties.ValidateOnEnterKey = true;
        DevExpress.XtraEditors.Controls.EditorButtonCollection endTimeButtons = this.EndDate.Properties.VistaTimeProperties.Buttons;
        array = new DevExpress.XtraEditors.Controls.EditorButton[1];
        array[0] = new DevExpress.XtraEditors.Controls.EditorButton();
        endTimeButtons.AddRange(array);
        this.EndDate.Size = new System.Drawing.Size(136, 20);
        this.EndDate.TabIndex = 17;
        this.StartDate.EditValue = null;
        this.StartDate.Location = new System.Drawing.Point(90, 14);
        this.StartDate.Name = "StartDate";
        DevExpress.XtraEditors.Controls.EditorButtonCollection startDateButtons = this.StartDate.Properties.Buttons;
        array = new DevExpress.XtraEditors.Controls.EditorButton[1];
        array[0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
        startDateButtons.AddRange(array);
        this.StartDate.Properties.ValidateOnEnterKey = true;
        DevExpress.XtraEditors.Controls.EditorButtonCollection startTimeButtons = this.StartDate.Properties.VistaTimeProperties.Buttons;
        array = new DevExpress.XtraEditors.Controls.EditorButton[1];
        array[0] = new DevExpress.XtraEditors.Controls.EditorButton();
        startTimeButtons.AddRange(array);
        this.StartDate.Size = new System.Drawing.Size(136, 20);
        this.StartDate.TabIndex = 15;
        this.lb_date.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lb_date.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lb_date.Location = new System.Drawing.Point(3, 16);
        this.lb_date.Name = "lb_date";
        this.lb_date.Size = new System.Drawing.Size(81, 13);
        this.lb_date.TabIndex = 14;
        this.lb_date.Text = "Date :";
        this.to.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.to.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.to.Location = new System.Drawing.Point(227, 17);
        this.to.Name = "to";
        this.to.Size = new System.Drawing.Size(34, 13);
        this.to.TabIndex = 16;
        this.to.Text = "~";
        this.Receipt.BackColor = System.Drawing.Color.White;
        this.Receipt.Font = new System.Drawing.Font("맑은 고딕", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.Receipt.Location = new System.Drawing.Point(407, 8);
        this.Receipt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.Receipt.Name = "Receipt";
        this.Receipt.ReadOnly = true;
        this.Receipt.Size = new System.Drawing.Size(319, 296);
        this.Receipt.TabIndex = 26;
        this.Receipt.Text = "";
        this.bt_ok.Location = new System.Drawing.Point(55, 138);
        this.bt_ok.Name = "bt_ok";
        this.bt_ok.Size = new System.Drawing.Size(84, 29);
        this.bt_ok.TabIndex = 24;
        this.bt_ok.Text = "Run";
        this.bt_ok.Click += new System.EventHandler(this.Print_Click);
        this.delete.Image = (System.Drawing.Image)resources.GetObject("Delete_IMG");
        this.delete.Location = new System.Drawing.Point(641, 311);
        this.delete.Name = "Delete";
        this.delete.Size = new System.Drawing.Size(84, 24);
        this.delete.TabIndex = 27;
        this.delete.Text = "닫기(&Q)";
        this.delete.Click += new System.EventHandler(this.Delete_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(737, 344);
        base.Controls.Add(this.delete);
        base.Controls.Add(this.counter);
        base.Controls.Add(this.bt_run);
        base.Controls.Add(this.lb_terminal);
        base.Controls.Add(this.EndDate);
        base.Controls.Add(this.StartDate);
        base.Controls.Add(this.lb_date);
        base.Controls.Add(this.to);
        base.Controls.Add(this.Receipt);
        base.Controls.Add(this.bt_ok);
        this.Cursor = System.Windows.Forms.Cursors.Default;
        base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "SecureCash";
        this.Text = "SecureCash";
        base.Load += new System.EventHandler(this.SecureCash_Load);
        ((System.ComponentModel.ISupportInitialize)this.counter.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.EndDate.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.EndDate.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.StartDate.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.StartDate.Properties).EndInit();
        base.ResumeLayout(false);
    }

    /// <summary>
    /// Does nothing on selection change; the chosen counter is read from EditValue when a report
    /// runs.
    /// </summary>
    private void On_Counter_Changed(object sender, EventArgs e)
    {
    }
}
