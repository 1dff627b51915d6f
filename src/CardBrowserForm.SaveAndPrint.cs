/*
 * Turns the rows of the form's data grid into SqlBatch statements, removes or resets stored
 * records keyed by ItemCode, sets which buttons are available from the grid's Target values, and
 * prints a fixed-width order report. Every Write method follows the same steps on the batch it is
 * handed: Start one statement kind on one table, add columns or where-conditions, then Commit.
 * Shared form fields carry values between methods: LoadFirstCode fills firstCode, ComputeReference
 * turns it into ItemCode, and ItemCode, ItemName, Group and ViewMode then choose the keys used by
 * the writers and by GenerateReport. Printing runs from OnPrintClick through one of LoadPeriodA, B
 * or C, which copy a group of AppSettings values into shared fields before a report is built.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Npgsql;

public sealed partial class CardBrowserForm : XtraForm
{
    private void WriteActiveRows(SqlBatch batch)
    {
        string type = string.Empty;
        // LoadItemsByCode is one place that sets dataGrid.DataSource to a DataTable from a query.
        foreach (DataRow dr in (dataGrid.DataSource as DataTable).Rows)
        {
            // RowState is compared by its enum name, so only Deleted rows are skipped; Added,
            // Modified and Unchanged rows are all written. The check must come before the field
            // reads, because reading the current values of a deleted DataRow throws.
            if (Convert.ToString(dr.RowState) != "Deleted")
            {
                if (AppUtilities.ToStringOrEmpty(dr["IsTax"]) == string.Empty) { type = "ColSum"; } else { type = "PercSum"; }

                batch.Start(SqlBatch.StatementKind.Insert, "SpaceBetweenRows");
                batch.AddColumn("HeadID", imageKey);
                batch.AddColumn("DataType", type);
                batch.AddColumn("DataCaption", AppUtilities.ToStringOrEmpty(dr["Caption"]));
                batch.AddColumn("ComputeValue", AppUtilities.ToDoubleOrZero(dr["ComputeValue"]));
                batch.AddColumn("IsTaxCaption", AppUtilities.ToStringOrEmpty(dr["IsTaxCaption"]));
                batch.Commit();
            }
        }
    }

    /// <summary>
    /// Same insert as WriteActiveRows, but HeadID is ItemCode instead of imageKey, and rows whose
    /// Target is TOTALINIT are left out. Example: three live rows with Targets TOTALINIT,
    /// TOTALORDER and empty give two inserts. WriteNameLine deletes rows with this same table and
    /// key.
    /// </summary>
    private void WriteFlaggedRows(SqlBatch batch)
    {
        string type = string.Empty;
        string Target = string.Empty;

        foreach (DataRow dr in (dataGrid.DataSource as DataTable).Rows)
        {
            if (Convert.ToString(dr.RowState) != "Deleted")
            {
                type = AppUtilities.ToStringOrEmpty(dr["IsTax"]);
                Target = AppUtilities.ToStringOrEmpty(dr["Target"]);

                if (type == string.Empty)
                { type = "ColSum"; }
                else
                { type = "PercSum"; };

                // The TOTALINIT row still decides DataType above, but it is never written.
                if (Target != "TOTALINIT")
                {
                    batch.Start(SqlBatch.StatementKind.Insert, "SpaceBetweenRows");
                    batch.AddColumn("HeadID", ItemCode);
                    batch.AddColumn("DataType", type);
                    batch.AddColumn("DataCaption", AppUtilities.ToStringOrEmpty(dr["Caption"]));
                    batch.AddColumn("ComputeValue", AppUtilities.ToDoubleOrZero(dr["ComputeValue"]));
                    batch.AddColumn("IsTaxCaption", AppUtilities.ToStringOrEmpty(dr["IsTaxCaption"]));
                    batch.Commit();
                };
            };
        };
    }

    /// <summary>
    /// Finds the stored LastNum that starts with today's date written twice and sets
    /// nextOrderNumber to that prefix plus a four-digit counter one higher. Both d1s and d1e are
    /// formatted yyyy-MM-dd, so the prefix is 20 characters.
    /// </summary>
    private void BuildNextOrderNumber()
    {
        DataTable OrderNum = null;
        Query = new QueryExecutor(Database);
        string d1s = string.Format("{0:yyyy-MM-dd}", System.DateTime.Now);
        string d1e = string.Format("{0:yyyy-MM-dd}", System.DateTime.Now);

        string strsql = "SELECT LastNum FROM public.numers WHERE AddID='Go' And LastNum LIKE '" +
        d1s + d1e + "%' limit 1";

        Query.SetCommandText(strsql);

        // On a query error, and below when no row matches, nextOrderNumber keeps its previous
        // value.
        int err = Query.FillTable("selOrderNum", ref OrderNum);
        if (err > 0)
        { return; }

        if (OrderNum.Rows.Count == 0)
        {
            MessageBox.Show("  , . ,     ", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        DataRow dr = OrderNum.Rows[0];
        string strOrderNum = AppUtilities.ToStringOrEmpty(dr["LastNum"]);
        // An empty LastNum starts the day's sequence at 0001.
        if (strOrderNum == string.Empty)
        {
            nextOrderNumber = d1s + d1e + "0001";
        }
        else
        {
            // The last four characters are the counter. Example: an ending of 0042 parses to 42,
            // becomes 43, "0000"+"43" is "000043", and its last four characters give 0043. An
            // ending of 9999 gives "000010000", whose last four characters are 0000.
            string lastnum = strOrderNum.Substring(strOrderNum.Length - 4);
            double invnum = Convert.ToDouble(lastnum);
            string resnum = "0000" + Convert.ToString(invnum + 1);
            nextOrderNumber = d1s + d1e + resnum.Substring(resnum.Length - 4);
        }
    }

    /// <summary>
    /// Reuses the QueryExecutor already in Query instead of creating one. Runs TMPDrop01 with one
    /// parameter and stores the ordtable value of the last returned row in firstCode. If no rows
    /// come back, firstCode keeps its previous value.
    /// </summary>
    private void LoadFirstCode()
    {
        DataTable newOrder = null;
        Query.SetCommandText("TMPDrop01");

        Query.AddParameter("TMPCreate01", "ON");

        int err = Query.FillTable("selOrder", ref newOrder);
        if (err > 0) { return; }

        if (newOrder == null) { return; }
        foreach (DataRow dr in newOrder.Rows)
        {
            firstCode = AppUtilities.ToStringOrEmpty(dr["ordtable"]);
        }
    }

    private void ComputeReference()
    {
        // The ItemCode set here is the key that WriteFlaggedRows, WriteSummary,
        // WriteDetailedSummary and the delete writers all use.
        ItemCode = UiHelpers.BuildKeyedDocumentNumber("@TView#OrdTable#", firstCode, Database, Query);
    }

    /// <summary>
    /// Updates Forms, setting DataType and statusco to ON and print_ to OFF, storing ItemCode in
    /// COLInit, and storing the trimmed NameEdit text in tc. WriteBlankPage sets these same columns
    /// back to OFF or empty.
    /// </summary>
    private void WriteSummary(SqlBatch batch)
    {
        batch.Start(SqlBatch.StatementKind.Update, "Forms");
        batch.AddColumn("DataType", "ON");
        batch.AddColumn("COLInit", ItemCode);
        batch.AddColumn("statusco", "ON");
        batch.AddColumn("print_", "OFF");
        batch.AddColumn("tc", NameEdit.Text.Trim());

        // Two conditions on Caption in comporder, one matching imageKey and one matching ON.
        // SqlBatch decides how the fourth argument joins them.
        batch.AddWhere("Caption", "comporder", imageKey, "nohead");
        batch.AddWhere("Caption", "comporder", "ON", string.Empty);

        batch.Commit();
    }

    private void WriteDetailedSummary(SqlBatch batch)
    {
        // Inserts one Int3 row whose headid and COLInit are both ItemCode, with the same flags
        // WriteSummary sets. WriteCodeLine deletes rows matching this COLInit.
        batch.Start(SqlBatch.StatementKind.Insert, "Int3");

        batch.AddColumn("Caption", "cols");
        batch.AddColumn("headid", ItemCode);
        batch.AddColumn("DataType", "ON");

        batch.AddColumn("COLInit", ItemCode);
        batch.AddColumn("statusco", "ON");
        batch.AddColumn("print_", "OFF");

        batch.AddColumn("tc", NameEdit.Text.Trim());

        // Both images are stored as PNG byte arrays produced by ImageToPngBytes.
        batch.AddColumn("CWDivider", AppUtilities.ImageToPngBytes(ImageResources.yl()));

        batch.AddColumn("CWHor", AppUtilities.ImageToPngBytes(ImageResources.xy()));

        batch.Commit();
    }

    private void OnRefreshClick(object sender, EventArgs e)
    {
        // ApplyRowsToCards runs first, so UpdateButtonStates and the card view refresh both see
        // what it changed.
        ApplyRowsToCards();
        UpdateButtonStates();

        cardView.RefreshData();
    }

    private void RebindGrid()
    {
        // BeginUpdate is paired with EndUpdate in finally, so the grid is unlocked even if binding
        // cardTable throws.
        pageGrid.BeginUpdate();
        try
        {
            pageGrid.DataSource = cardTable;
        }
        finally
        {
            pageGrid.EndUpdate();
        };
    }

    /// <summary>
    /// Derives button availability from the grid rows. Target ON means a live row has Target
    /// TOTALINIT. Status ON means a live row has Target TOTALORDER. pendingFlag ON means no live
    /// row exists. isNotOrdered ON means a deleted row exists. The blocks run in order and later
    /// ones override earlier ones. When both Target and Status are OFF and live rows exist, no
    /// block matches and the buttons keep their previous state.
    /// </summary>
    private void UpdateButtonStates()
    {
        DataTable dt = null;
        dt = dataGrid.DataSource as DataTable;

        string target = "OFF";
        String TransType = string.Empty;
        String isNotOrdered = string.Empty;
        // Status is a shared field that OnSaveClick reads afterwards, so it is reset here before
        // the rows are counted.
        Status = "OFF";
        pendingFlag = "ON";

        try
        {
            // The foreach has no braces; its body is the whole if/else that follows. A null
            // DataSource throws here, the catch swallows it, pendingFlag stays ON, and the first
            // block disables every button.
            foreach (DataRow dr in dt.Rows)

            if (Convert.ToString(dr.RowState) != "Deleted")
            {
                TransType = AppUtilities.ToStringOrEmpty(dr["Target"]);
                if (TransType == "TOTALINIT") { target = "ON"; }
                if (TransType == "TOTALORDER") { Status = "ON"; }
                pendingFlag = "OFF";
            }
            else
            {
                isNotOrdered = "ON";
            }
        }

        catch(Exception)
        { }

        if (pendingFlag == "ON")
        {
            saveButton.Enabled = false;
            cancelButton.Enabled = false;
            deleteButton.Enabled = false;
            closeButton.Enabled = false;
            cancelButton2.Enabled = false;
        };

        // A grid holding both TOTALINIT and TOTALORDER allows save and cancel but not delete or
        // close.
        if (target == "ON" && Status == "ON")
        {
            saveButton.Enabled = true;
            cancelButton.Enabled = true;
            deleteButton.Enabled = false;
            closeButton.Enabled = false;
            cancelButton2.Enabled = false;
        };

        if (target == "ON" && Status == "OFF")
        {
            saveButton.Enabled = false;
            cancelButton.Enabled = true;
            deleteButton.Enabled = true;
            closeButton.Enabled = true;
            cancelButton2.Enabled = true;
        };

        if (target == "OFF" && Status == "ON")
        {
            saveButton.Enabled = true;
            cancelButton.Enabled = true;
            deleteButton.Enabled = false;
            closeButton.Enabled = false;
            cancelButton2.Enabled = false;
        };

        // EditCheck access always removes delete and close, whatever the rows enabled above.
        if (accessLevel == "EditCheck")
        {
            deleteButton.Enabled = false;
            closeButton.Enabled = false;
        };

        // Checked last, so it overrides the blocks above. Example: a live TOTALINIT row plus a
        // deleted row gives Target ON and Status OFF, which first disables save, and then this
        // block enables it again.
        if ((target == "ON" || Status == "ON") && (isNotOrdered == "ON"))
        {
            saveButton.Enabled = true;
        };
    
    }

    /// <summary>
    /// Reads statusco from orders for imageKey and clears the form unless that value is ON. A query
    /// error or a null table returns from inside the try and skips the reset. An empty result
    /// throws at Rows[0], the catch swallows it, ong stays empty, and the form is reset.
    /// </summary>
    private void ResetForm()
    {
        string rs3 = string.Empty;
        DataTable rd3 = null;
        string ong = string.Empty;

        try
        {
            rs3 = "SELECT statusco FROM public.orders" +
            " WHERE ordtable = @ordtable";

            Query.SetCommandText(rs3);
            Query.AddParameter("@ordtable", imageKey);

            int err = Query.FillTable("selStatus", ref rd3);

            if (err > 0)
            { return; }

            if (rd3 == null)
            { return; };

            DataRow drt = rd3.Rows[0];
            ong = AppUtilities.ToStringOrEmpty(drt["statusco"]);
        }

        catch (Exception)
        { }

        if (ong != "ON")
        {
            // BuildGridTable rebuilds the grid before the buttons are disabled. Group returns to
            // NEW, and rowTotal restarts at 1.
            codeEdit.Text = string.Empty;
            this.BuildGridTable();

            cancelButton.Enabled = false;
            saveButton.Enabled = false;

            this.SetActionButtonsEnabled(false);
            pageGrid.Enabled = true;
            Group = "NEW";

            saveButton.Text = "";
                              rowTotal = 1;
            ItemName = string.Empty;
            LastCode = string.Empty;
            ItemCode = string.Empty;
        }
    }

    private void OnPanelChanged(object sender, EventArgs e)
    { }
                    
    private void OnGridChanged(object sender, EventArgs e)
    { }
    
    private void OnFilterChanged2(object sender, EventArgs e)
    { }
    
    /// <summary>
    /// adjustment is set to 0 only after LoadFilteredTotal has run, and the menus close before
    /// focus returns to menuButton.
    /// </summary>
    private void OnClearClick(object sender, EventArgs e)
    {
        adjustmentCode = string.Empty;
        menuButton.Text = "";

        this.LoadFilteredTotal();
        adjustment = 0;
        menuManager.CloseMenus();
        menuButton.Focus();
    }

    private void OnOpenHelpClick(object sender, EventArgs e)
    {
        // Opens LoginForm modally with a settings file name and discards its result.
        LoginForm fr = new LoginForm("prog132.ini");
        fr.ShowDialog();
    }

    private void LoadItemsByCode(string sap)
    {
        // Without a connection, an error box is shown and the grid is left as it was.
        bool hasConnection = !(Database.GetConnection() == null);

        if (hasConnection)
        {
            // Creates a fresh QueryExecutor, so parameters from earlier commands are not carried
            // over, and binds the SelTaxscl result for sap as the grid's DataSource. On a query
            // error the grid keeps its old source.
            Query = new QueryExecutor(Database);
            Query.SetCommandText("SelTaxscl");
            Query.AddParameter("Select_currency", sap);
            System.Data.DataTable pi = null;

            int err = Query.FillTable("selTaxscl1", ref pi);

            if (err > 0)
            { return; }

            dataGrid.DataSource = pi;
        }
        else
        {
            MessageBox.Show("  ", Messages.Caption,
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
        };
    }

    private void OnOpenPlanClick(object sender, EventArgs e)
    {
        string st1;
        double sd1;
        bool qk;

        // Refuses to continue when codeEdit still holds the non-empty code in LastCode.
        if (!(LastCode.Trim().Equals(string.Empty)))
        {
            if (LastCode.Trim() == codeEdit.Text.Trim())
            {
                st1 = "     . <" + LastCode.Trim() + "> ?";
                MessageBox.Show(st1, Messages.Caption, 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        sd1 = Convert.ToDouble(amountEdit.EditValue);
        qk = (sd1 > 0);

        if (qk)
        {
            // The editor is shown modally and maximized. After it closes, the grid is rebuilt and
            // the item name, last code, amount and code field are cleared.
            RecordEditorForm3 editor = new RecordEditorForm3(ItemCode, ViewMode, false);
            editor.WindowState = FormWindowState.Maximized;

            editor.ShowDialog();
            BuildGridTable();
            ItemName = string.Empty;
            LastCode = string.Empty;
            amountEdit.EditValue = 0m;
            codeEdit.Text = "";
        }
        else
        {
            MessageBox.Show("    ?", Messages.Caption, 
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        };
    }
    
    private void WriteHeader(SqlBatch batch)
    {
        // Deletes rows whose COLInit matches ItemCode. WriteFooter and WriteCodeLine apply the
        // same condition to comporder and Int3.
        batch.Start(SqlBatch.StatementKind.Delete, "rows");
        batch.AddWhere("COLInit", "comporder", ItemCode, string.Empty);
        batch.Commit();
    }
    
    private void WriteFooter(SqlBatch batch)
    {
        batch.Start(SqlBatch.StatementKind.Delete, "comporder");
        batch.AddWhere("COLInit", "comporder", ItemCode, string.Empty);
        batch.Commit();
    }
    
    private void WriteTotals(SqlBatch batch)
    {
        // Deletes headers matching ItemCode on HeadMenu together with HeadTemplate Mts3. SqlBatch
        // decides how the nohead argument joins the two conditions.
        batch.Start(SqlBatch.StatementKind.Delete, "headers");
        batch.AddWhere("HeadMenu", "comporder", ItemCode, "nohead");
        batch.AddWhere("HeadTemplate", "comporder", "Mts3", string.Empty);
        batch.Commit();
    }
    
    private void WriteTextLine(SqlBatch batch)
    {
        // Keyed by ItemName, while WriteNameLine removes the same table's rows keyed by ItemCode.
        batch.Start(SqlBatch.StatementKind.Delete, "SpaceBetweenRows");
        batch.AddWhere("HeadID", "comporder", ItemName, string.Empty);
        batch.Commit();
    }

    private void WriteNameLine(SqlBatch batch)
    {
        // Removes the SpaceBetweenRows inserts that WriteFlaggedRows made under ItemCode.
        batch.Start(SqlBatch.StatementKind.Delete, "SpaceBetweenRows");
        batch.AddWhere("HeadID", "comporder", ItemCode, string.Empty);
        batch.Commit();
    }

    private void WriteCodeLine(SqlBatch batch)
    {
        batch.Start(SqlBatch.StatementKind.Delete, "Int3");
        batch.AddWhere("COLInit", "comporder", ItemCode, string.Empty);
        batch.Commit();
    }

    /// <summary>
    /// Sets the Forms row for ItemCode back to OFF flags and an empty memo_ and tc, the counterpart
    /// of WriteSummary. Any exception from the batch is swallowed, so the caller gets no sign that
    /// it failed.
    /// </summary>
    private void WriteBlankPage(SqlBatch batch)
    {
        try
        {
            batch.Start(SqlBatch.StatementKind.Update, "Forms");
            batch.AddColumn("COLInit", "OFF");
            batch.AddColumn("DataType", "OFF");
            batch.AddColumn("nom_", "OFF");
            batch.AddColumn("head_", "OFF");
            batch.AddColumn("statusco", "OFF");
            batch.AddColumn("memo_", string.Empty);
            batch.AddColumn("tc", string.Empty);

            batch.AddWhere("COLInit", "comporder", ItemCode, string.Empty);
            batch.Commit();
        }
        catch (Exception) { }
        
    }


    private void OnSaveClick(object sender, EventArgs e)
    {
        string st1;
        if (accessLevel != "EditCheck")
        {
            // Users without EditCheck access must pass ValidateRecordCode with a result of 1, or
            // the save stops here.
            if (ValidateRecordCode("TaxAnalyzer", Query) != 1) { return; };
        }

        // Status comes from the last UpdateButtonStates run. When it is ON, the user is asked to
        // confirm the code and name. Yes hands over to OnConfirmClick and ends this handler. No
        // clears the form the same way as the else branch.
        if (Status == "ON")
        {
            st1 = "   <" + codeEdit.Text.Trim() + "> "
                + "   <" + NameEdit.Text.Trim() + "> ?";
            
            DialogResult dr3 = MessageBox.Show(st1, Messages.Caption,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr3 == DialogResult.Yes)
            {
                OnConfirmClick(sender, e);
                return;
            }
            else
            {
                ItemName = string.Empty;
                LastCode = string.Empty;
                codeEdit.Text = "";
                this.BuildGridTable();
                amountEdit.EditValue = 0m;
                this.SetActionButtonsEnabled(false);
            };
        }
        else
        {
            ItemName = string.Empty;
            LastCode = string.Empty;
            codeEdit.Text = "";
            this.BuildGridTable();
            amountEdit.EditValue = 0m;
            this.SetActionButtonsEnabled(false);
        };

        // Every path that reaches this point resets the form, sets Group to NEW and re-enables the
        // action buttons before asking for a new name.
        ResetForm();
        Group = "NEW";

        this.SetActionButtonsEnabled(true);
        string seeust = "select seeust from settings limit 1";
        KeyEntryForm ff2 = new KeyEntryForm();
        // ShowPrompt receives the settings query text. A result of 0 or 2 leaves NameEdit empty;
        // any other result copies the entered text into it.
        int err = ff2.ShowPrompt(seeust);

        NameEdit.Text = string.Empty;
        if (err == 2) { return; };
        if (err == 0) { return; };
        NameEdit.Text = ff2.GetEnteredText();
    }

    private void OnLoadClick(object sender, EventArgs e)
    { }

    private void OnPrintClick(object sender, EventArgs e)
    {
        DatabaseManager lp = new DatabaseManager();
        lp.OpenDatabase();
        // A Diagram setting of "-" opens the export dialog. Any other value goes through
        // RunSetupStep to LoadPeriodA.
        string strek = lp.GetSettingValue("Diagram");

        if (strek == "-")
        {
            string id = string.Empty;
            // The export id is ItemName in edit mode and ItemCode otherwise.
            if (ViewMode == "edit")
            { id = ItemName; }
            else
            { id = ItemCode; };
            
            ExportDialog exportDialog = new ExportDialog(id, "face", "gf7", DateTime.Now);
            exportDialog.ShowDialog();
        }
        else
        {
            RunSetupStep();
        }
    }

    private void RunSetupStep()
    {
        // RunSetupStep, RunPrintStep and RunClosingStep each forward to one of LoadPeriodA, B or
        // C.
        LoadPeriodA();
    }

    private void RunPrintStep()
    {
        LoadPeriodB();
    }

    private void RunClosingStep()
    {
        LoadPeriodC();
    }

    /// <summary>
    /// Unlike the B and C variants, this one has no category setting, so no category narrows its
    /// lines.
    /// </summary>
    public void LoadPeriodA()
    {
        // Copies one group of settings into shared fields. OperationKind picks the wrap mode,
        // RepeatCount sets the number of trailing blank lines, and Footer supplies the closing
        // text used by GenerateReport. Convert.ToInt32 throws if either count setting is not a
        // whole number.
        LogPath = AppSettings.dkz;
        OperationKind = AppSettings.dla;
        RepeatCount = System.Convert.ToInt32(AppSettings.dlb);
        pageSize = System.Convert.ToInt32(AppSettings.dlc);
        Footer = AppSettings.dld;
        OutputName = AppSettings.dle;
        footerTitle = AppSettings.dlf;
        footerNote = AppSettings.dlg;
        Category = string.Empty;
        string outputMode = AppSettings.dlh;
        string result = string.Empty;

        // NONE builds the report with GenerateReport and OnlyKitchen with BuildReport; any other
        // mode prints nothing. RunBatches runs only while result is still empty. GenerateReport
        // fills result only when no order lines match, and returns without setting it on a query
        // error.
        if (outputMode.Equals("NONE"))
        {
            GenerateReport(ref result);
            if (result == string.Empty)
                RunBatches();
        }
        else
        {
            if (outputMode.Equals("OnlyKitchen"))
            {
                BuildReport(ref result);
                if (result == string.Empty)
                    RunBatches();
            }
        };
    }

    public void LoadPeriodB()
    {
        // Same flow as LoadPeriodA with its own settings group, except that Category is filled
        // here and narrows GenerateReport's query.
        LogPath = AppSettings.dlo;
        OperationKind = AppSettings.dlp;
        RepeatCount = System.Convert.ToInt32(AppSettings.dlq);
        pageSize = System.Convert.ToInt32(AppSettings.dlr);
        Footer = AppSettings.dls;
        OutputName = AppSettings.dlt;
        footerTitle = AppSettings.dlu;
        footerNote = AppSettings.dlv;
        Category = AppSettings.dln;
        string outputMode = AppSettings.dlw;
        string result = string.Empty;

        if (outputMode.Equals("NONE"))
        {
            GenerateReport(ref result);
            if (result == string.Empty)
                RunBatches();
        }
        else
        {
            if (outputMode.Equals("OnlyKitchen"))
            {
                BuildReport(ref result);
                if (result == string.Empty)
                    RunBatches();
            }
        }
        
    }

    public void LoadPeriodC()
    {
        // Same flow again with a third settings group, including its own Category.
        LogPath = AppSettings.dme;
        OperationKind = AppSettings.dmf;
        RepeatCount = System.Convert.ToInt32(AppSettings.dmg);
        pageSize = System.Convert.ToInt32(AppSettings.dmh);
        Footer = AppSettings.dmi;
        OutputName = AppSettings.dmj;
        footerTitle = AppSettings.dmk;
        footerNote = AppSettings.dml;
        Category = AppSettings.dmd;
        string outputMode = AppSettings.dmm;
        string result = string.Empty;

        if (outputMode.Equals("NONE"))
        {
            GenerateReport(ref result);
            if (result == string.Empty)
                RunBatches();
        }
        else
        {
            if (outputMode.Equals("OnlyKitchen"))
            {
                BuildReport(ref result);
                if (result == string.Empty)
                    RunBatches();
            }
        }
    }
    
    /// <summary>
    /// Fills Report, 40 characters wide, with a header, one numbered line per grouped order
    /// product, and a footer. It sets result only when the order query returns no rows.
    /// </summary>
    private void GenerateReport(ref string result)
    {
        string rs1, ong, pick, key;
        string med = string.Empty;
        string quant = string.Empty;
        string caption = string.Empty;
        string taxCaption = string.Empty;
        double sum = 0;

        double p = 1;
        System.Data.DataTable taxData = null;
        System.Data.DataTable orderLines = null;
        Query = new QueryExecutor(Database);

        Query.SetCommandText("selTaxanalyzerData");
        int err = Query.FillTable("selTaxAnalyzer", ref taxData);
        if (err > 0)
        { return; }

        // Only the last row's ProductID and QWeight survive the loop; they become the first two
        // header lines.
        foreach (DataRow zz in taxData.Rows)
        {
            med = AppUtilities.ToStringOrEmpty(zz["ProductID"]);
            quant = AppUtilities.ToStringOrEmpty(zz["QWeight"]);
        }

        string line, timeText;
        line = string.Empty;
        timeText = string.Empty;

        int mlen1 = 40;
        Report = new PrintBuffer(mlen1);
        Report.Clear();
        PrintBuffer.WrapMode minten = PrintBuffer.WrapMode.None, maxten = PrintBuffer.WrapMode.None;

        // pdf and pusk leave the first header line unwrapped, and prn wraps it. pusk also puts the
        // buffer's init codes first. maxten stays None, so the later lines never wrap.
        if (OperationKind.Equals("pdf"))
        {
            minten = PrintBuffer.WrapMode.None;
        }
        else
        {
            if (OperationKind.Equals("prn"))
            {
                minten = PrintBuffer.WrapMode.Wrap;
            }
            else
                if (OperationKind.Equals("pusk"))
                {
                    minten = PrintBuffer.WrapMode.None;
                    line = Report.GetInitCodes();
                    Report.AddLine(line);
                }
        }
        line = med;
        Report.AddWrapped(line, PrintBuffer.Alignment.Left, minten);
        line = quant;
        Report.AddWrapped(line, PrintBuffer.Alignment.Left, maxten);
        line = string.Empty;
        Report.AddWrapped(line, PrintBuffer.Alignment.Left, maxten);

        DateTime now = System.DateTime.Now;
        timeText = now.ToString("yyyy-MM-dd HH:mm:ss");
        // Prints the full timestamp, then the time alone on a second line, both padded to 30.
        line = Report.PadRight("  " + timeText, 30);
        Report.AddLine(line);

        timeText = now.ToString("HH:mm");
        line = Report.PadRight(" " + timeText, 30);
        Report.AddLine(line);

        // A NEW view prints the NameEdit value, and any other view prints the code field.
        if (ViewMode == "NEW")
        {
            line = Report.PadRight(" " + NameEdit.EditValue, 30);
            Report.AddLine(line);
        }
        else
        {
            line = Report.PadRight(" " + codeEdit.Text, 30);
            Report.AddLine(line);
        }

        line = "_______________________________________";
        Report.AddLine(line);

        // Column widths 5, 7, 20 and 8 add up to the 40-character buffer width. The item lines
        // below use the same widths.
        line = Report.PadRight("     ", 5) + Report.PadRight("", 7) + Report.PadRight("", 20) + Report.PadRight("", 8);
        Report.AddLine(line);

        rs1 = "SELECT b.productid, sum(b.quantity) as ComputeValue, a.categoryname, c.dname, d.caption , a.icm as IsTaxCaption, a.bliid FROM public.products a, public.backline b, public.orders c, public.datatypes d " +
              "WHERE c.ordtable = b.ordtable " +
              "AND a.productid = b.productid AND d.valuenum = bliid";
        // tail always excludes the Alko category, groups by product, and sorts by bliid
        // descending, then productid ascending.
        string tail = " AND (a.categoryname <> 'Alko') " +
              "GROUP BY b.productid, a.categoryname, c.dname, d.caption , a.icm, a.bliid  ORDER BY a.bliid DESC, b.productid ASC;";
        key = null;

        // Category adds an extra bliid filter. AfterPay and "-" use the same two values, epost
        // uses one, and any other Category, including the empty one from LoadPeriodA, adds none.
        if (Category == "AfterPay") { pick = " AND (bliid = '24A02A2B-B35A-40D7-BFD7-015FB10A5AAE' OR bliid = '7ED548D8-DE81-4B95-8065-DC4B07D01F92')" + tail; }
        else if (Category == "epost") { pick = " AND bliid = 'A16A21D6-61D8-4E2D-9C6C-DF414E1E3BE6'" + tail; }
        else if (Category == "-") { pick = " AND (bliid = '24A02A2B-B35A-40D7-BFD7-015FB10A5AAE' OR bliid = '7ED548D8-DE81-4B95-8065-DC4B07D01F92') " + tail; }
        else { pick = tail; };

        // ViewMode chooses the key: ItemCode for NEW, ItemName otherwise. Group chooses the
        // column: NEW filters b.checknum and NOM filters b.nom. For any other Group, neither the
        // condition nor pick is appended and no parameter is bound.
        if (ViewMode == "NEW")
        {
            if (Group == "NEW")
            {
                rs1 = rs1 + " AND b.checknum = @checknum" + pick;
                key = ItemCode;
            }
            else
            {
                if (Group == "NOM")
                {
                    rs1 = rs1 + " AND b.nom = @checknum" + pick;
                    key = ItemCode;
                };
            }
        }
        else
        {
            if (Group == "NEW")
            {
                rs1 = rs1 + " AND b.checknum = @checknum" + pick;
                key = ItemName;
            }
            else
            {
                if (Group == "NOM")
                {
                    rs1 = rs1 + " AND b.nom = @checknum" + pick;
                    key = ItemName;
                };
            }
        }
        
        Query.SetCommandText(rs1);
        if (key != null) { Query.AddParameter("@checknum", key); }
        err = Query.FillTable("selCheckALL", ref orderLines);

        if (err > 0)
        { return; }

        // With no lines, result carries a message, and Report keeps only the header lines written
        // so far.
        if (orderLines == null || orderLines.Rows.Count == 0)
        {
            result = "     ";
            return;
        };
        foreach (DataRow zz in orderLines.Rows)
        {
            ong = AppUtilities.ToStringOrEmpty(zz["ProductID"]);
            sum = AppUtilities.ToDoubleOrZero(zz["ComputeValue"]);
            caption = AppUtilities.ToStringOrEmpty(zz["Caption"]);
            taxCaption = AppUtilities.ToStringOrEmpty(zz["IsTaxCaption"]);

            // Example: the first row with Caption A, product P1 and sum 2.5 prints 1, A, P1 and
            // 2.50 in widths 5, 7, 20 and 8. p counts printed products, not buffer lines.
            line = Report.PadRight(p.ToString(), 5) + Report.PadRight(caption, 7) + Report.PadRight(ong, 20) + Report.PadRight(sum.ToString("0.00"), 8);
            Report.AddLine(line);

            // A non-empty tax caption adds its own full-width line under the product, without
            // taking a number.
            if (taxCaption != "")
            {
                line = Report.PadRight(taxCaption, 40);
                Report.AddLine(line);
            }

            ++p;
        }

        line = string.Empty;
        Report.AddLine(line);
        line = "_______________________________________";
        Report.AddLine(line);
        Report.AddWrapped(Footer, PrintBuffer.Alignment.Left, PrintBuffer.WrapMode.None);
        // Appends RepeatCount lines of 40 spaces after the footer. A count of zero or less adds
        // none.
        for (int let = 1; let <= RepeatCount; ++let)
        {
            line = Report.Spaces(mlen1);
            Report.AddLine(line);
        }
    }
}
