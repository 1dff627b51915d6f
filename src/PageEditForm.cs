/*
 * Edits one record keyed by a code in a DevExpress dialog. The parameterless constructor opens a
 * blank form in NewRecord mode, and the string constructor loads an existing record and its
 * picture by code. The Status field drives the flow: Save inserts in NewRecord mode and updates in
 * ModRecord mode, each time queuing a main-table statement and a picture-table statement in one
 * SqlBatch, then switches to ViewRecord and makes the fields read-only. ReadOnlyFalse and
 * ReadOnlyTrue toggle editability, and ApplyPermissions runs after them to disable buttons the
 * user's group has no right to use. Closing while editing asks whether to save; after the form
 * closes, a column on a related table keyed by the code is reset to 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;


public sealed class PageEditForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Taken from SettingsStore.Source in both constructors; every QueryExecutor and lookup load in
    /// this form goes through it.
    /// </summary>
    private PostgresDatabase dbManager;
    /// <summary>
    /// Reassigned to a new QueryExecutor by ApplyPermissions, updateImage, ModFormFill and the
    /// Details handler. The lookup loaders, NextDocumentNumber and the duplicate check in Save
    /// receive whichever instance was assigned last.
    /// </summary>
    private QueryExecutor sqlHelper;
    /// <summary>
    /// InitTable and InitTablePictures each assign a new table here. Wherever both are called in
    /// sequence, the three-column picture table is the one left.
    /// </summary>
    private DataTable dtComboData;
    /// <summary>
    /// Current mode: NewRecord, ModRecord or ViewRecord. Save picks insert or update from it,
    /// Delete treats NewRecord as a form reset, ApplyPermissions uses it to decide about Save, and
    /// FormClosing prompts only in the two edit modes.
    /// </summary>
    private AppUtilities.FormMode Status;
    private System.Windows.Forms.Panel panel_Buttons;
    private DevExpress.XtraEditors.SimpleButton SimpleBtn_Delete;
    private DevExpress.XtraEditors.SimpleButton SimpleBtn_Details;
    private DevExpress.XtraEditors.SimpleButton SimpleBtn_Save;
    private System.Windows.Forms.Panel panel_Exit;
    private DevExpress.XtraEditors.SimpleButton SimpleBtn_Exit;
    private DevExpress.XtraEditors.SimpleButton SimpleBtn_Edit;
    private DevExpress.XtraLayout.SimpleSeparator separator1;
    private DevExpress.XtraLayout.SimpleSeparator separator2;
    private DevExpress.XtraEditors.SimpleButton SimpleBtn_New;
    private System.Windows.Forms.Panel panel_Fields;
    private DevExpress.XtraEditors.MemoEdit tx_Description;
    private System.Windows.Forms.Label lbl_Description;
    private DevExpress.XtraEditors.RadioGroup cb_Type;
    private System.Windows.Forms.Panel panel_Marker;
    private System.Windows.Forms.Label lbl_Type;
    private System.Windows.Forms.Label lbl_Code;
    private DevExpress.XtraEditors.TextEdit tx_Name;
    private DevExpress.XtraEditors.TextEdit tx_Code;
    private System.Windows.Forms.CheckBox ch_Available;
    private DevExpress.XtraEditors.LookUpEdit lkUp_Group;
    private System.Windows.Forms.Label lbl_Category;
    private System.Windows.Forms.Label lbl_Value3;
    private DevExpress.XtraEditors.LookUpEdit lkUp_Category;
    private System.Windows.Forms.Label lbl_Value1;
    private System.Windows.Forms.Label lbl_Name;
    private System.Windows.Forms.Label lbl_Group;
    private System.Windows.Forms.Label lbl_Value2;
    private DevExpress.XtraEditors.SimpleButton SimpleBtn_ClearImage;
    private DevExpress.XtraEditors.SimpleButton SimpleBtn_LoadImage;
    private DevExpress.XtraEditors.PictureEdit picture;
    private DevExpress.XtraEditors.TextEdit tx_Value1;
    private DevExpress.XtraEditors.TextEdit tx_Value3;
    private DevExpress.XtraEditors.TextEdit tx_Value2;
    private System.Windows.Forms.Label lbl_Picture;
    /// <summary>
    /// Value written to the availability column on every save. ch_Available_CheckedChanged switches
    /// it between two table values, and it starts at the same value the unchecked branch sets.
    /// </summary>
    private string availableFlag = StringTable.bju(-3983504);
    /// <summary>
    /// Code of the record as loaded or last saved. ModFormFill reads by it, and the update's WHERE
    /// matches on it while the SET writes tx_Code. Editing the code in ModRecord mode therefore
    /// renames the stored row instead of adding a new one.
    /// </summary>
    private string cf_Code = string.Empty;
    /// <summary>
    /// Id of the picture row found by updateImage. When it is empty, Save inserts a fresh picture
    /// row with a new number; otherwise it updates the row with this id.
    /// </summary>
    private string cf_PictureId = string.Empty;
    private System.ComponentModel.IContainer components = null;


    /// <summary>
    /// Opens an empty form for a new record.
    /// </summary>
    public PageEditForm()
    {
        InitializeComponent();
        SimpleBtn_Delete.Enabled = false;
        SimpleBtn_Details.Enabled = false;

        dbManager = SettingsStore.Source;

        // Fills the group and category lookups before any field value is set, so the values
        // assigned later can match rows in them.
        UiHelpers.LoadLookUpWithCodeColumns(lkUp_Group, dbManager, sqlHelper);
        UiHelpers.LoadLookUpWithBlankRow(lkUp_Category, dbManager, sqlHelper);

        InitTable();
        InitTablePictures();
        ClearFields();
        Status = AppUtilities.FormMode.NewRecord;

        // ReadOnlyFalse turns Delete and Details back on after the two lines above.
        // ApplyPermissions must come last so it can disable buttons again based on the group's
        // rights; Status must already be NewRecord for its Save check.
        ReadOnlyFalse();
        ApplyPermissions();
    }

    /// <summary>
    /// Loads the record whose code is passed in and opens it in ModRecord mode.
    /// </summary>
    public PageEditForm(String code)
    {
        InitializeComponent();
        tx_Code.Enabled = true;
        SimpleBtn_Details.Enabled = false;
        dbManager = SettingsStore.Source;
        // Must be set before ModFormFill, whose query binds cf_Code as its parameter.
        cf_Code = code;
        UiHelpers.LoadLookUpWithCodeColumns(lkUp_Group, dbManager, sqlHelper);
        UiHelpers.LoadLookUpWithBlankRow(lkUp_Category, dbManager, sqlHelper);

        InitTable();
        InitTablePictures();
        ClearFields();
        Status = AppUtilities.FormMode.ModRecord;

        // ModFormFill writes the stored code into tx_Code, and updateImage then queries pictures
        // by tx_Code. With the two calls swapped, the picture lookup would run against the empty
        // code that ClearFields left.
        ModFormFill();
        updateImage();
        ReadOnlyFalse();
        // The loaded type decides the checkbox: one type value disables ch_Available; the other
        // keeps it as ReadOnlyFalse left it and sets the form Enabled.
        if (Convert.ToString(cb_Type.EditValue) == StringTable.bju(-3991041))
        {
            ch_Available.Enabled = false;
        }
        else
        {
            if (Convert.ToString(cb_Type.EditValue) == StringTable.bju(-3983582))
            {
                this.Enabled = true;
            }
        }
        ApplyPermissions();
    }

    /// <summary>
    /// Reads the current user's group, then that group's add, modify and delete rights, and
    /// disables New, Edit and Delete for each right that is missing, and Save when the current mode
    /// needs a missing right. If a query reports an error,
    /// it returns early and leaves the buttons as they are.
    /// </summary>
    private void ApplyPermissions()
    {
        string userName = AppSettings.CurrentUser;
        string sql = string.Empty;
        DataTable dtTable = null;
        sqlHelper = new QueryExecutor(dbManager);
        // The user name is inlined as a SQL literal with each single quote doubled, so a name ab'c
        // is sent as ab''c.
        sql = StringTable.bju(-3995361) + (userName ?? string.Empty).Replace("'", "''") + StringTable.bju(-3995284);
        sqlHelper.SetCommandText(sql);
        int operationResult = sqlHelper.FillTable(StringTable.bju(-3995302), ref dtTable);
        // FillTable results above zero are treated as errors here and in every other query in this
        // form; the buttons are then left as the caller set them.
        if (operationResult > 0) { return; }
        if (dtTable == null || dtTable.Rows.Count == 0) { return; }

        DataRow firstRow = dtTable.Rows[0];
        // Only the first matching user row supplies the group id.
        string groupId = AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-3995312)]);
        sql = StringTable.bju(-3995314) + (groupId ?? string.Empty).Replace("'", "''") + StringTable.bju(-4031759);
        sqlHelper.SetCommandText(sql);
        operationResult = sqlHelper.FillTable(StringTable.bju(-3995302), ref dtTable);
        if (operationResult > 0) { return; }
        if (dtTable == null) { return; }

        // Each row can only disable buttons, never enable them. With two rows where one grants add
        // and the other does not, New ends up disabled.
        foreach (DataRow row in dtTable.Rows)
        {
            bool canAdd = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995438)]);
            bool canModify = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995447)]);
            bool canDelete = AppUtilities.ToBoolOrFalse(row[StringTable.bju(-3995452)]);
            if (!canAdd)
            {
                SimpleBtn_New.Enabled = false;
                // Save is only disabled when the missing right matches the current mode. In
                // ViewRecord mode ReadOnlyTrue has already disabled it.
                if (Status == AppUtilities.FormMode.NewRecord) { SimpleBtn_Save.Enabled = false; }
            }
            if (!canModify)
            {
                SimpleBtn_Edit.Enabled = false;
                if (Status == AppUtilities.FormMode.ModRecord) { SimpleBtn_Save.Enabled = false; }
            }
            if (!canDelete)
            {
                SimpleBtn_Delete.Enabled = false;
            }
        }
    }

    /// <summary>
    /// Builds a five-column string table and stores it in dtComboData.
    /// </summary>
    private void InitTable()
    {
        dtComboData = new DataTable(StringTable.bju(-4046053));
        dtComboData.Columns.Add(StringTable.bju(-3992536), typeof(String));
        dtComboData.Columns.Add(StringTable.bju(-4046072), typeof(String));
        dtComboData.Columns.Add(StringTable.bju(-4045958), typeof(String));
        dtComboData.Columns.Add(StringTable.bju(-3951424), typeof(String));
        dtComboData.Columns.Add(StringTable.bju(-4045690), typeof(String));
    }

    /// <summary>
    /// Builds a three-column string table that replaces the one InitTable stored.
    /// </summary>
    private void InitTablePictures()
    {
        dtComboData = new DataTable(StringTable.bju(-4045964));
        dtComboData.Columns.Add(StringTable.bju(-3992536), typeof(String));
        dtComboData.Columns.Add(StringTable.bju(-3951424), typeof(String));
        dtComboData.Columns.Add(StringTable.bju(-4045690), typeof(String));
    }

    /// <summary>
    /// Resets code, name, lookups, the three numeric editors and the picture. tx_Description,
    /// cb_Type and ch_Available are not touched, so they keep their previous values.
    /// </summary>
    public void ClearFields()
    {
        tx_Code.EditValue = string.Empty;
        tx_Name.EditValue = string.Empty;
        lkUp_Group.EditValue = string.Empty;
        // The numeric editors get decimal 0 here, while ModFormFill writes double values into
        // them.
        tx_Value2.EditValue = 0m;
        tx_Value1.EditValue = 0m;
        lkUp_Category.EditValue = string.Empty;
        tx_Value3.EditValue = 0m;
        cf_PictureId = string.Empty;
        picture.Image = null;
    }

    /// <summary>
    /// Fetches picture rows for the code currently in tx_Code through a parameterized query,
    /// records the row id in cf_PictureId, and shows the image scaled down.
    /// </summary>
    private void updateImage()
    {
        // Without a connection it shows an error and returns before cf_PictureId is cleared, so
        // the id from an earlier call stays in place.
        if (dbManager.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // Cleared first so that a code with no picture row, or a failed query, leaves the id empty
        // and the next save inserts a picture row.
        cf_PictureId = string.Empty;
        sqlHelper = new QueryExecutor(dbManager);
        sqlHelper.SetCommandText(StringTable.bju(-4045980));
        sqlHelper.AddParameter(StringTable.bju(-3989525), tx_Code.EditValue);
        System.Data.DataTable dtTable = null;
        int operationResult = sqlHelper.FillTable(StringTable.bju(-3995302), ref dtTable);
        if (operationResult > 0)
        {
            return;
        }

        // Every row overwrites the id, so the last row's id is kept. A row with no image returns
        // at once: for rows [A with image, B without], cf_PictureId ends as B's id while A's image
        // is displayed.
        foreach (System.Data.DataRow firstRow in dtTable.Rows)
        {
            cf_PictureId = AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-3992536)]);
            Image tempImage;
            tempImage = AppUtilities.ToImageOrNull(firstRow[StringTable.bju(-4045690)]);
            if (tempImage == null)
            {
                return;
            }
            // The image is scaled to 70 by 70 before display. Save reads picture.Image, so saving
            // after a reload stores this smaller version.
            tempImage = AppUtilities.ResizeImage(tempImage, new System.Drawing.Size(70, 70));
            picture.Image = tempImage;
        }
    }

    /// <summary>
    /// Checks the four required fields in order, stopping at the first blank one and focusing it,
    /// then builds and runs the insert or update batch.
    /// </summary>
    private void SimpleBtn_Save_Click(object sender, System.EventArgs e)
    {
        string sqlErrorLocal = string.Empty;

        if (tx_Code.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.bju(-4045843), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            tx_Code.Focus();
            return;
        }
        if (tx_Name.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.bju(-4045887), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            tx_Name.Focus();
            return;
        }
        if (lkUp_Group.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.bju(-4046299), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            lkUp_Group.Focus();
            return;
        }
        if (lkUp_Category.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.bju(-4046209), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            lkUp_Category.Focus();
            return;
        }

        // Each Start/AddColumn/AddWhere sequence is closed by Commit, and Execute runs everything
        // queued. A result of 0 counts as success; otherwise the error text comes back through the
        // out parameter.
        SqlBatch queryManager = new SqlBatch();
        if (Status == AppUtilities.FormMode.NewRecord)
        {
            // A result of 1 means a row with this code already exists in the main table, so the
            // insert is refused with a message.
            int find = sqlHelper.HasRowsWhere(StringTable.bju(-4044973), StringTable.bju(-3951424), tx_Code.Text.Trim());
            if (find == 1)
            {
                string message = string.Format(StringTable.bju(-4046256), tx_Code.Text);
                MessageBox.Show(message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            queryManager.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4044973));
            queryManager.AddColumn(StringTable.bju(-3951424), tx_Code.EditValue);
            queryManager.AddColumn(StringTable.bju(-3992728), tx_Name.EditValue);
            queryManager.AddColumn(StringTable.bju(-4046186), lkUp_Group.EditValue);
            queryManager.AddColumn(StringTable.bju(-4045719), tx_Value2.EditValue);
            queryManager.AddColumn(StringTable.bju(-4045340), tx_Value1.EditValue);
            queryManager.AddColumn(StringTable.bju(-3937856), lkUp_Category.EditValue);
            queryManager.AddColumn(StringTable.bju(-3993072), tx_Description.EditValue);
            queryManager.AddColumn(StringTable.bju(-4045778), tx_Value3.EditValue);
            queryManager.AddColumn(StringTable.bju(-4046205), cb_Type.EditValue);
            queryManager.AddColumn(StringTable.bju(-4046094), availableFlag);
            queryManager.Commit();
            // Draws a new number for the picture row's id from UiHelpers. The picture row is
            // queued even when no image is loaded.
            string guid = UiHelpers.NextDocumentNumber(StringTable.bju(-4046100), dbManager, sqlHelper);
            queryManager.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4044848));
            queryManager.AddColumn(StringTable.bju(-3992536), guid);
            queryManager.AddColumn(StringTable.bju(-3951424), tx_Code.EditValue);
            queryManager.AddColumn(StringTable.bju(-4045690), AppUtilities.ImageToJpegBytes(picture.Image));
            queryManager.Commit();

            int insertResult = queryManager.Execute(out sqlErrorLocal);

            if (insertResult == 0)
            {
                // Reloading the picture sets cf_PictureId to the new row's id, so a later edit
                // updates that row instead of inserting a second one.
                updateImage();
                RefreshMainForm();
                Status = AppUtilities.FormMode.ViewRecord;
                // Records the saved code as the key for the next update's WHERE clause.
                cf_Code = tx_Code.EditValue.ToString();
                MessageBox.Show(string.Concat(StringTable.bju(-4046538), tx_Code.EditValue, StringTable.bju(-3989776)), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(StringTable.bju(-3989794) + sqlErrorLocal, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        else
        {
            if (Status == AppUtilities.FormMode.ModRecord)
            {
                queryManager.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4044973));
                queryManager.AddColumn(StringTable.bju(-3951424), tx_Code.EditValue);
                queryManager.AddColumn(StringTable.bju(-3992728), tx_Name.EditValue);
                queryManager.AddColumn(StringTable.bju(-4046186), lkUp_Group.EditValue);
                queryManager.AddColumn(StringTable.bju(-4045719), tx_Value2.EditValue);
                queryManager.AddColumn(StringTable.bju(-4045340), tx_Value1.EditValue);
                queryManager.AddColumn(StringTable.bju(-3937856), lkUp_Category.EditValue);
                queryManager.AddColumn(StringTable.bju(-3993072), tx_Description.EditValue);
                queryManager.AddColumn(StringTable.bju(-4045778), tx_Value3.EditValue);
                queryManager.AddColumn(StringTable.bju(-4046094), availableFlag);
                queryManager.AddColumn(StringTable.bju(-4046205), cb_Type.EditValue);
                // Matches on cf_Code, the code as loaded, so a changed code is written through the
                // SET list above.
                queryManager.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), cf_Code, string.Empty);
                queryManager.Commit();

                // cf_PictureId was filled by updateImage when the record was loaded or Edit was
                // pressed. An empty value means no picture row is known for this code.
                if (cf_PictureId == string.Empty)
                {
                    string iden = UiHelpers.NextDocumentNumber(StringTable.bju(-4046100), dbManager, sqlHelper);
                    queryManager.Start(SqlBatch.StatementKind.Insert, StringTable.bju(-4044848));
                    queryManager.AddColumn(StringTable.bju(-3992536), iden);
                    queryManager.AddColumn(StringTable.bju(-3951424), tx_Code.EditValue);
                    queryManager.AddColumn(StringTable.bju(-4045690), AppUtilities.ImageToJpegBytes(picture.Image));
                    queryManager.Commit();
                }
                else
                {
                    queryManager.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4044848));
                    queryManager.AddColumn(StringTable.bju(-3951424), tx_Code.EditValue);
                    queryManager.AddColumn(StringTable.bju(-4045690), AppUtilities.ImageToJpegBytes(picture.Image));
                    // Updates by picture id, which also moves the picture row to the current code
                    // if the code was changed.
                    queryManager.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), cf_PictureId, string.Empty);
                    queryManager.Commit();
                }

                int index3 = queryManager.Execute(out sqlErrorLocal);
                if (index3 == 0)
                {
                    updateImage();
                    RefreshMainForm();
                    Status = AppUtilities.FormMode.ViewRecord;
                    cf_Code = tx_Code.EditValue.ToString();
                    MessageBox.Show(string.Concat(StringTable.bju(-4046538), tx_Code.EditValue, StringTable.bju(-3990240)), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(StringTable.bju(-3989794) + sqlErrorLocal, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        // Reached only after a successful save, since every failure path returns. ReadOnlyTrue
        // leaves only Edit enabled, and ApplyPermissions may then disable Edit if the group lacks
        // the modify right.
        ReadOnlyTrue();
        ApplyPermissions();
    }

    /// <summary>
    /// In NewRecord mode this only resets the form and never touches the database. Otherwise it
    /// asks for confirmation and deletes the code's rows from four tables in one batch.
    /// </summary>
    private void SimpleBtn_Delete_Click(object sender, System.EventArgs e)
    {
        if (Status == AppUtilities.FormMode.NewRecord)
        {
            ClearFields();
            InitTable();
            ReadOnlyFalse();
            Status = AppUtilities.FormMode.NewRecord;
            return;
        }

        if (dbManager.GetConnection() == null)
        {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        if (tx_Code.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.bju(-4046556), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            tx_Code.Focus();
            return;
        }

        string sql = string.Empty;
        string question = string.Concat(StringTable.bju(-4044939), tx_Code.EditValue, StringTable.bju(-4046476), tx_Name.EditValue, StringTable.bju(-4033852));
        DialogResult answer = MessageBox.Show(question, Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (answer == DialogResult.No)
        {
            return;
        }

        SqlBatch queryManager = new SqlBatch();
        queryManager.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4044973));
        // The first three deletes match the code column. The fourth matches a different column
        // against the same code.
        queryManager.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), tx_Code.EditValue, string.Empty);
        queryManager.Commit();
        queryManager.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4044911));
        queryManager.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), tx_Code.EditValue, string.Empty);
        queryManager.Commit();
        queryManager.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4044848));
        queryManager.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), tx_Code.EditValue, string.Empty);
        queryManager.Commit();
        queryManager.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4045296));
        queryManager.AddWhere(StringTable.bju(-4045306), StringTable.bju(-3990232), tx_Code.EditValue, string.Empty);
        queryManager.Commit();

        int oper = queryManager.Execute(out sql);
        // On success the form returns to an editable NewRecord state. ApplyPermissions is not
        // called here, so the buttons stay as ReadOnlyFalse set them.
        if (oper == 0)
        {
            RefreshMainForm();
            ClearFields();
            InitTable();
            ReadOnlyFalse();
            tx_Code.Enabled = true;
            Status = AppUtilities.FormMode.NewRecord;
        }
        else
        {
            MessageBox.Show(StringTable.bju(-3989794) + sql, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Opens RecordEditorForm6 for the current code and name. This requires ch_Available to be
    /// checked and at least one of code or name to be filled.
    /// </summary>
    private void SimpleBtn_Details_Click(object sender, System.EventArgs e)
    {
        string code = Convert.ToString(tx_Code.EditValue);
        string name = Convert.ToString(tx_Name.EditValue);
        string mode = string.Empty;
        RecordEditorForm6 editor;
        string sql = string.Empty;

        if (!ch_Available.Checked)
        {
            MessageBox.Show(StringTable.bju(-4046503), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (code == string.Empty && name == string.Empty)
        {
            MessageBox.Show(StringTable.bju(-4046343), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        sqlHelper = new QueryExecutor(dbManager);
        DataTable dtTable = null;
        // The code is inlined with single quotes doubled, as in ApplyPermissions.
        sql = StringTable.bju(-4046805) + (code ?? string.Empty).Replace("'", "''") + StringTable.bju(-3992239);
        sqlHelper.SetCommandText(sql);
        int operationResult = sqlHelper.FillTable(StringTable.bju(-3995302), ref dtTable);
        if (operationResult > 0)
        {
            return;
        }
        if (dtTable == null)
        {
            return;
        }

        // The editor mode depends on whether the query returned a row. With zero rows, Rows[0]
        // throws IndexOutOfRangeException, and the catch opens the editor with the other mode
        // value.
        try
        {
            mode = StringTable.bju(-3991041);
            DataRow firstRow = dtTable.Rows[0];
            editor = new RecordEditorForm6(code, name, mode);
            editor.ShowDialog();
        }
        catch (System.Exception)
        {
            mode = StringTable.bju(-3983504);
            editor = new RecordEditorForm6(code, name, mode);
            editor.ShowDialog();
        }
    }

    /// <summary>
    /// Keeps the Details button and availableFlag in step with the checkbox. It fires only when
    /// Checked actually changes, so setting the same value again leaves availableFlag as it was.
    /// </summary>
    private void ch_Available_CheckedChanged(object sender, System.EventArgs e)
    {
        if (ch_Available.Checked)
        {
            SimpleBtn_Details.Enabled = true;
            availableFlag = StringTable.bju(-3991041);
        }
        else
        {
            SimpleBtn_Details.Enabled = false;
            availableFlag = StringTable.bju(-3983504);
        }
    }

    /// <summary>
    /// The availability checkbox is editable only while the group lookup holds one particular
    /// value; any other group, or an empty one, disables it.
    /// </summary>
    private void lkUp_Group_EditValueChanged(object sender, System.EventArgs e)
    {
        string groupValue = Convert.ToString(lkUp_Group.EditValue);
        if (groupValue == StringTable.bju(-4046725))
        {
            ch_Available.Enabled = true;
        }
        else
        {
            ch_Available.Enabled = false;
        }
    }

    /// <summary>
    /// Reloads pages in every open form whose Name matches a fixed value. The cast throws
    /// InvalidCastException if a form with that name is not a MainForm3.
    /// </summary>
    private void RefreshMainForm()
    {
        MainForm3 targform;
        for (int oper = 0; oper < System.Windows.Forms.Application.OpenForms.Count; oper++)
        {
            System.Windows.Forms.Form form = Application.OpenForms[oper];
            if (form.Name.Equals(StringTable.bju(-4045632)))
            {
                targform = (MainForm3)form;
                targform.LoadAllPages();
            }
        }
    }

    /// <summary>
    /// Reads the record for cf_Code through a parameterized query and copies the first row into the
    /// editors. On error or zero rows, the fields keep what ClearFields left.
    /// </summary>
    private void ModFormFill()
    {
        cf_PictureId = string.Empty;
        sqlHelper = new QueryExecutor(dbManager);
        System.Data.DataTable dtTable = null;
        sqlHelper.SetCommandText(StringTable.bju(-4046736));
        sqlHelper.AddParameter(StringTable.bju(-3989525), cf_Code);
        int operationResult = sqlHelper.FillTable(StringTable.bju(-3995302), ref dtTable);
        if (operationResult > 0) { return; }
        if (dtTable == null) { return; }
        if (dtTable.Rows.Count == 0) { return; }
        System.Data.DataRow firstRow = dtTable.Rows[0];
        cb_Type.EditValue = AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-4046205)]);
        tx_Code.EditValue = AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-3951424)]);
        tx_Name.EditValue = AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-3992728)]);
        lkUp_Group.EditValue = AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-4046186)]);
        lkUp_Category.EditValue = AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-3937856)]);
        tx_Value1.EditValue = Convert.ToDouble(AppUtilities.ToDoubleOrZero(firstRow[StringTable.bju(-4045340)]));
        tx_Value2.EditValue = Convert.ToDouble(AppUtilities.ToDoubleOrZero(firstRow[StringTable.bju(-4045719)]));
        tx_Value3.EditValue = Convert.ToDouble(AppUtilities.ToDoubleOrZero(firstRow[StringTable.bju(-4045778)]));
        ch_Available.Checked = Convert.ToBoolean(AppUtilities.ToDoubleOrZero(firstRow[StringTable.bju(-4046094)]));
        // updateImage, called next by the constructor, fills this id from the picture rows.
        cf_PictureId = string.Empty;
        tx_Description.EditValue = AppUtilities.ToStringOrEmpty(firstRow[StringTable.bju(-3993072)]);
    }

    private void SimpleBtn_Exit_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// View mode: fields are read-only and only Edit remains enabled. ApplyPermissions is not
    /// called here; the save calls it afterwards.
    /// </summary>
    private void ReadOnlyTrue()
    {
        tx_Code.Properties.ReadOnly = true;
        tx_Name.Properties.ReadOnly = true;
        lkUp_Category.Properties.ReadOnly = true;
        lkUp_Group.Properties.ReadOnly = true;
        tx_Value1.Properties.ReadOnly = true;
        tx_Value2.Properties.ReadOnly = true;
        tx_Value3.Properties.ReadOnly = true;
        tx_Description.Properties.ReadOnly = true;
        ch_Available.Enabled = false;
        cb_Type.Enabled = false;
        SimpleBtn_Save.Enabled = false;
        SimpleBtn_Edit.Enabled = true;
        SimpleBtn_Delete.Enabled = false;
        SimpleBtn_LoadImage.Enabled = false;
        SimpleBtn_ClearImage.Enabled = false;
        SimpleBtn_Details.Enabled = false;
    }

    /// <summary>
    /// Counterpart of ReadOnlyTrue: enables every editor and every button except Edit.
    /// tx_Code.Enabled is not set here, so callers that need it set it themselves.
    /// </summary>
    private void ReadOnlyFalse()
    {
        tx_Code.Properties.ReadOnly = false;
        tx_Name.Properties.ReadOnly = false;
        lkUp_Category.Properties.ReadOnly = false;
        lkUp_Group.Properties.ReadOnly = false;
        tx_Value1.Properties.ReadOnly = false;
        tx_Value2.Properties.ReadOnly = false;
        tx_Value3.Properties.ReadOnly = false;
        tx_Description.Properties.ReadOnly = false;
        ch_Available.Enabled = true;
        cb_Type.Enabled = true;
        SimpleBtn_Save.Enabled = true;
        SimpleBtn_Edit.Enabled = false;
        SimpleBtn_Delete.Enabled = true;
        SimpleBtn_LoadImage.Enabled = true;
        SimpleBtn_ClearImage.Enabled = true;
        SimpleBtn_Details.Enabled = true;
    }

    /// <summary>
    /// Switches to ModRecord. updateImage refreshes cf_PictureId so the next save chooses between
    /// picture insert and update correctly. Status must be set before ApplyPermissions, which
    /// disables Save in ModRecord mode when the modify right is missing.
    /// </summary>
    private void SimpleBtn_Edit_Click(object sender, System.EventArgs e)
    {
        ReadOnlyFalse();
        updateImage();
        Status = AppUtilities.FormMode.ModRecord;
        ApplyPermissions();
    }

    /// <summary>
    /// Does nothing if the picker returns null, so the current image stays. A new image only
    /// reaches the database on the next save.
    /// </summary>
    private void OpenImage(object sender, System.EventArgs e)
    {
        Image image = UiHelpers.PickPictureImage();
        if (image == null) { return; }
        picture.Image = image;
    }

    /// <summary>
    /// Clears only the editor. The next save writes ImageToJpegBytes of a null image to the picture
    /// row.
    /// </summary>
    private void ClearImage(object sender, System.EventArgs e)
    {
        picture.Image = null;
    }

    /// <summary>
    /// Runs after every close, including Exit and the close after a delete. When a code is present
    /// it sets one column to 0 in the related table for rows matching that code.
    /// </summary>
    private void PageEditForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        string sqlError = string.Empty;
        SqlBatch queryManager = new SqlBatch();
        if (tx_Code.Text.Equals(string.Empty))
        {
            return;
        }
        queryManager.Start(SqlBatch.StatementKind.Update, StringTable.bju(-4044911));
        queryManager.AddColumn(StringTable.bju(-4046777), 0);
        queryManager.AddWhere(StringTable.bju(-3951424), StringTable.bju(-3990232), tx_Code.EditValue, string.Empty);
        queryManager.Commit();
        int result = queryManager.Execute(out sqlError);
        if (result != 0)
        {
            MessageBox.Show(StringTable.bju(-3989794) + sqlError, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Same setup as the parameterless constructor, and it also re-enables tx_Code.
    /// </summary>
    private void SimpleBtn_New_Click(object sender, System.EventArgs e)
    {
        SimpleBtn_Delete.Enabled = false;
        SimpleBtn_Details.Enabled = false;
        UiHelpers.LoadLookUpWithCodeColumns(lkUp_Group, dbManager, sqlHelper);
        UiHelpers.LoadLookUpWithBlankRow(lkUp_Category, dbManager, sqlHelper);
        InitTable();
        InitTablePictures();
        ClearFields();
        Status = AppUtilities.FormMode.NewRecord;
        ReadOnlyFalse();
        tx_Code.Enabled = true;
        ApplyPermissions();
    }

    /// <summary>
    /// Prompts only in NewRecord or ModRecord mode. Yes runs Save and cancels this close, so the
    /// form stays open; a successful save leaves ViewRecord, and the next close goes through
    /// without asking. No closes without saving, and Cancel keeps the form open.
    /// </summary>
    private void PageEditForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (Status == AppUtilities.FormMode.ModRecord || Status == AppUtilities.FormMode.NewRecord)
        {
            string message = string.Format(StringTable.bju(-4030839), tx_Code.EditValue);
            DialogResult answer = MessageBox.Show(message, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                SimpleBtn_Save_Click(sender, e);
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
        // Reached for No, or when no prompt was needed.
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }

    /// <summary>
    /// Runs when the radio selection changes. In the first branch it also unchecks ch_Available,
    /// which raises CheckedChanged, sets availableFlag to the unchecked value and disables Details.
    /// </summary>
    private void ChangedIndex(object sender, System.EventArgs e)
    {
        if (cb_Type.EditValue == StringTable.bju(-3991041))
        {
            ch_Available.Enabled = false;
            ch_Available.Checked = false;
        }
        else
        {
            if (cb_Type.EditValue == StringTable.bju(-3983582))
            {
                ch_Available.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Disposes the designer component container, if one was created, before the base form cleans
    /// up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls and wires the handlers above to their events: button
    /// clicks, ch_Available.CheckedChanged, lkUp_Group.EditValueChanged,
    /// cb_Type.SelectedIndexChanged, FormClosing and FormClosed. The three value editors use
    /// numeric masks.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageEditForm));
        this.separator1 = new DevExpress.XtraLayout.SimpleSeparator();
        this.separator2 = new DevExpress.XtraLayout.SimpleSeparator();
        this.panel_Buttons = new System.Windows.Forms.Panel();
        this.SimpleBtn_New = new DevExpress.XtraEditors.SimpleButton();
        this.SimpleBtn_Edit = new DevExpress.XtraEditors.SimpleButton();
        this.panel_Exit = new System.Windows.Forms.Panel();
        this.SimpleBtn_Exit = new DevExpress.XtraEditors.SimpleButton();
        this.SimpleBtn_Details = new DevExpress.XtraEditors.SimpleButton();
        this.SimpleBtn_Delete = new DevExpress.XtraEditors.SimpleButton();
        this.SimpleBtn_Save = new DevExpress.XtraEditors.SimpleButton();
        this.panel_Fields = new System.Windows.Forms.Panel();
        this.tx_Value3 = new DevExpress.XtraEditors.TextEdit();
        this.tx_Value2 = new DevExpress.XtraEditors.TextEdit();
        this.tx_Value1 = new DevExpress.XtraEditors.TextEdit();
        this.cb_Type = new DevExpress.XtraEditors.RadioGroup();
        this.panel_Marker = new System.Windows.Forms.Panel();
        this.lbl_Type = new System.Windows.Forms.Label();
        this.lbl_Code = new System.Windows.Forms.Label();
        this.tx_Name = new DevExpress.XtraEditors.TextEdit();
        this.tx_Code = new DevExpress.XtraEditors.TextEdit();
        this.ch_Available = new System.Windows.Forms.CheckBox();
        this.lkUp_Group = new DevExpress.XtraEditors.LookUpEdit();
        this.lbl_Category = new System.Windows.Forms.Label();
        this.lbl_Value3 = new System.Windows.Forms.Label();
        this.lkUp_Category = new DevExpress.XtraEditors.LookUpEdit();
        this.lbl_Value1 = new System.Windows.Forms.Label();
        this.lbl_Name = new System.Windows.Forms.Label();
        this.lbl_Group = new System.Windows.Forms.Label();
        this.lbl_Value2 = new System.Windows.Forms.Label();
        this.tx_Description = new DevExpress.XtraEditors.MemoEdit();
        this.lbl_Description = new System.Windows.Forms.Label();
        this.SimpleBtn_ClearImage = new DevExpress.XtraEditors.SimpleButton();
        this.SimpleBtn_LoadImage = new DevExpress.XtraEditors.SimpleButton();
        this.picture = new DevExpress.XtraEditors.PictureEdit();
        this.lbl_Picture = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.separator1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.separator2)).BeginInit();
        this.panel_Buttons.SuspendLayout();
        this.panel_Exit.SuspendLayout();
        this.panel_Fields.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tx_Value3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tx_Value2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tx_Value1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cb_Type.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tx_Name.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tx_Code.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkUp_Group.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkUp_Category.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tx_Description.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picture.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // separator1
        // 
        this.separator1.AllowHotTrack = false;
        this.separator1.CustomizationFormText = StringTable.bju(-4046666);
        this.separator1.Location = new System.Drawing.Point(0, 28);
        this.separator1.Name = StringTable.bju(-4046686);
        this.separator1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.separator1.Size = new System.Drawing.Size(177, 2);
        this.separator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
        this.separator1.Text = StringTable.bju(-4046686);
        // 
        // separator2
        // 
        this.separator2.AllowHotTrack = false;
        this.separator2.CustomizationFormText = StringTable.bju(-4046699);
        this.separator2.Location = new System.Drawing.Point(0, 64);
        this.separator2.Name = StringTable.bju(-4046699);
        this.separator2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.separator2.Size = new System.Drawing.Size(177, 2);
        this.separator2.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
        this.separator2.Text = StringTable.bju(-4046699);
        // 
        // panel_Buttons
        // 
        this.panel_Buttons.Controls.Add(this.SimpleBtn_New);
        this.panel_Buttons.Controls.Add(this.SimpleBtn_Edit);
        this.panel_Buttons.Controls.Add(this.panel_Exit);
        this.panel_Buttons.Controls.Add(this.SimpleBtn_Details);
        this.panel_Buttons.Controls.Add(this.SimpleBtn_Delete);
        this.panel_Buttons.Controls.Add(this.SimpleBtn_Save);
        this.panel_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel_Buttons.Location = new System.Drawing.Point(0, 301);
        this.panel_Buttons.Name = StringTable.bju(-4058915);
        this.panel_Buttons.Size = new System.Drawing.Size(689, 35);
        this.panel_Buttons.TabIndex = 7;
        // 
        // SimpleBtn_New
        // 
        this.SimpleBtn_New.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SimpleBtn_New.Appearance.Options.UseFont = true;
        this.SimpleBtn_New.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-4045455))));
        this.SimpleBtn_New.Location = new System.Drawing.Point(5, 7);
        this.SimpleBtn_New.Name = StringTable.bju(-4045468);
        this.SimpleBtn_New.Size = new System.Drawing.Size(108, 27);
        this.SimpleBtn_New.TabIndex = 0;
        this.SimpleBtn_New.Text = StringTable.bju(-3989673);
        this.SimpleBtn_New.Click += new System.EventHandler(this.SimpleBtn_New_Click);
        // 
        // SimpleBtn_Edit
        // 
        this.SimpleBtn_Edit.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SimpleBtn_Edit.Appearance.Options.UseFont = true;
        this.SimpleBtn_Edit.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-4046719))));
        this.SimpleBtn_Edit.Location = new System.Drawing.Point(235, 7);
        this.SimpleBtn_Edit.Name = StringTable.bju(-4034345);
        this.SimpleBtn_Edit.Size = new System.Drawing.Size(108, 27);
        this.SimpleBtn_Edit.TabIndex = 2;
        this.SimpleBtn_Edit.Text = StringTable.bju(-3989694);
        this.SimpleBtn_Edit.Click += new System.EventHandler(this.SimpleBtn_Edit_Click);
        // 
        // panel_Exit
        // 
        this.panel_Exit.Controls.Add(this.SimpleBtn_Exit);
        this.panel_Exit.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel_Exit.Location = new System.Drawing.Point(568, 0);
        this.panel_Exit.Name = StringTable.bju(-4048530);
        this.panel_Exit.Size = new System.Drawing.Size(121, 35);
        this.panel_Exit.TabIndex = 5;
        // 
        // SimpleBtn_Exit
        // 
        this.SimpleBtn_Exit.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SimpleBtn_Exit.Appearance.Options.UseFont = true;
        this.SimpleBtn_Exit.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-4045522))));
        this.SimpleBtn_Exit.Location = new System.Drawing.Point(9, 7);
        this.SimpleBtn_Exit.Name = StringTable.bju(-3951325);
        this.SimpleBtn_Exit.Size = new System.Drawing.Size(108, 27);
        this.SimpleBtn_Exit.TabIndex = 0;
        this.SimpleBtn_Exit.Text = StringTable.bju(-3992887);
        this.SimpleBtn_Exit.Click += new System.EventHandler(this.SimpleBtn_Exit_Click);
        // 
        // SimpleBtn_Details
        // 
        this.SimpleBtn_Details.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SimpleBtn_Details.Appearance.Options.UseFont = true;
        this.SimpleBtn_Details.Image = ImageResources.aag();
        this.SimpleBtn_Details.Location = new System.Drawing.Point(465, 7);
        this.SimpleBtn_Details.Name = StringTable.bju(-4046603);
        this.SimpleBtn_Details.Size = new System.Drawing.Size(108, 27);
        this.SimpleBtn_Details.TabIndex = 4;
        this.SimpleBtn_Details.Text = StringTable.bju(-4046629);
        this.SimpleBtn_Details.Click += new System.EventHandler(this.SimpleBtn_Details_Click);
        // 
        // SimpleBtn_Delete
        // 
        this.SimpleBtn_Delete.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SimpleBtn_Delete.Appearance.Options.UseFont = true;
        this.SimpleBtn_Delete.Image = ImageResources.xh();
        this.SimpleBtn_Delete.Location = new System.Drawing.Point(350, 7);
        this.SimpleBtn_Delete.Name = StringTable.bju(-3968405);
        this.SimpleBtn_Delete.Size = new System.Drawing.Size(108, 27);
        this.SimpleBtn_Delete.TabIndex = 3;
        this.SimpleBtn_Delete.Text = StringTable.bju(-3990614);
        this.SimpleBtn_Delete.Click += new System.EventHandler(this.SimpleBtn_Delete_Click);
        // 
        // SimpleBtn_Save
        // 
        this.SimpleBtn_Save.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SimpleBtn_Save.Appearance.Options.UseFont = true;
        this.SimpleBtn_Save.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-4046646))));
        this.SimpleBtn_Save.Location = new System.Drawing.Point(120, 7);
        this.SimpleBtn_Save.Name = StringTable.bju(-3968464);
        this.SimpleBtn_Save.Size = new System.Drawing.Size(108, 27);
        this.SimpleBtn_Save.TabIndex = 1;
        this.SimpleBtn_Save.Text = StringTable.bju(-3989575);
        this.SimpleBtn_Save.Click += new System.EventHandler(this.SimpleBtn_Save_Click);
        // 
        // panel_Fields
        // 
        this.panel_Fields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panel_Fields.Controls.Add(this.tx_Value3);
        this.panel_Fields.Controls.Add(this.tx_Value2);
        this.panel_Fields.Controls.Add(this.tx_Value1);
        this.panel_Fields.Controls.Add(this.cb_Type);
        this.panel_Fields.Controls.Add(this.panel_Marker);
        this.panel_Fields.Controls.Add(this.lbl_Type);
        this.panel_Fields.Controls.Add(this.lbl_Code);
        this.panel_Fields.Controls.Add(this.tx_Name);
        this.panel_Fields.Controls.Add(this.tx_Code);
        this.panel_Fields.Controls.Add(this.ch_Available);
        this.panel_Fields.Controls.Add(this.lkUp_Group);
        this.panel_Fields.Controls.Add(this.lbl_Category);
        this.panel_Fields.Controls.Add(this.lbl_Value3);
        this.panel_Fields.Controls.Add(this.lkUp_Category);
        this.panel_Fields.Controls.Add(this.lbl_Value1);
        this.panel_Fields.Controls.Add(this.lbl_Name);
        this.panel_Fields.Controls.Add(this.lbl_Group);
        this.panel_Fields.Controls.Add(this.lbl_Value2);
        this.panel_Fields.Location = new System.Drawing.Point(12, 12);
        this.panel_Fields.Name = StringTable.bju(-4042948);
        this.panel_Fields.Size = new System.Drawing.Size(405, 274);
        this.panel_Fields.TabIndex = 0;
        // 
        // tx_Value3
        // 
        this.tx_Value3.EditValue = StringTable.bju(-3983504);
        this.tx_Value3.Location = new System.Drawing.Point(130, 181);
        this.tx_Value3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.tx_Value3.Name = StringTable.bju(-4042967);
        this.tx_Value3.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tx_Value3.Properties.Appearance.Options.UseFont = true;
        this.tx_Value3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.tx_Value3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.tx_Value3.Properties.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.tx_Value3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.tx_Value3.Properties.EditFormat.FormatString = StringTable.bju(-4042990);
        this.tx_Value3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.tx_Value3.Properties.Mask.EditMask = StringTable.bju(-3990459);
        this.tx_Value3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.tx_Value3.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.tx_Value3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tx_Value3.Size = new System.Drawing.Size(192, 21);
        this.tx_Value3.TabIndex = 20;
        // 
        // tx_Value2
        // 
        this.tx_Value2.EditValue = StringTable.bju(-3983504);
        this.tx_Value2.Location = new System.Drawing.Point(130, 158);
        this.tx_Value2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.tx_Value2.Name = StringTable.bju(-4042998);
        this.tx_Value2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tx_Value2.Properties.Appearance.Options.UseFont = true;
        this.tx_Value2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.tx_Value2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.tx_Value2.Properties.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.tx_Value2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.tx_Value2.Properties.EditFormat.FormatString = StringTable.bju(-4042990);
        this.tx_Value2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.tx_Value2.Properties.Mask.EditMask = StringTable.bju(-3990459);
        this.tx_Value2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.tx_Value2.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.tx_Value2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tx_Value2.Size = new System.Drawing.Size(192, 21);
        this.tx_Value2.TabIndex = 19;
        // 
        // tx_Value1
        // 
        this.tx_Value1.EditValue = StringTable.bju(-3983504);
        this.tx_Value1.Location = new System.Drawing.Point(130, 135);
        this.tx_Value1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.tx_Value1.Name = StringTable.bju(-4042885);
        this.tx_Value1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tx_Value1.Properties.Appearance.Options.UseFont = true;
        this.tx_Value1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
        this.tx_Value1.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.tx_Value1.Properties.DisplayFormat.FormatString = StringTable.bju(-3990459);
        this.tx_Value1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.tx_Value1.Properties.EditFormat.FormatString = StringTable.bju(-4042990);
        this.tx_Value1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.tx_Value1.Properties.Mask.EditMask = StringTable.bju(-3990459);
        this.tx_Value1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.tx_Value1.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.tx_Value1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tx_Value1.Size = new System.Drawing.Size(192, 21);
        this.tx_Value1.TabIndex = 18;
        // 
        // cb_Type
        // 
        this.cb_Type.EditValue = StringTable.bju(-3991041);
        this.cb_Type.Location = new System.Drawing.Point(130, 3);
        this.cb_Type.Name = StringTable.bju(-3978858);
        this.cb_Type.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.cb_Type.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cb_Type.Properties.Appearance.Options.UseBackColor = true;
        this.cb_Type.Properties.Appearance.Options.UseFont = true;
        this.cb_Type.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.cb_Type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.bju(-3991041), StringTable.bju(-4042904)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.bju(-3983582), StringTable.bju(-3954596))});
        this.cb_Type.Properties.LookAndFeel.SkinName = StringTable.bju(-4059229);
        this.cb_Type.Size = new System.Drawing.Size(199, 39);
        this.cb_Type.TabIndex = 1;
        this.cb_Type.SelectedIndexChanged += new System.EventHandler(this.ChangedIndex);
        // 
        // panel_Marker
        // 
        this.panel_Marker.AutoSize = true;
        this.panel_Marker.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panel_Marker.BackColor = System.Drawing.Color.Olive;
        this.panel_Marker.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.panel_Marker.Location = new System.Drawing.Point(43, 208);
        this.panel_Marker.Name = StringTable.bju(-4045117);
        this.panel_Marker.Size = new System.Drawing.Size(0, 0);
        this.panel_Marker.TabIndex = 17;
        // 
        // lbl_Type
        // 
        this.lbl_Type.AutoSize = true;
        this.lbl_Type.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Type.Location = new System.Drawing.Point(31, 3);
        this.lbl_Type.Name = StringTable.bju(-3992918);
        this.lbl_Type.Size = new System.Drawing.Size(77, 16);
        this.lbl_Type.TabIndex = 0;
        this.lbl_Type.Text = StringTable.bju(-4042925);
        // 
        // lbl_Code
        // 
        this.lbl_Code.AutoSize = true;
        this.lbl_Code.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Code.Location = new System.Drawing.Point(65, 46);
        this.lbl_Code.Name = StringTable.bju(-4062159);
        this.lbl_Code.Size = new System.Drawing.Size(43, 14);
        this.lbl_Code.TabIndex = 2;
        this.lbl_Code.Text = StringTable.bju(-4031461);
        // 
        // tx_Name
        // 
        this.tx_Name.Location = new System.Drawing.Point(130, 66);
        this.tx_Name.Name = StringTable.bju(-3968093);
        this.tx_Name.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tx_Name.Properties.Appearance.Options.UseFont = true;
        this.tx_Name.Properties.LookAndFeel.SkinName = StringTable.bju(-4059229);
        this.tx_Name.Size = new System.Drawing.Size(192, 21);
        this.tx_Name.TabIndex = 5;
        // 
        // tx_Code
        // 
        this.tx_Code.Location = new System.Drawing.Point(130, 43);
        this.tx_Code.Name = StringTable.bju(-4042943);
        this.tx_Code.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tx_Code.Properties.Appearance.Options.UseFont = true;
        this.tx_Code.Properties.LookAndFeel.SkinName = StringTable.bju(-4059229);
        this.tx_Code.Size = new System.Drawing.Size(192, 21);
        this.tx_Code.TabIndex = 3;
        // 
        // ch_Available
        // 
        this.ch_Available.AutoSize = true;
        this.ch_Available.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ch_Available.Location = new System.Drawing.Point(130, 203);
        this.ch_Available.Name = StringTable.bju(-4042819);
        this.ch_Available.Size = new System.Drawing.Size(81, 18);
        this.ch_Available.TabIndex = 16;
        this.ch_Available.Text = StringTable.bju(-4042835);
        this.ch_Available.UseVisualStyleBackColor = true;
        this.ch_Available.CheckedChanged += new System.EventHandler(this.ch_Available_CheckedChanged);
        // 
        // lkUp_Group
        // 
        this.lkUp_Group.Location = new System.Drawing.Point(130, 112);
        this.lkUp_Group.Name = StringTable.bju(-4042852);
        this.lkUp_Group.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lkUp_Group.Properties.Appearance.Options.UseFont = true;
        this.lkUp_Group.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkUp_Group.Properties.LookAndFeel.SkinName = StringTable.bju(-4059229);
        this.lkUp_Group.Properties.NullText = string.Empty;
        this.lkUp_Group.Size = new System.Drawing.Size(192, 21);
        this.lkUp_Group.TabIndex = 9;
        this.lkUp_Group.EditValueChanged += new System.EventHandler(this.lkUp_Group_EditValueChanged);
        // 
        // lbl_Category
        // 
        this.lbl_Category.AutoSize = true;
        this.lbl_Category.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Category.Location = new System.Drawing.Point(67, 92);
        this.lbl_Category.Name = StringTable.bju(-4042865);
        this.lbl_Category.Size = new System.Drawing.Size(41, 14);
        this.lbl_Category.TabIndex = 6;
        this.lbl_Category.Text = StringTable.bju(-3954462);
        // 
        // lbl_Value3
        // 
        this.lbl_Value3.AutoSize = true;
        this.lbl_Value3.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Value3.Location = new System.Drawing.Point(11, 184);
        this.lbl_Value3.Name = StringTable.bju(-4048549);
        this.lbl_Value3.Size = new System.Drawing.Size(97, 14);
        this.lbl_Value3.TabIndex = 14;
        this.lbl_Value3.Text = StringTable.bju(-4042760);
        // 
        // lkUp_Category
        // 
        this.lkUp_Category.Location = new System.Drawing.Point(130, 89);
        this.lkUp_Category.Name = StringTable.bju(-4042784);
        this.lkUp_Category.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lkUp_Category.Properties.Appearance.Options.UseFont = true;
        this.lkUp_Category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkUp_Category.Properties.LookAndFeel.SkinName = StringTable.bju(-4059229);
        this.lkUp_Category.Properties.NullText = string.Empty;
        this.lkUp_Category.Size = new System.Drawing.Size(192, 21);
        this.lkUp_Category.TabIndex = 7;
        // 
        // lbl_Value1
        // 
        this.lbl_Value1.AutoSize = true;
        this.lbl_Value1.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Value1.Location = new System.Drawing.Point(40, 138);
        this.lbl_Value1.Name = StringTable.bju(-4042799);
        this.lbl_Value1.Size = new System.Drawing.Size(68, 14);
        this.lbl_Value1.TabIndex = 10;
        this.lbl_Value1.Text = StringTable.bju(-4042814);
        // 
        // lbl_Name
        // 
        this.lbl_Name.AutoSize = true;
        this.lbl_Name.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Name.Location = new System.Drawing.Point(63, 69);
        this.lbl_Name.Name = StringTable.bju(-4062174);
        this.lbl_Name.Size = new System.Drawing.Size(45, 14);
        this.lbl_Name.TabIndex = 4;
        this.lbl_Name.Text = StringTable.bju(-4031031);
        // 
        // lbl_Group
        // 
        this.lbl_Group.AutoSize = true;
        this.lbl_Group.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Group.Location = new System.Drawing.Point(55, 115);
        this.lbl_Group.Name = StringTable.bju(-3993235);
        this.lbl_Group.Size = new System.Drawing.Size(53, 14);
        this.lbl_Group.TabIndex = 8;
        this.lbl_Group.Text = StringTable.bju(-4043215);
        // 
        // lbl_Value2
        // 
        this.lbl_Value2.AutoSize = true;
        this.lbl_Value2.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Value2.Location = new System.Drawing.Point(7, 161);
        this.lbl_Value2.Name = StringTable.bju(-4043232);
        this.lbl_Value2.Size = new System.Drawing.Size(101, 14);
        this.lbl_Value2.TabIndex = 12;
        this.lbl_Value2.Text = StringTable.bju(-4043246);
        // 
        // tx_Description
        // 
        this.tx_Description.Location = new System.Drawing.Point(423, 201);
        this.tx_Description.Name = StringTable.bju(-4043141);
        this.tx_Description.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tx_Description.Properties.Appearance.Options.UseFont = true;
        this.tx_Description.Properties.LookAndFeel.SkinName = StringTable.bju(-4059229);
        this.tx_Description.Size = new System.Drawing.Size(150, 85);
        this.tx_Description.TabIndex = 6;
        // 
        // lbl_Description
        // 
        this.lbl_Description.AutoSize = true;
        this.lbl_Description.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Description.Location = new System.Drawing.Point(423, 184);
        this.lbl_Description.Name = StringTable.bju(-4043159);
        this.lbl_Description.Size = new System.Drawing.Size(78, 14);
        this.lbl_Description.TabIndex = 5;
        this.lbl_Description.Text = StringTable.bju(-3990350);
        // 
        // SimpleBtn_ClearImage
        // 
        this.SimpleBtn_ClearImage.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SimpleBtn_ClearImage.Appearance.Options.UseFont = true;
        this.SimpleBtn_ClearImage.Image = ImageResources.xv();
        this.SimpleBtn_ClearImage.Location = new System.Drawing.Point(579, 32);
        this.SimpleBtn_ClearImage.Name = StringTable.bju(-4043174);
        this.SimpleBtn_ClearImage.Size = new System.Drawing.Size(97, 27);
        this.SimpleBtn_ClearImage.TabIndex = 3;
        this.SimpleBtn_ClearImage.Text = StringTable.bju(-4043191);
        this.SimpleBtn_ClearImage.Click += new System.EventHandler(this.ClearImage);
        // 
        // SimpleBtn_LoadImage
        // 
        this.SimpleBtn_LoadImage.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SimpleBtn_LoadImage.Appearance.Options.UseFont = true;
        this.SimpleBtn_LoadImage.Image = ImageResources.xu();
        this.SimpleBtn_LoadImage.Location = new System.Drawing.Point(579, 65);
        this.SimpleBtn_LoadImage.Name = StringTable.bju(-4043079);
        this.SimpleBtn_LoadImage.Size = new System.Drawing.Size(97, 27);
        this.SimpleBtn_LoadImage.TabIndex = 4;
        this.SimpleBtn_LoadImage.Text = StringTable.bju(-3980080);
        this.SimpleBtn_LoadImage.Click += new System.EventHandler(this.OpenImage);
        // 
        // picture
        // 
        this.picture.Location = new System.Drawing.Point(423, 32);
        this.picture.Name = StringTable.bju(-4043092);
        this.picture.Properties.LookAndFeel.SkinName = StringTable.bju(-4059229);
        this.picture.Properties.NullText = StringTable.bju(-4043106);
        this.picture.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
        this.picture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.picture.Size = new System.Drawing.Size(150, 145);
        this.picture.TabIndex = 2;
        // 
        // lbl_Picture
        // 
        this.lbl_Picture.AutoSize = true;
        this.lbl_Picture.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Picture.Location = new System.Drawing.Point(420, 15);
        this.lbl_Picture.Name = StringTable.bju(-4048462);
        this.lbl_Picture.Size = new System.Drawing.Size(60, 14);
        this.lbl_Picture.TabIndex = 1;
        this.lbl_Picture.Text = StringTable.bju(-4043014);
        // 
        // PageEditForm
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(689, 336);
        this.Controls.Add(this.lbl_Picture);
        this.Controls.Add(this.panel_Fields);
        this.Controls.Add(this.picture);
        this.Controls.Add(this.SimpleBtn_LoadImage);
        this.Controls.Add(this.tx_Description);
        this.Controls.Add(this.lbl_Description);
        this.Controls.Add(this.SimpleBtn_ClearImage);
        this.Controls.Add(this.panel_Buttons);
        this.Name = StringTable.bju(-4043030);
        this.Text = StringTable.bju(-4043041);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PageEditForm_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PageEditForm_FormClosed);
        ((System.ComponentModel.ISupportInitialize)(this.separator1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.separator2)).EndInit();
        this.panel_Buttons.ResumeLayout(false);
        this.panel_Exit.ResumeLayout(false);
        this.panel_Fields.ResumeLayout(false);
        this.panel_Fields.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tx_Value3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tx_Value2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tx_Value1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cb_Type.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tx_Name.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tx_Code.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkUp_Group.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkUp_Category.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tx_Description.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picture.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
