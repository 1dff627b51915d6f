public sealed class EntryEditorForm : DevExpress.XtraEditors.XtraForm {
    private PostgresDatabase database;
    private QueryExecutor query;
    private LookUpBinder lookUpBinder;
    private AppUtilities.FormMode formMode;
    private System.Windows.Forms.Panel topPanel;
    private System.Windows.Forms.Panel rightButtonPanel;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private System.Windows.Forms.Panel bottomPanel;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit codeLookUpEdit;
    private DevExpress.XtraGrid.Columns.GridColumn titleColumn;
    private DevExpress.XtraGrid.Columns.GridColumn amountColumn;
    private DevExpress.XtraGrid.Views.Grid.GridView secondaryView;
    private DevExpress.XtraEditors.SimpleButton selectButton;
    private DevExpress.XtraGrid.Columns.GridColumn flagColumn;
    private DevExpress.XtraGrid.Columns.GridColumn documentNumberColumn;
    private DevExpress.XtraGrid.Columns.GridColumn valueColumn;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.SimpleButton extraButton;
    private System.Windows.Forms.CheckBox listModeCheckBox;
    private DevExpress.XtraGrid.Columns.GridColumn linkColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit amountEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit valueEdit;
    private string selectedCode=string.Empty;
    private string selectedTitle=string.Empty;
    private string selectedValue=string.Empty;
    private string documentNumber=string.Empty;
    private System.ComponentModel.IContainer components=null;
    public EntryEditorForm() {
        InitializeComponent();
        database=SettingsStore.Source;
        lookUpBinder=new LookUpBinder(database);
        ResetGridTable();
        lookUpBinder.PopulateRepositoryColumnsAlt(codeLookUpEdit,StringTable.Get(-3998054));
        gridView.OptionsCustomization.AllowColumnMoving=false;
        LoadPendingRows();
    }
    public string GetSelectedCode() {
        string code=selectedCode;
        return code;
    }
    public void SetSelectedCode(string code) {
        selectedCode=code;
    }
    public string GetSelectedTitle() {
        string title=selectedTitle;
        return title;
    }
    public void SetSelectedTitle(string title) {
        selectedTitle=title;
    }
    public string GetSelectedValue() {
        string value=selectedValue;
        return value;
    }
    public void SetSelectedValue(string value) {
        selectedValue=value;
    }
    private void EntryEditorFormLoad(object sender,System.EventArgs e) {
        AppUtilities.ApplyRepositoryBasicMask(amountEdit);
        AppUtilities.ApplyRepositoryMask(valueEdit);
    }
    private void SaveButtonClick(object sender,System.EventArgs e) {
        string status=string.Empty;
        bool failed=false;
        if(System.Windows.Forms.MessageBox.Show(StringTable.Get(-4013033),Messages.Caption,System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Exclamation)==System.Windows.Forms.DialogResult.No) {
            return;
        }
        System.Data.DataTable loaded=null;
        System.Data.DataTable table=(System.Data.DataTable)gridControl.DataSource;
        foreach(System.Data.DataRow row in table.Rows) {
            documentNumber=UiHelpers.BuildKeyedDocumentNumber(StringTable.Get(-3998293),StringTable.Get(-4025289),database,query);
            SqlBatch batch=new SqlBatch();
            if(AppUtilities.ToStringOrEmpty(row[StringTable.Get(-4042672)]).Equals(string.Empty)) {
                batch.Start(SqlBatch.StatementKind.Insert,StringTable.Get(-4012975));
                batch.AddColumn(StringTable.Get(-3951424),AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)]));
                batch.AddColumn(StringTable.Get(-3992728),AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992728)]));
                batch.AddColumn(StringTable.Get(-3951305),AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3951305)]));
                batch.AddColumn(StringTable.Get(-4061280),AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4061280)]));
                batch.AddColumn(StringTable.Get(-3992536),documentNumber);
                batch.AddColumn(StringTable.Get(-4042672),1);
                batch.Commit();
                batch.Start(SqlBatch.StatementKind.Insert,StringTable.Get(-3998230));
                batch.AddColumn(StringTable.Get(-3951424),AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)]));
                batch.AddColumn(StringTable.Get(-3951305),AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3951305)]));
                batch.AddColumn(StringTable.Get(-3992807),System.DateTime.Now);
                batch.AddColumn(StringTable.Get(-3951325),StringTable.Get(-3983504));
                batch.AddColumn(StringTable.Get(-4061280),AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4061280)]));
                batch.AddColumn(StringTable.Get(-4012988),StringTable.Get(-3983504));
                batch.AddColumn(StringTable.Get(-3951298),StringTable.Get(-4012877));
                batch.AddColumn(StringTable.Get(-3992536),documentNumber);
                batch.Commit();
            } else {
                query.SetCommandText(StringTable.Get(-4012893)+AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992536)])+StringTable.Get(-3991583));
                query.FillTable(StringTable.Get(-4012975),ref loaded);
                System.Data.DataRow stored=loaded.Rows[0];
                if(AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)])==AppUtilities.ToStringOrEmpty(stored[StringTable.Get(-3951424)])) {
                    batch.Start(SqlBatch.StatementKind.Update,StringTable.Get(-4012975));
                    batch.AddColumn(StringTable.Get(-3951305),AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3951305)]));
                    batch.AddColumn(StringTable.Get(-4042672),1);
                    batch.AddWhere(StringTable.Get(-3992536),StringTable.Get(-3990232),AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992536)]),string.Empty);
                    batch.Commit();
                    batch.Start(SqlBatch.StatementKind.Insert,StringTable.Get(-3998230));
                    batch.AddColumn(StringTable.Get(-3951424),AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)]));
                    batch.AddColumn(StringTable.Get(-3951305),AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3951305)]));
                    batch.AddColumn(StringTable.Get(-3992807),System.DateTime.Now);
                    batch.AddColumn(StringTable.Get(-3951325),StringTable.Get(-3983504));
                    batch.AddColumn(StringTable.Get(-4061280),AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4061280)]));
                    batch.AddColumn(StringTable.Get(-4012988),StringTable.Get(-3983504));
                    batch.AddColumn(StringTable.Get(-3951298),StringTable.Get(-4012877));
                    batch.AddColumn(StringTable.Get(-3992536),documentNumber);
                    batch.Commit();
                }
            }
            string error;
            int result=batch.Execute(out error);
            if(result==0&&!failed) {
                status=StringTable.Get(-3991041);
            } else {
                status=string.Empty;
                failed=true;
            }
        }
        if(status==StringTable.Get(-3991041)) {
            ResetGridTable();
            System.Windows.Forms.MessageBox.Show(StringTable.Get(-4012830),Messages.Caption,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
        } else {
            System.Windows.Forms.MessageBox.Show(StringTable.Get(-4012852),Messages.Caption,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
    private void CloseButtonClick(object sender,System.EventArgs e) {
        SavePendingRows();
        base.Close();
    }
    private void SavePendingRows() {
        System.Data.DataTable loaded=null;
        System.Data.DataTable table=(System.Data.DataTable)gridControl.DataSource;
        foreach(System.Data.DataRow row in table.Rows) {
            documentNumber=UiHelpers.BuildKeyedDocumentNumber(StringTable.Get(-3998293),StringTable.Get(-4025289),database,query);
            SqlBatch batch=new SqlBatch();
            try {
                if(AppUtilities.ToStringOrEmpty(row[StringTable.Get(-4042672)]).Equals(string.Empty)) {
                    batch.Start(SqlBatch.StatementKind.Insert,StringTable.Get(-4012975));
                    batch.AddColumn(StringTable.Get(-3951424),AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)]));
                    batch.AddColumn(StringTable.Get(-3992728),AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992728)]));
                    batch.AddColumn(StringTable.Get(-3951305),AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3951305)]));
                    batch.AddColumn(StringTable.Get(-4061280),AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4061280)]));
                    batch.AddColumn(StringTable.Get(-3992536),documentNumber);
                    batch.AddColumn(StringTable.Get(-4042672),0);
                    batch.Commit();
                } else {
                    query.SetCommandText(StringTable.Get(-4012893)+AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992536)])+StringTable.Get(-3991583));
                    query.FillTable(StringTable.Get(-4012975),ref loaded);
                    System.Data.DataRow stored=loaded.Rows[0];
                    if(AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992536)])==AppUtilities.ToStringOrEmpty(stored[StringTable.Get(-3992536)])) {
                        try {
                            batch.Start(SqlBatch.StatementKind.Update,StringTable.Get(-4012975));
                            batch.AddColumn(StringTable.Get(-3951305),AppUtilities.ToDoubleOrZero(row[StringTable.Get(-3951305)]));
                            batch.AddColumn(StringTable.Get(-4061280),AppUtilities.ToDoubleOrZero(row[StringTable.Get(-4061280)]));
                            batch.AddWhere(StringTable.Get(-3992536),StringTable.Get(-3990232),AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992536)]),string.Empty);
                            batch.Commit();
                        } catch(System.Exception) {
                        }
                    }
                }
            } catch(System.Exception) {
            }
            string error;
            int result=batch.Execute(out error);
            if(result!=0) {
                System.Windows.Forms.MessageBox.Show(StringTable.Get(-4012852),Messages.Caption,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
    }
    private void ResetGridTable() {
        System.Data.DataTable table=new System.Data.DataTable(StringTable.Get(-3981497));
        table.Columns.Add(StringTable.Get(-3992536));
        table.Columns.Add(StringTable.Get(-3951424));
        table.Columns.Add(StringTable.Get(-3992728));
        table.Columns.Add(StringTable.Get(-4042672));
        table.Columns.Add(StringTable.Get(-3951305),typeof(decimal));
        table.Columns.Add(StringTable.Get(-4061280),typeof(decimal));
        gridControl.DataSource=table;
    }
    private void ApplyLookUpSelection() {
        DevExpress.XtraEditors.LookUpEdit editor=gridView.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;
        editor.GetColumnValue(StringTable.Get(-3951424));
        object title=editor.GetColumnValue(StringTable.Get(-3992728));
        object value=editor.GetColumnValue(StringTable.Get(-4045340));
        gridView.SetFocusedRowCellValue(gridView.Columns[StringTable.Get(-3992728)],title);
        gridView.SetFocusedRowCellValue(gridView.Columns[StringTable.Get(-4061280)],value);
    }
    private void CodeLookUpEditValueChanged(object sender,System.EventArgs e) {
        ApplyLookUpSelection();
    }
    private void GridViewCellValueChanged(object sender,DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        if(e.Column.FieldName.Equals(StringTable.Get(-3992728))) {
            gridView.SetRowCellValue(e.RowHandle,StringTable.Get(-3951305),0d);
        }
    }
    private void SelectButtonClick(object sender,System.EventArgs e) {
        LookupDialog dialog=new LookupDialog(StringTable.Get(-4013270));
        dialog.ProjectTarget=this;
        dialog.ShowDialog();
        if(selectedCode!=string.Empty) {
            gridView.AddNewRow();
            gridView.SetFocusedRowCellValue(gridView.Columns[StringTable.Get(-3951424)],selectedCode);
            gridView.SetFocusedRowCellValue(gridView.Columns[StringTable.Get(-3992728)],selectedTitle);
            gridView.SetFocusedRowCellValue(gridView.Columns[StringTable.Get(-4061280)],GetSelectedValue());
        }
    }
    private void LoadPendingRows() {
        query=new QueryExecutor(database);
        System.Data.DataTable table=null;
        query.SetCommandText(StringTable.Get(-4013287));
        query.FillTable(StringTable.Get(-4012975),ref table);
        gridControl.DataSource=table;
    }
    private void GridControlKeyDown(object sender,System.Windows.Forms.KeyEventArgs e) {
        string rowDocumentNumber=string.Empty;
        int rowHandle;
        string rowTitle=string.Empty;
        string error=string.Empty;
        rowHandle=-1;
        try {
            rowHandle=gridView.GetSelectedRows()[0];
            rowDocumentNumber=gridView.GetRowCellValue(rowHandle,StringTable.Get(-3992536)).ToString();
            rowTitle=gridView.GetRowCellValue(rowHandle,StringTable.Get(-3992728)).ToString();
        } catch(System.Exception) {
        }
        if(e.KeyCode==System.Windows.Forms.Keys.Delete&&e.Modifiers==System.Windows.Forms.Keys.Control) {
            string[] parts=new string[5];
            parts[0]=StringTable.Get(-4013203);
            parts[1]=rowDocumentNumber;
            parts[2]=StringTable.Get(-4013244);
            parts[3]=rowTitle;
            parts[4]=StringTable.Get(-4041587);
            if(System.Windows.Forms.MessageBox.Show(string.Concat(parts),Messages.Caption,System.Windows.Forms.MessageBoxButtons.YesNo)!=System.Windows.Forms.DialogResult.Yes) {
                return;
            }
            gridView.DeleteSelectedRows();
            SqlBatch batch=new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Delete,StringTable.Get(-4012975));
            batch.AddWhere(StringTable.Get(-3992536),StringTable.Get(-3990232),rowDocumentNumber,string.Empty);
            batch.Commit();
            batch.Start(SqlBatch.StatementKind.Delete,StringTable.Get(-3998230));
            batch.AddWhere(StringTable.Get(-3992536),StringTable.Get(-3990232),rowDocumentNumber,string.Empty);
            batch.Commit();
            int result=batch.Execute(out error);
            if(result==0) {
                System.Windows.Forms.MessageBox.Show(StringTable.Get(-4013141),Messages.Caption,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
            } else {
                System.Windows.Forms.MessageBox.Show(StringTable.Get(-4013164),Messages.Caption,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
    }
    private void DeleteButtonClick(object sender,System.EventArgs e) {
        string rowDocumentNumber=string.Empty;
        int rowHandle;
        string rowTitle=string.Empty;
        string error=string.Empty;
        rowHandle=-1;
        try {
            rowHandle=gridView.GetSelectedRows()[0];
            rowDocumentNumber=gridView.GetRowCellValue(rowHandle,StringTable.Get(-3992536)).ToString();
            rowTitle=gridView.GetRowCellValue(rowHandle,StringTable.Get(-3992728)).ToString();
        } catch(System.Exception) {
        }
        string[] parts=new string[5];
        parts[0]=StringTable.Get(-4013203);
        parts[1]=rowDocumentNumber;
        parts[2]=StringTable.Get(-4013244);
        parts[3]=rowTitle;
        parts[4]=StringTable.Get(-4041587);
        if(System.Windows.Forms.MessageBox.Show(string.Concat(parts),Messages.Caption,System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.Yes) {
            gridView.DeleteSelectedRows();
            SqlBatch batch=new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Delete,StringTable.Get(-4012975));
            batch.AddWhere(StringTable.Get(-3992536),StringTable.Get(-3990232),rowDocumentNumber,string.Empty);
            batch.Commit();
            batch.Start(SqlBatch.StatementKind.Delete,StringTable.Get(-3998230));
            batch.AddWhere(StringTable.Get(-3992536),StringTable.Get(-3990232),rowDocumentNumber,string.Empty);
            batch.Commit();
            int result=batch.Execute(out error);
            if(result!=0) {
                System.Windows.Forms.MessageBox.Show(StringTable.Get(-4013059),Messages.Caption,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
    }
    private void EntryEditorFormClosed(object sender,System.Windows.Forms.FormClosedEventArgs e) {
    }
    private void GridControlClick(object sender,System.EventArgs e) {
        int rowHandle=-1;
        try {
            rowHandle=gridView.GetSelectedRows()[0];
            string code=System.Convert.ToString(gridView.GetRowCellValue(rowHandle,StringTable.Get(-3951424)));
            if(code==string.Empty) {
                gridView.DeleteSelectedRows();
                SelectButtonClick(sender,e);
            }
        } catch(System.Exception) {
        }
    }
    private void GridViewPopupMenuShowing(object sender,DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        e.Allow=false;
    }
    private void ListModeCheckBoxCheckedChanged(object sender,System.EventArgs e) {
        ApplyListMode();
    }
    private void ApplyListMode() {
        if(listModeCheckBox.Checked) {
            SavePendingRows();
            formMode=AppUtilities.FormMode.Edit;
            gridView.OptionsView.NewItemRowPosition=DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            gridView.ShowFindPanel();
            try {
                gridView.Columns[StringTable.Get(-3951424)].OptionsColumn.ReadOnly=true;
                gridView.Columns[StringTable.Get(-4061280)].OptionsColumn.ReadOnly=true;
                gridView.Columns[StringTable.Get(-3951305)].OptionsColumn.ReadOnly=true;
            } catch(System.Exception) {
            }
            saveButton.Enabled=false;
            selectButton.Enabled=false;
            extraButton.Enabled=false;
            RefreshGrid();
        } else {
            formMode=AppUtilities.FormMode.New;
            ResetGridTable();
            gridView.HideFindPanel();
            gridView.Columns[StringTable.Get(-3951424)].OptionsColumn.ReadOnly=false;
            gridView.Columns[StringTable.Get(-4061280)].OptionsColumn.ReadOnly=false;
            gridView.Columns[StringTable.Get(-3951305)].OptionsColumn.ReadOnly=false;
            gridView.OptionsView.NewItemRowPosition=DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            saveButton.Enabled=true;
            selectButton.Enabled=true;
            extraButton.Enabled=true;
            LoadPendingRows();
        }
    }
    public void RefreshGrid() {
        System.Data.DataTable table=null;
        query=new QueryExecutor(database);
        query.SetCommandText(StringTable.Get(-4013093));
        int result=query.FillTable(StringTable.Get(-3995302),ref table);
        if(result<=0&&table!=null) {
            gridControl.DataSource=table;
        }
    }
    private void LinkEditClick(object sender,System.EventArgs e) {
        if(formMode==AppUtilities.FormMode.Edit) {
            string rowDocumentNumber=string.Empty;
            int rowHandle=-1;
            try {
                rowHandle=gridView.GetSelectedRows()[0];
                rowDocumentNumber=gridView.GetRowCellValue(rowHandle,StringTable.Get(-3992536)).ToString();
            } catch(System.Exception) {
            }
        }
    }
    protected override void Dispose(bool disposing) {
        if(disposing&&components!=null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorForm));
        topPanel=new System.Windows.Forms.Panel();
        listModeCheckBox=new System.Windows.Forms.CheckBox();
        selectButton=new DevExpress.XtraEditors.SimpleButton();
        deleteButton=new DevExpress.XtraEditors.SimpleButton();
        rightButtonPanel=new System.Windows.Forms.Panel();
        closeButton=new DevExpress.XtraEditors.SimpleButton();
        saveButton=new DevExpress.XtraEditors.SimpleButton();
        bottomPanel=new System.Windows.Forms.Panel();
        extraButton=new DevExpress.XtraEditors.SimpleButton();
        gridControl=new DevExpress.XtraGrid.GridControl();
        gridView=new DevExpress.XtraGrid.Views.Grid.GridView();
        codeColumn=new DevExpress.XtraGrid.Columns.GridColumn();
        codeLookUpEdit=new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        titleColumn=new DevExpress.XtraGrid.Columns.GridColumn();
        amountColumn=new DevExpress.XtraGrid.Columns.GridColumn();
        amountEdit=new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        flagColumn=new DevExpress.XtraGrid.Columns.GridColumn();
        documentNumberColumn=new DevExpress.XtraGrid.Columns.GridColumn();
        valueColumn=new DevExpress.XtraGrid.Columns.GridColumn();
        valueEdit=new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        linkColumn=new DevExpress.XtraGrid.Columns.GridColumn();
        linkEdit=new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        secondaryView=new DevExpress.XtraGrid.Views.Grid.GridView();
        topPanel.SuspendLayout();
        rightButtonPanel.SuspendLayout();
        bottomPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(codeLookUpEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(amountEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(valueEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(linkEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(secondaryView)).BeginInit();
        SuspendLayout();
        topPanel.Controls.Add(listModeCheckBox);
        topPanel.Controls.Add(selectButton);
        topPanel.Dock=System.Windows.Forms.DockStyle.Top;
        topPanel.Location=new System.Drawing.Point(0,0);
        topPanel.Name=StringTable.Get(-4058915);
        topPanel.Size=new System.Drawing.Size(684,52);
        topPanel.TabIndex=0;
        listModeCheckBox.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right)));
        listModeCheckBox.AutoSize=true;
        listModeCheckBox.Location=new System.Drawing.Point(522,22);
        listModeCheckBox.Name=StringTable.Get(-4042819);
        listModeCheckBox.Size=new System.Drawing.Size(150,18);
        listModeCheckBox.TabIndex=21;
        listModeCheckBox.Text=StringTable.Get(-3999332);
        listModeCheckBox.UseVisualStyleBackColor=true;
        listModeCheckBox.CheckedChanged+=new System.EventHandler(ListModeCheckBoxCheckedChanged);
        selectButton.Appearance.Font=new System.Drawing.Font(StringTable.Get(-3981799),9f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        selectButton.Appearance.Options.UseFont=true;
        selectButton.Image=((System.Drawing.Image)(resources.GetObject(StringTable.Get(-4042410))));
        selectButton.Location=new System.Drawing.Point(14,13);
        selectButton.Name=StringTable.Get(-4034369);
        selectButton.Size=new System.Drawing.Size(158,27);
        selectButton.TabIndex=4;
        selectButton.Text=StringTable.Get(-3999389);
        selectButton.Click+=new System.EventHandler(SelectButtonClick);
        deleteButton.Appearance.Font=new System.Drawing.Font(StringTable.Get(-3981799),9f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        deleteButton.Appearance.Options.UseFont=true;
        deleteButton.Image=((System.Drawing.Image)(resources.GetObject(StringTable.Get(-3968506))));
        deleteButton.Location=new System.Drawing.Point(128,6);
        deleteButton.Name=StringTable.Get(-3968405);
        deleteButton.Size=new System.Drawing.Size(108,27);
        deleteButton.TabIndex=20;
        deleteButton.Text=StringTable.Get(-3990614);
        deleteButton.Click+=new System.EventHandler(DeleteButtonClick);
        rightButtonPanel.Controls.Add(closeButton);
        rightButtonPanel.Dock=System.Windows.Forms.DockStyle.Right;
        rightButtonPanel.Location=new System.Drawing.Point(450,0);
        rightButtonPanel.Name=StringTable.Get(-4048530);
        rightButtonPanel.Size=new System.Drawing.Size(234,45);
        rightButtonPanel.TabIndex=2;
        closeButton.Appearance.Font=new System.Drawing.Font(StringTable.Get(-3981799),9f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        closeButton.Appearance.Options.UseFont=true;
        closeButton.Image=((System.Drawing.Image)(resources.GetObject(StringTable.Get(-4013521))));
        closeButton.Location=new System.Drawing.Point(114,6);
        closeButton.Name=StringTable.Get(-4033749);
        closeButton.Size=new System.Drawing.Size(108,27);
        closeButton.TabIndex=1;
        closeButton.Text=StringTable.Get(-3992887);
        closeButton.Click+=new System.EventHandler(CloseButtonClick);
        saveButton.Appearance.Font=new System.Drawing.Font(StringTable.Get(-3981799),9f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        saveButton.Appearance.Options.UseFont=true;
        saveButton.Image=((System.Drawing.Image)(resources.GetObject(StringTable.Get(-3999367))));
        saveButton.Location=new System.Drawing.Point(14,6);
        saveButton.Name=StringTable.Get(-4015373);
        saveButton.Size=new System.Drawing.Size(108,27);
        saveButton.TabIndex=0;
        saveButton.Text=StringTable.Get(-3980692);
        saveButton.Click+=new System.EventHandler(SaveButtonClick);
        bottomPanel.Controls.Add(extraButton);
        bottomPanel.Controls.Add(deleteButton);
        bottomPanel.Controls.Add(rightButtonPanel);
        bottomPanel.Controls.Add(saveButton);
        bottomPanel.Dock=System.Windows.Forms.DockStyle.Bottom;
        bottomPanel.Location=new System.Drawing.Point(0,317);
        bottomPanel.Name=StringTable.Get(-4045117);
        bottomPanel.Size=new System.Drawing.Size(684,45);
        bottomPanel.TabIndex=1;
        extraButton.Appearance.Font=new System.Drawing.Font(StringTable.Get(-3981799),9f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        extraButton.Appearance.Options.UseFont=true;
        extraButton.Image=((System.Drawing.Image)(ImageResources.ButtonImage()));
        extraButton.Location=new System.Drawing.Point(242,6);
        extraButton.Name=StringTable.Get(-4057519);
        extraButton.Size=new System.Drawing.Size(108,27);
        extraButton.TabIndex=22;
        extraButton.Text=StringTable.Get(-3997153);
        extraButton.Visible=false;
        gridControl.Dock=System.Windows.Forms.DockStyle.Fill;
        gridControl.Font=new System.Drawing.Font(StringTable.Get(-4039658),9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        gridControl.Location=new System.Drawing.Point(0,52);
        gridControl.MainView=gridView;
        gridControl.Name=StringTable.Get(-4045487);
        gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            codeLookUpEdit,
            linkEdit,
            valueEdit,
            amountEdit});
        gridControl.Size=new System.Drawing.Size(684,265);
        gridControl.TabIndex=4;
        gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView,
            secondaryView});
        gridControl.Click+=new System.EventHandler(GridControlClick);
        gridControl.KeyDown+=new System.Windows.Forms.KeyEventHandler(GridControlKeyDown);
        gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            codeColumn,
            titleColumn,
            amountColumn,
            flagColumn,
            documentNumberColumn,
            valueColumn,
            linkColumn});
        gridView.GridControl=gridControl;
        gridView.Name=StringTable.Get(-3992408);
        gridView.OptionsView.NewItemRowPosition=DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        gridView.OptionsView.ShowGroupPanel=false;
        gridView.PopupMenuShowing+=new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(GridViewPopupMenuShowing);
        gridView.CellValueChanged+=new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GridViewCellValueChanged);
        codeColumn.AppearanceCell.Font=new System.Drawing.Font(StringTable.Get(-3981799),9f);
        codeColumn.AppearanceCell.Options.UseFont=true;
        codeColumn.AppearanceHeader.Font=new System.Drawing.Font(StringTable.Get(-3981799),8.25f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        codeColumn.AppearanceHeader.Options.UseFont=true;
        codeColumn.AppearanceHeader.Options.UseTextOptions=true;
        codeColumn.AppearanceHeader.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Center;
        codeColumn.Caption=StringTable.Get(-3951736);
        codeColumn.ColumnEdit=codeLookUpEdit;
        codeColumn.FieldName=StringTable.Get(-3951424);
        codeColumn.Name=StringTable.Get(-3951424);
        codeColumn.OptionsColumn.AllowSort=DevExpress.Utils.DefaultBoolean.False;
        codeColumn.OptionsFilter.AllowAutoFilter=false;
        codeColumn.OptionsFilter.AllowFilter=false;
        codeColumn.Visible=true;
        codeColumn.VisibleIndex=0;
        codeColumn.Width=169;
        codeLookUpEdit.AutoHeight=false;
        codeLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        codeLookUpEdit.Name=StringTable.Get(-4012633);
        codeLookUpEdit.NullText=string.Empty;
        codeLookUpEdit.EditValueChanged+=new System.EventHandler(CodeLookUpEditValueChanged);
        titleColumn.AppearanceCell.Font=new System.Drawing.Font(StringTable.Get(-3981799),9f);
        titleColumn.AppearanceCell.Options.UseFont=true;
        titleColumn.AppearanceHeader.Font=new System.Drawing.Font(StringTable.Get(-3981799),8.25f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        titleColumn.AppearanceHeader.Options.UseFont=true;
        titleColumn.AppearanceHeader.Options.UseTextOptions=true;
        titleColumn.AppearanceHeader.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Center;
        titleColumn.Caption=StringTable.Get(-3951737);
        titleColumn.FieldName=StringTable.Get(-3992728);
        titleColumn.Name=StringTable.Get(-3992728);
        titleColumn.OptionsColumn.AllowEdit=false;
        titleColumn.OptionsColumn.AllowSort=DevExpress.Utils.DefaultBoolean.False;
        titleColumn.OptionsColumn.ReadOnly=true;
        titleColumn.OptionsFilter.AllowAutoFilter=false;
        titleColumn.OptionsFilter.AllowFilter=false;
        titleColumn.Visible=true;
        titleColumn.VisibleIndex=1;
        titleColumn.Width=498;
        amountColumn.AppearanceCell.Font=new System.Drawing.Font(StringTable.Get(-3981799),9f);
        amountColumn.AppearanceCell.Options.UseFont=true;
        amountColumn.AppearanceCell.Options.UseTextOptions=true;
        amountColumn.AppearanceCell.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
        amountColumn.AppearanceHeader.Font=new System.Drawing.Font(StringTable.Get(-3981799),8.25f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        amountColumn.AppearanceHeader.Options.UseFont=true;
        amountColumn.AppearanceHeader.Options.UseTextOptions=true;
        amountColumn.AppearanceHeader.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Center;
        amountColumn.Caption=StringTable.Get(-4013551);
        amountColumn.ColumnEdit=amountEdit;
        amountColumn.DisplayFormat.FormatString=StringTable.Get(-4045635);
        amountColumn.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
        amountColumn.FieldName=StringTable.Get(-3951305);
        amountColumn.Name=StringTable.Get(-3951305);
        amountColumn.OptionsColumn.AllowSort=DevExpress.Utils.DefaultBoolean.False;
        amountColumn.OptionsFilter.AllowAutoFilter=false;
        amountColumn.OptionsFilter.AllowFilter=false;
        amountColumn.Visible=true;
        amountColumn.VisibleIndex=3;
        amountColumn.Width=95;
        amountEdit.AutoHeight=false;
        amountEdit.Name=StringTable.Get(-4013567);
        flagColumn.AppearanceHeader.Font=new System.Drawing.Font(StringTable.Get(-3981799),8.25f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        flagColumn.AppearanceHeader.Options.UseFont=true;
        flagColumn.Caption=StringTable.Get(-4042672);
        flagColumn.FieldName=StringTable.Get(-4042672);
        flagColumn.Name=StringTable.Get(-4042672);
        flagColumn.OptionsColumn.AllowSort=DevExpress.Utils.DefaultBoolean.False;
        flagColumn.OptionsFilter.AllowAutoFilter=false;
        flagColumn.OptionsFilter.AllowFilter=false;
        documentNumberColumn.AppearanceHeader.Font=new System.Drawing.Font(StringTable.Get(-3981799),8.25f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        documentNumberColumn.AppearanceHeader.Options.UseFont=true;
        documentNumberColumn.Caption=StringTable.Get(-3992536);
        documentNumberColumn.FieldName=StringTable.Get(-3992536);
        documentNumberColumn.Name=StringTable.Get(-3992536);
        documentNumberColumn.OptionsColumn.AllowSort=DevExpress.Utils.DefaultBoolean.False;
        documentNumberColumn.OptionsFilter.AllowAutoFilter=false;
        documentNumberColumn.OptionsFilter.AllowFilter=false;
        valueColumn.AppearanceHeader.Font=new System.Drawing.Font(StringTable.Get(-3981799),8.25f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        valueColumn.AppearanceHeader.Options.UseFont=true;
        valueColumn.AppearanceHeader.Options.UseTextOptions=true;
        valueColumn.AppearanceHeader.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Center;
        valueColumn.Caption=StringTable.Get(-3999727);
        valueColumn.ColumnEdit=valueEdit;
        valueColumn.DisplayFormat.FormatString=StringTable.Get(-3990459);
        valueColumn.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
        valueColumn.FieldName=StringTable.Get(-4061280);
        valueColumn.Name=StringTable.Get(-4061280);
        valueColumn.OptionsColumn.AllowSort=DevExpress.Utils.DefaultBoolean.False;
        valueColumn.OptionsFilter.AllowAutoFilter=false;
        valueColumn.OptionsFilter.AllowFilter=false;
        valueColumn.Visible=true;
        valueColumn.VisibleIndex=2;
        valueColumn.Width=135;
        valueEdit.AutoHeight=false;
        valueEdit.Name=StringTable.Get(-4041020);
        linkColumn.AppearanceHeader.Font=new System.Drawing.Font(StringTable.Get(-3981799),8.25f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        linkColumn.AppearanceHeader.Options.UseFont=true;
        linkColumn.ColumnEdit=linkEdit;
        linkColumn.Name=StringTable.Get(-4013453);
        linkColumn.OptionsColumn.AllowSort=DevExpress.Utils.DefaultBoolean.False;
        linkColumn.OptionsFilter.AllowAutoFilter=false;
        linkColumn.OptionsFilter.AllowFilter=false;
        linkColumn.Width=20;
        linkEdit.AutoHeight=false;
        linkEdit.Image=((System.Drawing.Image)(ImageResources.LinkImage()));
        linkEdit.ImageAlignment=DevExpress.Utils.HorzAlignment.Center;
        linkEdit.Name=StringTable.Get(-4013464);
        linkEdit.Click+=new System.EventHandler(LinkEditClick);
        secondaryView.GridControl=gridControl;
        secondaryView.Name=StringTable.Get(-4045616);
        Appearance.Font=new System.Drawing.Font(StringTable.Get(-3981799),9f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        Appearance.Options.UseFont=true;
        AutoScaleDimensions=new System.Drawing.SizeF(7f,14f);
        AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
        ClientSize=new System.Drawing.Size(684,362);
        Controls.Add(gridControl);
        Controls.Add(bottomPanel);
        Controls.Add(topPanel);
        Name=StringTable.Get(-4013270);
        Text=StringTable.Get(-4013551);
        FormClosed+=new System.Windows.Forms.FormClosedEventHandler(EntryEditorFormClosed);
        Load+=new System.EventHandler(EntryEditorFormLoad);
        topPanel.ResumeLayout(false);
        topPanel.PerformLayout();
        rightButtonPanel.ResumeLayout(false);
        bottomPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(codeLookUpEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(amountEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(valueEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(linkEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(secondaryView)).EndInit();
        ResumeLayout(false);
    }
}
