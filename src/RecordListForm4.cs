/*
 * Shows a list of records in a DevExpress grid and lets the user add, edit or delete them through
 * the POS database source taken from SettingsStore. On construction the layout is built first.
 * Load_pos_si then reads the current user's permission rows and disables the add, edit and delete
 * buttons the user lacks; without the edit right it also hides the link column. ReloadGrid then
 * fills the grid. Add and edit open EntryEditorForm2 modally, and edit passes the id from the
 * first selected row. Delete asks for confirmation by name, runs a SqlBatch delete keyed on that
 * id and reloads the grid on success.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Form - record list with add / edit / delete
/// </summary>
public sealed class RecordListForm4 : DevExpress.XtraEditors.XtraForm {
    #region private

    // POS 数据库操作
    private PostgresDatabase pos_db;

    // DataHelper 数据库操作
    private QueryExecutor sql_db;

    // Panel
    private System.Windows.Forms.Panel popanel_data;
    /// <summary>
    /// Docked to the right edge of the bottom panel and holding only the close button, so that
    /// button stays at the right edge as the form is resized.
    /// </summary>
    private System.Windows.Forms.Panel popanel_right;

    // GridControl
    private DevExpress.XtraGrid.GridControl poGridControl;

    // GridView
    private DevExpress.XtraGrid.Views.Grid.GridView poGridView;

    // Button
    private DevExpress.XtraEditors.SimpleButton posBtn_delete;
    /// <summary>
    /// Add, edit and delete start enabled and are only ever disabled, by Load_pos_si; no code here
    /// turns them back on.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton posBtn_add;
    private DevExpress.XtraEditors.SimpleButton posBtn_edit;
    private DevExpress.XtraEditors.SimpleButton posBtn_close;

    // GridColumn
    private GridColumn gridColumnIS_Sel;

    /// <summary>
    /// Read-only name column; its field key is the one posBtn_delete_Click reads to build the
    /// confirmation text.
    /// </summary>
    private GridColumn gridColumns_Name;

    // RepositoryItem
    private RepositoryItemHyperLinkEdit poRIHyperLinkEdit;

    // Designer
    private System.ComponentModel.IContainer components = null;

    #endregion

    #region Dispose

    /// <summary>
    /// Dispose
    /// </summary>
    /// <param name="disposing">是否释放资源</param>
    protected override void Dispose(bool disposing) {
        // Only the designer container is disposed here; base.Dispose then disposes the form's
        // child controls added to Controls.
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public RecordListForm4() {
        // 初始化 Designer
        this.InitializeDesigner();

        // POS 数据库操作
        this.pos_db = SettingsStore.Source;

        // 初始化数据表
        this.Load_pos_si();
        // Order matters: the designer must create the buttons and columns before Load_pos_si can
        // disable them, and pos_db must be set before either query, because both wrap it in a new
        // QueryExecutor.
        this.ReloadGrid();
    }

    #endregion

    #region private Function

    /// <summary>
    /// posBtn_close - close
    /// </summary>
    /// <param name="sender">押라메터</param>
    /// <param name="e">押라메터</param>
    private void posBtn_close_Click(object sender, System.EventArgs e) {
        Close();
    }

    /// <summary>
    /// posBtn_add - add
    /// </summary>
    /// <param name="sender">押라메터</param>
    /// <param name="e">押라메터</param>
    private void posBtn_add_Click(object sender, System.EventArgs e) {
        // POS 연결정보값 체크
        if (this.pos_db.GetConnection() == null) {
            // POS 연결정보값 체크 메세지
            MessageBox.Show(
                StringTable.bju(-3992001),
                StringTable.bju(-3992033),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // Popup Page
        EntryEditorForm2 FoodAdd = new EntryEditorForm2();
        // Without a connection the method returns above and the editor never opens; ShowDialog
        // blocks this handler until the editor is closed.
        FoodAdd.ShowDialog();
        return;
    }

    /// <summary>
    /// posBtn_edit - edit
    /// </summary>
    /// <param name="sender">押라메터</param>
    /// <param name="e">押라메터</param>
    private void posBtn_edit_Click(object sender, System.EventArgs e) {
        // POS 연결정보값 체크
        if (this.pos_db.GetConnection() == null) {
            // POS 연결정보값 체크 메세지
            MessageBox.Show(StringTable.bju(-3992001),
                Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // PGSQL - si_id
        string str_si_id = "";
        int SellNum = -1;
        // When nothing is selected, indexing [0] throws, and a null cell value throws on ToString;
        // both are swallowed, so str_si_id stays empty and the editor still opens.
        try {
            // MultiSelect is on, but only the first selected handle is used, so one record is
            // edited at a time.
            SellNum = this.poGridView.GetSelectedRows()[0];
            // The key looked up is gridColumnIS_Sel's FieldName, so the id comes from the data
            // field behind the link column.
            str_si_id =
                (this.poGridView.GetRowCellValue(SellNum, StringTable.bju(-3992536))).ToString();
        } catch (Exception) {
        }
        // The id goes to EntryEditorForm2's string constructor; the add path uses the
        // parameterless one.
        EntryEditorForm2 FoodEdit = new EntryEditorForm2(str_si_id);
        FoodEdit.ShowDialog();

        return;
    }

    /// <summary>
    /// posBtn_delete - delete
    /// </summary>
    /// <param name="sender">押라메터</param>
    /// <param name="e">押라메터</param>
    private void posBtn_delete_Click(object sender, System.EventArgs e) {
        // POS 연결정보값 체크
        if (this.pos_db.GetConnection() == null) {
            // POS 연결정보값 체크 메세지
            MessageBox.Show(StringTable.bju(-3992001),
                Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // PGSQL - si_id / si_name
        string str_si_id = "";
        string str_si_name = "";
        int SellNum = -1;
        try {
            // Same first-selected-row rule as editing; any exception leaves both id and name as
            // they were when it was thrown.
            SellNum = this.poGridView.GetSelectedRows()[0];
            str_si_id =
                (this.poGridView.GetRowCellValue(SellNum, StringTable.bju(-3992536))).ToString();
            // The name key matches gridColumns_Name's FieldName and is only used in the
            // confirmation prompt.
            str_si_name =
                (this.poGridView.GetRowCellValue(SellNum, StringTable.bju(-3951352))).ToString();
        } catch (Exception) {
        }

        // Ids equal to the string-table value at this key are refused with an error before any
        // prompt, so such rows cannot be deleted from this form.
        if (str_si_id == StringTable.bju(-4039598)) {
            MessageBox.Show(StringTable.bju(-4039607), Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // 삭제
        DialogResult ResultValue = MessageBox.Show(
            (StringTable.bju(-4039526) + str_si_name + StringTable.bju(-4033852)),
            Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        // DialogResult.No
        if (ResultValue == DialogResult.No) {
            // Nothing - Cancel
            return;
        }

        // Delete statement
        SqlBatch Sp = new SqlBatch();
        // The batch is built in the order Start, AddWhere, Commit before Execute; the where clause
        // compares the id column with str_si_id using the comparison string at the second key.
        Sp.Start(SqlBatch.StatementKind.Delete, StringTable.bju(-4043918));
        Sp.AddWhere(StringTable.bju(-3992536), StringTable.bju(-3990232), str_si_id, string.Empty);
        Sp.Commit();

        // OUT Argument - err_msg
        string err_msg = string.Empty;
        // Execute reports through both its return value and err_msg; only a zero result is treated
        // as success.
        int execResult = Sp.Execute(out err_msg);

        // 오류 체크
        if (execResult == 0) {
            // Reloading reselects the same row index, so the row that moves up into the deleted
            // row's place becomes selected; deleting row 3 of 10 selects the former row 4.
            this.ReloadGrid();
        } else {
            // Delete Error
            MessageBox.Show(StringTable.bju(-3989794) + err_msg,
                Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return;
    }

    /// <summary>
    /// poGridView_Custom - Column Custom
    /// </summary>
    /// <param name="sender">押라메터</param>
    /// <param name="e">押라메터</param>
    private void poGridView_Custom(object sender, System.EventArgs e) {
        // Wired to the form's Load event, not a grid event; locking column order keeps the link
        // column at index 0.
        this.poGridView.OptionsCustomization.AllowColumnMoving = false;
        return;
    }

    /// <summary>
    /// Load_pos_si - Data setting
    /// </summary>
    private void Load_pos_si() {
        // 설정값
        string settingValue = AppSettings.CurrentUser;

        // SQL 명령어 저장 변수
        string SqlStr = string.Empty;
        // dt is passed by ref to both FillTable calls, so the second query replaces the account
        // rows with the permission rows.
        DataTable dt = null;

        // DataHelper 선언
        this.sql_db = new QueryExecutor(this.pos_db);

        // SQL - Select
        SqlStr = StringTable.bju(-3995361) + (settingValue ?? string.Empty).Replace("'", "''") + StringTable.bju(-3995284);
        // The user value sits between two string-table fragments with single quotes doubled, so a
        // quote cannot close the SQL literal early; a null user becomes an empty string.
        this.sql_db.SetCommandText(SqlStr);

        // SQL - 실행
        int Result = this.sql_db.FillTable(StringTable.bju(-3995302), ref dt);

        // Result Check
        if (Result > 0) {
            // A positive FillTable result ends loading here, leaving every button enabled.
            return;
        }

        // Only the first account row is used; with no rows the buttons also stay enabled.
        if (!(dt == null) && dt.Rows.Count > 0) {
            // 계정정보 DataTable 체크
            DataRow rowSelData = dt.Rows[0];
            // This permission value feeds the second query, escaped the same way as the user
            // value.
            string perm = AppUtilities.ToStringOrEmpty(rowSelData[StringTable.bju(-3995312)]);

            // SQL - SELECT
            SqlStr = StringTable.bju(-3995314) + (perm ?? string.Empty).Replace("'", "''") + StringTable.bju(-4039548);
            this.sql_db.SetCommandText(SqlStr);

            // SQL - 실행
            int Result2 = this.sql_db.FillTable(StringTable.bju(-3995302), ref dt);

            // Result Check
            if (Result2 > 0) {
                return;
            }

            if (!(dt == null)) {
                // Each row can only disable buttons, so with several rows a false in any one wins;
                // rows with add true and add false leave add disabled.
                foreach (DataRow row_item in dt.Rows) {
                    // Button - add
                    bool nd_nd00012 = AppUtilities.ToBoolOrFalse(row_item[StringTable.bju(-3995438)]);

                    // Button - edit
                    bool nd_nd00013 = AppUtilities.ToBoolOrFalse(row_item[StringTable.bju(-3995447)]);

                    // Button - delete
                    bool nd_nd00014 = AppUtilities.ToBoolOrFalse(row_item[StringTable.bju(-3995452)]);

                    AppUtilities.ToBoolOrFalse(row_item[StringTable.bju(-3991760)]);

                    // Button - add
                    if (!nd_nd00012) {
                        this.posBtn_add.Enabled = false;
                    }

                    // Button - edit
                    if (!nd_nd00013) {
                        // Without the edit right the link column is hidden too, because clicking
                        // it calls the edit handler.
                        this.gridColumnIS_Sel.Visible = false;
                        this.posBtn_edit.Enabled = false;
                    }

                    // Button - delete
                    if (!nd_nd00014) {
                        // Delete is governed only by its own flag, independent of edit.
                        this.posBtn_delete.Enabled = false;
                    }
                }
            }
        }
        return;
    }

    /// <summary>
    /// ReloadGrid - Data setting
    /// </summary>
    public void ReloadGrid() {
        // POS 연결정보값 체크
        if (this.pos_db.GetConnection() == null) {
            // POS 연결정보값 체크 메세지
            MessageBox.Show(StringTable.bju(-3992001),
                Messages.Caption,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // DataHelper 선언
        this.sql_db = new QueryExecutor(this.pos_db);

        // SQL - SELECT
        this.sql_db.SetCommandText(StringTable.bju(-4039916));

        // SQL - 실행
        DataTable dt = null;
        // A fresh QueryExecutor was created just above, replacing the one Load_pos_si left in
        // sql_db; the select text comes whole from the string table.
        int Result = this.sql_db.FillTable(StringTable.bju(-3995302), ref dt);

        // Result Check
        if (Result > 0) {
            // On a positive result the grid keeps whatever data source it already had.
            return;
        }

        // GridView - Focused Row int
        int focusedRow = -1;
        try {
            // The first selected handle is remembered before rebinding.
            focusedRow = this.poGridView.GetSelectedRows()[0];
        } catch (Exception) {
            // With no selection the indexing throws and row 0 is used, so a freshly filled grid
            // starts on its first row.
            focusedRow = 0;
        }

        // Row-level multi-select is reapplied on every reload.
        this.poGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        this.poGridView.OptionsSelection.MultiSelect = true;
        // Binding swaps in the new table as the whole data source.
        this.poGridControl.DataSource = dt;

        // Default Focused
        {
            // Clearing first leaves only the remembered row selected; SelectRow and
            // FocusedRowHandle use the same handle, which now means the same position, not
            // necessarily the same record.
            this.poGridView.ClearSelection();
            // Cell[0] Focused <- GridView SelectRow
            this.poGridView.SelectRow(focusedRow);
            // Cell[0] Focused
            this.poGridView.FocusedRowHandle = focusedRow;
        }

        return;
    }

    /// <summary>
    /// poGridView_ShowingPopupMenu - Column
    /// </summary>
    /// <param name="sender">押라메터</param>
    /// <param name="e">押라메터</param>
    private void Calleren_Selection_ShowingPopupMenu(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        // Setting Allow to false stops every grid popup menu this event covers from opening.
        e.Allow = false;
        return;
    }

    /// <summary>
    /// RIHyperLinkEdit - description
    /// </summary>
    /// <param name="sender">押라메터</param>
    /// <param name="e">押라메터</param>
    private void RIHyperLinkEdit(object sender, System.EventArgs e) {
        // Edit

        // Click
        this.posBtn_edit_Click(sender, e);
        // Clicking the link icon runs the edit button's path, including the connection check and
        // reading the first selected row.
        return;
    }

    #endregion

    #region Designer

    /// <summary>
    /// Designer
    /// </summary>
    private void InitializeDesigner() {
        // Grid Column Formatting
        DevExpress.XtraGrid.StyleFormatCondition FormatDesign_A = new DevExpress.XtraGrid.StyleFormatCondition();

        // Column
        this.gridColumns_Name = new DevExpress.XtraGrid.Columns.GridColumn();

        // Panel
        this.popanel_data = new System.Windows.Forms.Panel();
        this.posBtn_delete = new DevExpress.XtraEditors.SimpleButton();
        this.popanel_right = new System.Windows.Forms.Panel();
        this.posBtn_close = new DevExpress.XtraEditors.SimpleButton();
        this.posBtn_edit = new DevExpress.XtraEditors.SimpleButton();
        this.posBtn_add = new DevExpress.XtraEditors.SimpleButton();

        // GridControl
        this.poGridControl = new DevExpress.XtraGrid.GridControl();

        // GridView
        this.poGridView = new DevExpress.XtraGrid.Views.Grid.GridView();

        // Column
        this.gridColumnIS_Sel = new DevExpress.XtraGrid.Columns.GridColumn();
        this.poRIHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        // Layout is suspended and the grid parts are put in BeginInit so the settings below apply
        // as one batch; the matching ResumeLayout and EndInit calls end the method.
        this.popanel_data.SuspendLayout();
        this.popanel_right.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.poGridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.poGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.poRIHyperLinkEdit)).BeginInit();
        this.SuspendLayout();

        //
        // gridColumns_Name
        //
        this.gridColumns_Name.AppearanceCell.Font = ((System.Drawing.Font)(new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
        this.gridColumns_Name.AppearanceCell.Options.UseFont = true;
        this.gridColumns_Name.AppearanceHeader.Font = ((System.Drawing.Font)(new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
        this.gridColumns_Name.AppearanceHeader.Options.UseFont = true;
        this.gridColumns_Name.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumns_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumns_Name.Caption = StringTable.bju(-4039834);
        this.gridColumns_Name.FieldName = StringTable.bju(-3951352);
        this.gridColumns_Name.Name = StringTable.bju(-3951352);
        this.gridColumns_Name.OptionsColumn.ReadOnly = true;
        this.gridColumns_Name.Visible = true;
        // Index 1 places it to the right of the link column at index 0.
        this.gridColumns_Name.VisibleIndex = 1;
        // 418 of the grid's 684 pixels; the link column takes 20.
        this.gridColumns_Name.Width = 418;

        //
        // popanel_data
        //
        this.popanel_data.Controls.Add(this.posBtn_delete);
        this.popanel_data.Controls.Add(this.popanel_right);
        this.popanel_data.Controls.Add(this.posBtn_edit);
        this.popanel_data.Controls.Add(this.posBtn_add);
        // The 43-pixel bottom panel sits at y 319; the grid fills the 684 by 319 above it, giving
        // the 362-pixel client height.
        this.popanel_data.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.popanel_data.Location = new System.Drawing.Point(0, 319);
        this.popanel_data.Name = StringTable.bju(-4058915);
        this.popanel_data.Size = new System.Drawing.Size(684, 43);
        this.popanel_data.TabIndex = 0;

        //
        // posBtn_delete
        //
        this.posBtn_delete.Appearance.Font = ((System.Drawing.Font)(new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
        this.posBtn_delete.Appearance.Options.UseFont = true;
        this.posBtn_delete.Image = ((System.Drawing.Image)(ImageResources.xh()));
        // Buttons are 108 wide with 8-pixel gaps: add at x 12, edit at 12 + 108 + 8 = 128, delete
        // at 128 + 108 + 8 = 244.
        this.posBtn_delete.Location = new System.Drawing.Point(244, 6);
        this.posBtn_delete.Name = StringTable.bju(-3968405);
        this.posBtn_delete.Size = new System.Drawing.Size(108, 27);
        this.posBtn_delete.TabIndex = 6;
        this.posBtn_delete.Text = StringTable.bju(-3990614);
        this.posBtn_delete.Click += new System.EventHandler(this.posBtn_delete_Click);

        //
        // popanel_right
        //
        this.popanel_right.Controls.Add(this.posBtn_close);
        this.popanel_right.Dock = System.Windows.Forms.DockStyle.Right;
        // 515 = 684 - 169, the right-docked panel's width; close sits at x 49 inside it.
        this.popanel_right.Location = new System.Drawing.Point(515, 0);
        this.popanel_right.Name = StringTable.bju(-4048530);
        this.popanel_right.Size = new System.Drawing.Size(169, 43);
        this.popanel_right.TabIndex = 4;

        //
        // CloseButton - posBtn_close
        //
        this.posBtn_close.Appearance.Font = ((System.Drawing.Font)(new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
        this.posBtn_close.Appearance.Options.UseFont = true;
        this.posBtn_close.Image = ((System.Drawing.Image)(ImageResources.wu()));
        this.posBtn_close.Location = new System.Drawing.Point(49, 6);
        this.posBtn_close.Name = StringTable.bju(-4059254);
        this.posBtn_close.Size = new System.Drawing.Size(108, 27);
        this.posBtn_close.TabIndex = 4;
        this.posBtn_close.Text = StringTable.bju(-3992887);
        this.posBtn_close.Click += new System.EventHandler(this.posBtn_close_Click);

        //
        // posBtn_edit
        //
        this.posBtn_edit.Appearance.Font = ((System.Drawing.Font)(new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
        this.posBtn_edit.Appearance.Options.UseFont = true;
        this.posBtn_edit.Image = ((System.Drawing.Image)(ImageResources.xj()));
        this.posBtn_edit.Location = new System.Drawing.Point(128, 6);
        this.posBtn_edit.Name = StringTable.bju(-4044072);
        this.posBtn_edit.Size = new System.Drawing.Size(108, 27);
        this.posBtn_edit.TabIndex = 5;
        this.posBtn_edit.Text = StringTable.bju(-3989694);
        this.posBtn_edit.Click += new System.EventHandler(this.posBtn_edit_Click);

        //
        // posBtn_add
        //
        this.posBtn_add.Appearance.Font = ((System.Drawing.Font)(new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
        this.posBtn_add.Appearance.Options.UseFont = true;
        this.posBtn_add.Image = ((System.Drawing.Image)(ImageResources.aav()));
        this.posBtn_add.Location = new System.Drawing.Point(12, 6);
        this.posBtn_add.Name = StringTable.bju(-4044086);
        this.posBtn_add.Size = new System.Drawing.Size(108, 27);
        this.posBtn_add.TabIndex = 4;
        this.posBtn_add.Text = StringTable.bju(-3992851);
        this.posBtn_add.Click += new System.EventHandler(this.posBtn_add_Click);

        //
        // poGridControl
        //
        this.poGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.poGridControl.Location = new System.Drawing.Point(0, 0);
        // poGridView is the grid's only view, set as MainView and also registered in
        // ViewCollection.
        this.poGridControl.MainView = this.poGridView;
        this.poGridControl.Name = StringTable.bju(-4039856);
        // The hyperlink editor is registered with the grid so gridColumnIS_Sel can use it as its
        // ColumnEdit.
        this.poGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.poRIHyperLinkEdit});
        this.poGridControl.Size = new System.Drawing.Size(684, 319);
        this.poGridControl.TabIndex = 1;
        this.poGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.poGridView});

        //
        // poGridView
        //
        this.poGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIS_Sel,
            this.gridColumns_Name});

        //
        // FormatDesign_A
        //
        FormatDesign_A.Appearance.Font = ((System.Drawing.Font)(new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
        FormatDesign_A.Appearance.Options.UseFont = true;
        // ApplyToRow makes the bold font cover the whole row, not just the name column, wherever
        // the string-table expression is true for that row.
        FormatDesign_A.ApplyToRow = true;
        FormatDesign_A.Column = this.gridColumns_Name;
        FormatDesign_A.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
        FormatDesign_A.Expression = StringTable.bju(-4039749);
        this.poGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            FormatDesign_A});
        this.poGridView.GridControl = this.poGridControl;
        this.poGridView.Name = StringTable.bju(-3992408);
        // The group panel and the row indicator are both hidden.
        this.poGridView.OptionsView.ShowGroupPanel = false;
        this.poGridView.OptionsView.ShowIndicator = false;
        // Routes every popup request through the handler that refuses it.
        this.poGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Calleren_Selection_ShowingPopupMenu);

        //
        // gridColumnIS_Sel
        //
        this.gridColumnIS_Sel.AppearanceCell.Font = ((System.Drawing.Font)(new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
        this.gridColumnIS_Sel.AppearanceCell.Options.UseFont = true;
        this.gridColumnIS_Sel.AppearanceHeader.Font = ((System.Drawing.Font)(new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
        this.gridColumnIS_Sel.AppearanceHeader.Options.UseFont = true;
        // Cells of this column are drawn by the hyperlink editor, whose Click opens the record
        // editor.
        this.gridColumnIS_Sel.ColumnEdit = this.poRIHyperLinkEdit;
        this.gridColumnIS_Sel.FieldName = StringTable.bju(-3992536);
        this.gridColumnIS_Sel.Name = StringTable.bju(-3992536);
        // Sorting, filtering and the caption are all off for this narrow link column.
        this.gridColumnIS_Sel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnIS_Sel.OptionsColumn.ReadOnly = true;
        this.gridColumnIS_Sel.OptionsColumn.ShowCaption = false;
        this.gridColumnIS_Sel.OptionsFilter.AllowAutoFilter = false;
        this.gridColumnIS_Sel.OptionsFilter.AllowFilter = false;
        this.gridColumnIS_Sel.Visible = true;
        this.gridColumnIS_Sel.VisibleIndex = 0;
        this.gridColumnIS_Sel.Width = 20;

        //
        // poRIHyperLinkEdit
        //
        this.poRIHyperLinkEdit.AutoHeight = false;
        // The editor shows a centred image in each cell of the link column.
        this.poRIHyperLinkEdit.Image = ((System.Drawing.Image)(ImageResources.vt()));
        this.poRIHyperLinkEdit.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.poRIHyperLinkEdit.Name = StringTable.bju(-3992326);
        // The editor's Click is the only path from a grid cell to editing.
        this.poRIHyperLinkEdit.Click += new System.EventHandler(this.RIHyperLinkEdit);

        //
        // RecordListForm4
        //
        this.Appearance.Font = ((System.Drawing.Font)(new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
        this.Appearance.Options.UseFont = true;
        // Font-based scaling from a 7 by 14 base, so the layout grows with the system font.
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(684, 362);
        // Docking is processed from the last added control, so the bottom panel docks first and
        // the Fill grid takes the remaining space.
        this.Controls.Add(this.poGridControl);
        this.Controls.Add(this.popanel_data);
        this.Name = StringTable.bju(-4043886);
        this.Text = StringTable.bju(-4039762);
        // Load fires once when the form is first shown, after the constructor's queries have run.
        this.Load += new System.EventHandler(this.poGridView_Custom);
        this.popanel_data.ResumeLayout(false);
        this.popanel_right.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.poGridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.poGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.poRIHyperLinkEdit)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
