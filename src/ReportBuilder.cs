using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

internal sealed class ReportBuilder
{
    private PostgresDatabase database;
    private QueryExecutor queryExecutor;   
    private string code = string.Empty;
    private string mode = string.Empty;   
    private DataSet reportData = new DataSet(StringTable.bju(-3975193));
    private DataSet detailData = new DataSet(StringTable.bju(-3975214));
    private DateTime reportDate = DateTime.Now;
    public ReportBuilder(string code, string mode, DateTime reportDate)
    {
        this.database = SettingsStore.Source;
        this.queryExecutor = new QueryExecutor(SettingsStore.Source);        
        this.code = code;
        this.reportDate = reportDate;        
        this.mode = mode;
    }
    public DataSet BuildReport()
    {
        // Relations are cleared before tables because a table still referenced by a relation
        // cannot be removed. Both sets are fields, so every call starts from empty sets.
        this.reportData.Relations.Clear();
        this.reportData.Tables.Clear();
        this.detailData.Relations.Clear();
        this.detailData.Tables.Clear();
        DataTable datesTable, wordsTable;
        DataRow wordsRow, datesRow;
        DataTable headerTable = null;
        DataRow headerRow;
        DataTable detailTable = null;									        
        wordsTable = new DataTable(StringTable.bju(-3974535));
        wordsTable.Columns.Add(StringTable.bju(-3974549));							
        // The header query's text is built around this.code.
        string sql = StringTable.bju(-3974565) + this.code + StringTable.bju(-3991583);
        this.queryExecutor.SetCommandText(sql);
        this.queryExecutor.FillTable(StringTable.bju(-3975756), ref headerTable);
        // The header query must return at least one row, because only the first row is read.
        headerRow = headerTable.Rows[0];
        wordsRow = wordsTable.NewRow();										
        // The mode decides which header column is spelled out in words. The words table always
        // holds exactly one row.
        if ((this.mode == StringTable.bju(-3992547)))
        {
            wordsRow[StringTable.bju(-3974549)] = AppUtilities.NumberToWords(AppUtilities.ToDoubleOrZero(headerRow[StringTable.bju(-3991594)]));	
        }
        else
        {
            wordsRow[StringTable.bju(-3974549)] = AppUtilities.NumberToWords(AppUtilities.ToDoubleOrZero(headerRow[StringTable.bju(-3991614)]));	
        }
        wordsTable.Rows.Add(wordsRow);
        this.queryExecutor.SetCommandText(StringTable.bju(-3975770));
        this.queryExecutor.FillTable(StringTable.bju(-3974910), ref detailTable);	
        // Adding a table that already belongs to another DataSet, or whose name is taken, throws.
        // The handler only shows a message, so the returned set may then lack the header and
        // detail tables.
        try										
        {
            this.reportData.Tables.Add(headerTable);
            this.reportData.Tables.Add(detailTable);
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.bju(-3975682), StringTable.bju(-3975732));	
        }
        datesTable = new DataTable(StringTable.bju(-3976391));
        datesTable.Columns.Add(StringTable.bju(-3976407));                    
        datesTable.Columns.Add(StringTable.bju(-3976421));                   
        datesRow = datesTable.NewRow();
        // Both date columns get the same formatted reportDate.
        datesRow[StringTable.bju(-3976407)] = string.Format(StringTable.bju(-3976438), Convert.ToDateTime(this.reportDate));         
        datesRow[StringTable.bju(-3976421)] = string.Format(StringTable.bju(-3976438), Convert.ToDateTime(this.reportDate));          
        datesTable.Rows.Add(datesRow);
        this.reportData.Tables.Add(wordsTable);
        this.reportData.Tables.Add(datesTable);									
        // This returns the field itself, not a copy. The next BuildReport call clears the tables a
        // caller is still holding.
        DataSet result = this.reportData;
        return result;
	}
}
public sealed class RateCalculatorForm : XtraForm
{
    private PostgresDatabase database;
    private QueryExecutor queryExecutor;   
    private System.ComponentModel.IContainer components = null;
    public RateCalculatorForm()
    {
        this.InitializeComponent();						
        this.database = SettingsStore.Source;
        // queryExecutor has not been assigned yet at this point. LoadItems creates it.
        UiHelpers.LoadLookUpWithBlankRow(this.groupLookUp, this.database, this.queryExecutor);
        // An empty group code fills the item list before any group is chosen.
        this.LoadItems(this.itemLookUp, string.Empty);		
    }
    private void RateCalculatorForm_Load(object sender, EventArgs e)
    {
        // Both percentages start at 10 each time the form loads.
        this.firstPercentEdit.EditValue = 10;		
        this.secondPercentEdit.EditValue = 10;          
        AppUtilities.ApplyFixedMaskEdit(this.firstPercentEdit);
        AppUtilities.ApplyFixedMaskEdit(this.secondPercentEdit);
	}										
    private void acceptButton_Click(object sender, EventArgs e)
    {
        // At least one of group or item must be chosen.
        if (string.Empty.Equals(this.groupLookUp.Text) && string.Empty.Equals(this.itemLookUp.Text))
        {
            MessageBox.Show(StringTable.bju(-4020698), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);	
        }
        else
        {
            // Answering No stops the handler before any query or update runs.
            if (DialogResult.No == MessageBox.Show(StringTable.bju(-4020622) + this.firstPercentEdit.EditValue + StringTable.bju(-4020662) + this.secondPercentEdit.EditValue + StringTable.bju(-4020562), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
            {
                return;
            }
            this.queryExecutor = new QueryExecutor(this.database);
            DataTable table = null;
            int result;
            object[] array;
            double price1 = 0.0;
            double price2 = 0.0;
            double firstPercent;
            double secondPercent;
            double newPrice1;
            double newPrice2;
            int executeResult;
            string errorText;
            SqlBatch batch;
            // With no item chosen, every row returned for the group is repriced.
            if (string.Empty.Equals(this.itemLookUp.Text))
            {
                array = new object[5];
                array[0] = StringTable.bju(-4020602);
                array[1] = this.itemLookUp.EditValue;
                array[2] = StringTable.bju(-4020521);
                array[3] = this.groupLookUp.EditValue;
                array[4] = StringTable.bju(-4020943);
                string text = string.Concat(array);
                this.queryExecutor.SetCommandText(text);
                result = this.queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
                // A positive result from FillTable is treated as failure, and nothing is updated.
                if (result > 0 || table == null)
                {
                    return;
                }
                string itemCode = string.Empty;
                string status = string.Empty;
                foreach (DataRow row in table.Rows)
                {
                    // A row whose prices or code fail to convert is skipped and keeps its old
                    // prices.
                    try
                    {
                        price1 = Convert.ToDouble(AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4045719)]));
                        price2 = Convert.ToDouble(AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4045778)]));
                        itemCode = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3951424)]);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    // The percent edits must hold numeric values. These conversions are outside
                    // the try, so a bad value throws out of the handler.
                    firstPercent = Convert.ToDouble(this.firstPercentEdit.EditValue);
                    secondPercent = Convert.ToDouble(this.secondPercentEdit.EditValue);
                    // The price grows by the given percent. For example, 200 at 10 becomes 200 +
                    // 200 * 10 / 100 = 220, and a negative percent lowers it.
                    newPrice1 = price1 + price1 * firstPercent / 100.0;
                    newPrice2 = price2 + price2 * secondPercent / 100.0;
                    batch = new SqlBatch();
                    batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4044973));
                    batch.AddColumn(StringTable.bju(-4045719), newPrice1);
                    batch.AddColumn(StringTable.bju(-4045778), newPrice2);
                    batch.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), itemCode, string.Empty);
                    batch.Commit();
                    executeResult = batch.Execute(out errorText);
                    // A failing row shows its own error and the loop goes on to the next row.
                    if (executeResult == 0)
                    {
                        status = StringTable.bju(-3991041);
                    }
                    else
                    {
                        MessageBox.Show(StringTable.bju(-3989794) + errorText, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                // The success message appears once, and only if at least one row updated.
                if (status == StringTable.bju(-3991041))
                {
                    MessageBox.Show(StringTable.bju(-4020945), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                array = new object[5];
                array[0] = StringTable.bju(-4020602);
                array[1] = this.itemLookUp.EditValue;
                array[2] = StringTable.bju(-4020521);
                array[3] = this.groupLookUp.EditValue;
                array[4] = StringTable.bju(-4020943);
                string text3 = string.Concat(array);
                this.queryExecutor.SetCommandText(text3);
                result = this.queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
                if (result > 0)
                {
                    return;
                }
                if (table == null)
                {
                    return;
                }
                // This branch assumes the item query returned at least one row, and only the first
                // row is used.
                DataRow dataRow = table.Rows[0];
                try
                {
                    // The result is discarded. This conversion only checks that the column holds a
                    // number, and if it does not, nothing is updated.
                    Convert.ToDouble(AppUtilities.ToStringOrEmpty(dataRow[StringTable.bju(-4045340)]));
                    price1 = Convert.ToDouble(AppUtilities.ToStringOrEmpty(dataRow[StringTable.bju(-4045719)]));
                    price2 = Convert.ToDouble(AppUtilities.ToStringOrEmpty(dataRow[StringTable.bju(-4045778)]));
                }
                catch (Exception)
                {
                    MessageBox.Show(StringTable.bju(-4020975) + this.itemLookUp.EditValue + StringTable.bju(-4020985), StringTable.bju(-3992033), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                firstPercent = Convert.ToDouble(this.firstPercentEdit.EditValue);
                secondPercent = Convert.ToDouble(this.secondPercentEdit.EditValue);
                newPrice1 = price1 + price1 * firstPercent / 100.0;
                newPrice2 = price2 + price2 * secondPercent / 100.0;
                batch = new SqlBatch();
                batch.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4044973));
                batch.AddColumn(StringTable.bju(-4045719), newPrice1);
                batch.AddColumn(StringTable.bju(-4045778), newPrice2);
                // The item lookup's value member is the same column used in this filter.
                batch.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), this.itemLookUp.EditValue, string.Empty);
                batch.Commit();
                executeResult = batch.Execute(out errorText);
                if (executeResult == 0)
                {
                    MessageBox.Show(StringTable.bju(-4020945), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.ClearAndRefresh();
                    base.Close();
                }
                else
                {
                    MessageBox.Show(StringTable.bju(-3989794) + errorText, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            // This runs after either branch unless an early return fired, so the form closes even
            // after a failed update.
            this.ClearAndRefresh();
            base.Close();
        }
    }
    private void ClearAndRefresh()
    {
        // Clearing groupLookUp raises its EditValueChanged handler, which reloads the item list.
        this.groupLookUp.EditValue = string.Empty;
        this.itemLookUp.EditValue = string.Empty;
        this.firstPercentEdit.EditValue = string.Empty;
        this.secondPercentEdit.EditValue = string.Empty;
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            // Forms are matched by Name. A match is cast to MainForm3, so any form with that name
            // must be of that type.
            if (form.Name.Equals(StringTable.bju(-4045632)))
            {
                MainForm3 mainForm = (MainForm3)form;
                mainForm.LoadAllPages();
            }
        }
    }
    private void LoadItems(LookUpEdit edit, string groupCode)
    {
        // The selection is cleared even when the query below fails. In that case the previous data
        // source and columns stay in place.
        edit.EditValue = string.Empty;
        this.queryExecutor = new QueryExecutor(this.database);
        string text = StringTable.bju(-4020874) + groupCode + StringTable.bju(-3991583);
        this.queryExecutor.SetCommandText(text);
        DataTable table = null;
        int num = this.queryExecutor.FillTable(StringTable.bju(-3995302), ref table);
        if (num > 0)
        {
            return;
        }
        edit.Properties.Columns.Clear();
        // The data source is detached while the members change and is attached again afterwards.
        edit.Properties.DataSource = null;
        // Display and value use the same column, so EditValue is the text shown.
        edit.Properties.DisplayMember = StringTable.bju(-3951424);
        edit.Properties.ValueMember = StringTable.bju(-3951424);
        edit.Properties.DropDownRows = 10;
        edit.Properties.DataSource = table;
        DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection columns = edit.Properties.Columns;
        DevExpress.XtraEditors.Controls.LookUpColumnInfo[] columnInfos = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[2];
        columnInfos[0] = new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3951424), StringTable.bju(-3951736), 30, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
        // The column widths are 30 and 70.
        columnInfos[1] = new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.bju(-3992728), StringTable.bju(-3951737), 70, DevExpress.Utils.FormatType.None, string.Empty, true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
        columns.AddRange(columnInfos);
    }				
    private void groupLookUp_EditValueChanged(object sender, EventArgs e)
    {
        // Changing the group reloads the items for that group and clears the chosen item.
        this.LoadItems(this.itemLookUp, Convert.ToString(this.groupLookUp.EditValue));
    }
    private void closeButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }                      
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(RateCalculatorForm));
        this.acceptButton = new DevExpress.XtraEditors.SimpleButton();
        this.secondPercentSignLabel = new System.Windows.Forms.Label();
        this.secondPercentEdit = new DevExpress.XtraEditors.TextEdit();
        this.secondPercentLabel = new System.Windows.Forms.Label();
        this.firstPercentSignLabel = new System.Windows.Forms.Label();
        this.itemLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.firstPercentLabel = new System.Windows.Forms.Label();
        this.itemLabel = new System.Windows.Forms.Label();
        this.groupLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.firstPercentEdit = new DevExpress.XtraEditors.TextEdit();
        this.groupLabel = new System.Windows.Forms.Label();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.secondPercentEdit.Properties.BeginInit();
        this.itemLookUp.Properties.BeginInit();
        this.groupLookUp.Properties.BeginInit();
        this.firstPercentEdit.Properties.BeginInit();
        base.SuspendLayout();
        this.acceptButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.acceptButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.acceptButton.Appearance.Options.UseFont = true;
        this.acceptButton.Image = ImageResources.aae();
        this.acceptButton.Location = new System.Drawing.Point(89, 178);
        this.acceptButton.Name = StringTable.bju(-4020801);
        this.acceptButton.Size = new System.Drawing.Size(108, 27);
        this.acceptButton.TabIndex = 10;
        this.acceptButton.Text = StringTable.bju(-3980692);
        this.acceptButton.Click += new EventHandler(this.acceptButton_Click);
        this.secondPercentSignLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.secondPercentSignLabel.AutoSize = true;
        this.secondPercentSignLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.secondPercentSignLabel.Location = new System.Drawing.Point(222, 121);
        this.secondPercentSignLabel.Name = StringTable.bju(-3992918);
        this.secondPercentSignLabel.Size = new System.Drawing.Size(19, 14);
        this.secondPercentSignLabel.TabIndex = 9;
        this.secondPercentSignLabel.Text = StringTable.bju(-4033972);
        this.secondPercentEdit.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.secondPercentEdit.EditValue = string.Empty;
        this.secondPercentEdit.Location = new System.Drawing.Point(115, 118);
        this.secondPercentEdit.Name = StringTable.bju(-4020817);
        this.secondPercentEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.secondPercentEdit.Properties.Appearance.Options.UseFont = true;
        this.secondPercentEdit.Properties.NullText = StringTable.bju(-4020835);
        this.secondPercentEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.secondPercentEdit.Size = new System.Drawing.Size(101, 21);
        this.secondPercentEdit.TabIndex = 8;
        this.secondPercentLabel.AutoSize = true;
        this.secondPercentLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.secondPercentLabel.Location = new System.Drawing.Point(32, 121);
        this.secondPercentLabel.Name = StringTable.bju(-3993235);
        this.secondPercentLabel.Size = new System.Drawing.Size(77, 14);
        this.secondPercentLabel.TabIndex = 7;
        this.secondPercentLabel.Text = StringTable.bju(-4020854);
        this.firstPercentSignLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.firstPercentSignLabel.AutoSize = true;
        this.firstPercentSignLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.firstPercentSignLabel.Location = new System.Drawing.Point(222, 85);
        this.firstPercentSignLabel.Name = StringTable.bju(-4062174);
        this.firstPercentSignLabel.Size = new System.Drawing.Size(19, 14);
        this.firstPercentSignLabel.TabIndex = 6;
        this.firstPercentSignLabel.Text = StringTable.bju(-4033972);
        this.itemLookUp.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.itemLookUp.Location = new System.Drawing.Point(115, 48);
        this.itemLookUp.Name = StringTable.bju(-4020738);
        this.itemLookUp.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.itemLookUp.Properties.Appearance.Options.UseFont = true;
        DevExpress.XtraEditors.Controls.EditorButtonCollection itemButtons = this.itemLookUp.Properties.Buttons;
        DevExpress.XtraEditors.Controls.EditorButton[] buttonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
        buttonArray[0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
        itemButtons.AddRange(buttonArray);
        this.itemLookUp.Properties.NullText = string.Empty;
        this.itemLookUp.Size = new System.Drawing.Size(181, 21);
        this.itemLookUp.TabIndex = 3;
        this.firstPercentLabel.AutoSize = true;
        this.firstPercentLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.firstPercentLabel.Location = new System.Drawing.Point(28, 85);
        this.firstPercentLabel.Name = StringTable.bju(-4062159);
        this.firstPercentLabel.Size = new System.Drawing.Size(81, 14);
        this.firstPercentLabel.TabIndex = 4;
        this.firstPercentLabel.Text = StringTable.bju(-4020759);
        this.itemLabel.AutoSize = true;
        this.itemLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.itemLabel.Location = new System.Drawing.Point(36, 51);
        this.itemLabel.Name = StringTable.bju(-4048462);
        this.itemLabel.Size = new System.Drawing.Size(73, 14);
        this.itemLabel.TabIndex = 2;
        this.itemLabel.Text = StringTable.bju(-4040981);
        this.groupLookUp.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.groupLookUp.Location = new System.Drawing.Point(115, 14);
        this.groupLookUp.Name = StringTable.bju(-4042784);
        this.groupLookUp.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.groupLookUp.Properties.Appearance.Options.UseFont = true;
        DevExpress.XtraEditors.Controls.EditorButtonCollection groupButtons = this.groupLookUp.Properties.Buttons;
        buttonArray = new DevExpress.XtraEditors.Controls.EditorButton[1];
        buttonArray[0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
        groupButtons.AddRange(buttonArray);
        this.groupLookUp.Properties.NullText = string.Empty;
        this.groupLookUp.Size = new System.Drawing.Size(181, 21);
        this.groupLookUp.TabIndex = 1;
        this.groupLookUp.EditValueChanged += new EventHandler(this.groupLookUp_EditValueChanged);
        this.firstPercentEdit.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.firstPercentEdit.EditValue = string.Empty;
        this.firstPercentEdit.Location = new System.Drawing.Point(115, 82);
        this.firstPercentEdit.Name = StringTable.bju(-4020782);
        this.firstPercentEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.firstPercentEdit.Properties.Appearance.Options.UseFont = true;
        this.firstPercentEdit.Properties.NullText = StringTable.bju(-4020835);
        this.firstPercentEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.firstPercentEdit.Size = new System.Drawing.Size(101, 21);
        this.firstPercentEdit.TabIndex = 5;
        this.groupLabel.AutoSize = true;
        this.groupLabel.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.groupLabel.Location = new System.Drawing.Point(68, 17);
        this.groupLabel.Name = StringTable.bju(-4048549);
        this.groupLabel.Size = new System.Drawing.Size(41, 14);
        this.groupLabel.TabIndex = 0;
        this.groupLabel.Text = StringTable.bju(-3954462);
        this.closeButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.closeButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.Image = ImageResources.wu();
        this.closeButton.Location = new System.Drawing.Point(203, 178);
        this.closeButton.Name = StringTable.bju(-3992866);
        this.closeButton.Size = new System.Drawing.Size(108, 27);
        this.closeButton.TabIndex = 11;
        this.closeButton.Text = StringTable.bju(-3993922);
        this.closeButton.Click += new EventHandler(this.closeButton_Click);
        base.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        base.Appearance.Options.UseFont = true;
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(324, 223);
        base.Controls.Add(this.closeButton);
        base.Controls.Add(this.acceptButton);
        base.Controls.Add(this.groupLabel);
        base.Controls.Add(this.secondPercentSignLabel);
        base.Controls.Add(this.firstPercentLabel);
        base.Controls.Add(this.itemLookUp);
        base.Controls.Add(this.secondPercentEdit);
        base.Controls.Add(this.itemLabel);
        base.Controls.Add(this.firstPercentEdit);
        base.Controls.Add(this.firstPercentSignLabel);
        base.Controls.Add(this.secondPercentLabel);
        base.Controls.Add(this.groupLookUp);
        base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.bju(-3982061));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.bju(-4020788);
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-4021197);
        this.Load += new EventHandler(this.RateCalculatorForm_Load);
        this.secondPercentEdit.Properties.EndInit();
        this.itemLookUp.Properties.EndInit();
        this.groupLookUp.Properties.EndInit();
        this.firstPercentEdit.Properties.EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
	private DevExpress.XtraEditors.SimpleButton acceptButton;
	private System.Windows.Forms.Label secondPercentSignLabel;
	private DevExpress.XtraEditors.TextEdit secondPercentEdit;
	private System.Windows.Forms.Label secondPercentLabel;
	private System.Windows.Forms.Label firstPercentSignLabel;
	private DevExpress.XtraEditors.LookUpEdit itemLookUp;
	private System.Windows.Forms.Label firstPercentLabel;
	private System.Windows.Forms.Label itemLabel;
	private DevExpress.XtraEditors.LookUpEdit groupLookUp;
	private DevExpress.XtraEditors.TextEdit firstPercentEdit;
	private System.Windows.Forms.Label groupLabel;
	private DevExpress.XtraEditors.SimpleButton closeButton;
}
