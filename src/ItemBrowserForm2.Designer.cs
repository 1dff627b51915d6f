using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable 0108
public sealed partial class ItemBrowserForm2 : DevExpress.XtraEditors.XtraForm
{
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemBrowserForm2));
        this.itemsGrid = new DevExpress.XtraGrid.GridControl();
        this.itemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.linkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.linkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.detailColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.addButton = new DevExpress.XtraEditors.SimpleButton();
        this.searchButton = new DevExpress.XtraEditors.SimpleButton();
        this.topPanel = new DevExpress.XtraEditors.PanelControl();
        this.searchTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.searchLabel = new DevExpress.XtraEditors.LabelControl();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
        this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
        this.exitPanel = new System.Windows.Forms.Panel();
        this.exitButton = new DevExpress.XtraEditors.SimpleButton();
        this.editButton = new DevExpress.XtraEditors.SimpleButton();

        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.linkEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
        this.topPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
        this.bottomPanel.SuspendLayout();
        this.exitPanel.SuspendLayout();
        this.SuspendLayout();

        // 
        // itemsGrid
        // 
        this.itemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.itemsGrid.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.itemsGrid.Location = new System.Drawing.Point(0, 45);
        this.itemsGrid.MainView = this.itemsView;
        this.itemsGrid.Name = StringTable.bju(-4042486);
        this.itemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
                                          {
                                             this.linkEdit,
                                          });
        this.itemsGrid.Size = new System.Drawing.Size(649, 252);
        this.itemsGrid.TabIndex = 0;
        this.itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
                                          {
                                             this.itemsView,
                                          });
        this.itemsGrid.Click += new System.EventHandler(this.GridClick);

        // 
        // itemsView
        // 
        this.itemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
                              {
                                  this.linkColumn,
                                  this.nameColumn,
                                  this.detailColumn,
                              });
        this.itemsView.GridControl = this.itemsGrid;
        this.itemsView.Name = StringTable.bju(-4042492);
        this.itemsView.OptionsView.ShowGroupPanel = false;
        this.itemsView.OptionsView.ShowIndicator = false;
        this.itemsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.ViewPopupMenuShowing);

        // 
        // linkColumn
        // 
        this.linkColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.linkColumn.AppearanceCell.Options.UseFont = true;
        this.linkColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        this.linkColumn.AppearanceHeader.Options.UseFont = true;
        this.linkColumn.ColumnEdit = this.linkEdit;
        this.linkColumn.Caption = StringTable.bju(-3951736);
        this.linkColumn.FieldName = StringTable.bju(-3951424);
        this.linkColumn.Name = StringTable.bju(-3979035);
        this.linkColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.linkColumn.OptionsColumn.ReadOnly = true;
        this.linkColumn.OptionsColumn.ShowCaption = false;
        this.linkColumn.OptionsFilter.AllowAutoFilter = false;
        this.linkColumn.OptionsFilter.AllowFilter = false;
        this.linkColumn.Visible = true;
        this.linkColumn.VisibleIndex = 0;
        this.linkColumn.Width = 20;

        // 
        // linkEdit
        // 
        this.linkEdit.AutoHeight = false;
        this.linkEdit.Image = ((System.Drawing.Image)(ImageResources.vt()));

        this.linkEdit.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.linkEdit.Name = StringTable.bju(-3992326);
        this.linkEdit.Click += new System.EventHandler(this.LinkEditClick);

        // 
        // nameColumn
        // 
        this.nameColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.nameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.nameColumn.Caption = StringTable.bju(-3951736);
        this.nameColumn.FieldName = StringTable.bju(-3951424);
        this.nameColumn.Name = StringTable.bju(-4031716);
        this.nameColumn.OptionsColumn.AllowEdit = false;
        this.nameColumn.Visible = true;
        this.nameColumn.VisibleIndex = 1;

        // 
        // detailColumn
        // 
        this.detailColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F);
        this.detailColumn.AppearanceCell.Options.UseFont = true;
        this.detailColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold);
        this.detailColumn.AppearanceHeader.Options.UseFont = true;
        this.detailColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.detailColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.detailColumn.Caption = StringTable.bju(-4042377);
        this.detailColumn.FieldName = StringTable.bju(-4042393);
        this.detailColumn.Name = StringTable.bju(-3979066);
        this.detailColumn.OptionsColumn.AllowEdit = false;
        this.detailColumn.OptionsColumn.ReadOnly = true;
        this.detailColumn.Visible = true;
        this.detailColumn.VisibleIndex = 2;
        this.detailColumn.Width = 576;

        // 
        // addButton
        // 
        this.addButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.addButton.Appearance.Options.UseFont = true;
        this.addButton.Image = ((System.Drawing.Image)(ImageResources.aav()));
        this.addButton.Location = new System.Drawing.Point(5, 4);
        this.addButton.Name = StringTable.bju(-3992835);
        this.addButton.Size = new System.Drawing.Size(108, 27);
        this.addButton.TabIndex = 0;
        this.addButton.Text = StringTable.bju(-3992851);
        this.addButton.Click += new System.EventHandler(this.AddButtonClick);


        // 
        // searchButton
        // 
        this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.searchButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchButton.Appearance.Options.UseFont = true;
        this.searchButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.bju(-4042410))));
        this.searchButton.Location = new System.Drawing.Point(570, 11);
        this.searchButton.Name = StringTable.bju(-4034369);
        this.searchButton.Size = new System.Drawing.Size(67, 24);
        this.searchButton.TabIndex = 2;
        this.searchButton.Text = StringTable.bju(-4034391);
        this.searchButton.Click += new System.EventHandler(this.SearchButtonClick);

        // 
        // topPanel
        // 
        this.topPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.topPanel.Controls.Add(this.searchButton);
        this.topPanel.Controls.Add(this.searchTextEdit);
        this.topPanel.Controls.Add(this.searchLabel);
        this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.topPanel.Location = new System.Drawing.Point(0, 0);
        this.topPanel.Name = StringTable.bju(-3992987);
        this.topPanel.Size = new System.Drawing.Size(649, 45);
        this.topPanel.TabIndex = 6;
        // 
        // searchTextEdit
        // 
        this.searchTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.searchTextEdit.Location = new System.Drawing.Point(116, 13);
        this.searchTextEdit.Name = StringTable.bju(-4034396);
        this.searchTextEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchTextEdit.Properties.Appearance.Options.UseFont = true;
        this.searchTextEdit.Size = new System.Drawing.Size(448, 21);
        this.searchTextEdit.TabIndex = 1;
        this.searchTextEdit.EditValueChanged += new System.EventHandler(this.SearchTextChanged);
        this.searchTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextKeyDown);

        // 
        // searchLabel
        // 
        this.searchLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchLabel.Location = new System.Drawing.Point(20, 16);
        this.searchLabel.Name = StringTable.bju(-3981755);
        this.searchLabel.Size = new System.Drawing.Size(90, 14);
        this.searchLabel.TabIndex = 0;
        this.searchLabel.Text = StringTable.bju(-4042310);
        // 
        // deleteButton
        // 
        this.deleteButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.deleteButton.Appearance.Options.UseFont = true;
        this.deleteButton.Image = ((System.Drawing.Image)(ImageResources.xh()));
        this.deleteButton.Location = new System.Drawing.Point(347, 4);
        this.deleteButton.Name = StringTable.bju(-3990597);
        this.deleteButton.Size = new System.Drawing.Size(108, 27);
        this.deleteButton.TabIndex = 3;
        this.deleteButton.Text = StringTable.bju(-3990614);
        this.deleteButton.Click += new System.EventHandler(this.DeleteButtonClick);
        // 
        // bottomPanel
        // 
        this.bottomPanel.BorderStyle = ((DevExpress.XtraEditors.Controls.BorderStyles)(DevExpress.XtraEditors.Controls.BorderStyles.NoBorder));
        this.bottomPanel.Controls.Add(this.refreshButton);
        this.bottomPanel.Controls.Add(this.exitPanel);
        this.bottomPanel.Controls.Add(this.deleteButton);
        this.bottomPanel.Controls.Add(this.editButton);
        this.bottomPanel.Controls.Add(this.addButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 297);
        this.bottomPanel.Name = StringTable.bju(-3993328);
        this.bottomPanel.Size = new System.Drawing.Size(649, 39);
        this.bottomPanel.TabIndex = 7;
        // 
        // refreshButton
        // 
        this.refreshButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.refreshButton.Appearance.Options.UseFont = true;
        this.refreshButton.Image = ((System.Drawing.Image)(ImageResources.zn()));
        this.refreshButton.Location = new System.Drawing.Point(233, 4);
        this.refreshButton.Name = StringTable.bju(-4034416);
        this.refreshButton.Size = new System.Drawing.Size(108, 27);
        this.refreshButton.TabIndex = 5;
        this.refreshButton.Text = StringTable.bju(-3992901);
        this.refreshButton.Click += new System.EventHandler(this.RefreshButtonClick);
        // 
        // exitPanel
        // 
        this.exitPanel.Controls.Add(this.exitButton);
        this.exitPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.exitPanel.Location = new System.Drawing.Point(508, 0);
        this.exitPanel.Name = StringTable.bju(-4058915);
        this.exitPanel.Size = new System.Drawing.Size(141, 39);
        this.exitPanel.TabIndex = 4;
        // 
        // exitButton
        // 
        this.exitButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.exitButton.Appearance.Options.UseFont = true;
        this.exitButton.Image = ((System.Drawing.Image)(ImageResources.wu()));
        this.exitButton.Location = new System.Drawing.Point(27, 4);
        this.exitButton.Name = StringTable.bju(-3990676);
        this.exitButton.Size = new System.Drawing.Size(108, 27);
        this.exitButton.TabIndex = 1;
        this.exitButton.Text = StringTable.bju(-3992887);
        this.exitButton.Click += new System.EventHandler(this.ExitButtonClick);
        // 
        // editButton
        // 
        this.editButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editButton.Appearance.Options.UseFont = true;
        this.editButton.Image = ((System.Drawing.Image)(ImageResources.vt()));
        this.editButton.Location = new System.Drawing.Point(119, 4);
        this.editButton.Name = StringTable.bju(-4034345);
        this.editButton.Size = new System.Drawing.Size(108, 27);
        this.editButton.TabIndex = 2;
        this.editButton.Text = StringTable.bju(-3993307);
        this.editButton.Click += new System.EventHandler(this.EditButtonClick);
        // 
        // ItemBrowserForm2
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(649, 336);
        this.Controls.Add(this.itemsGrid);
        this.Controls.Add(this.topPanel);
        this.Controls.Add(this.bottomPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.bju(-3982061))));
        this.Name = StringTable.bju(-4042323);
        this.Text = StringTable.bju(-4042337);
        this.Load += new System.EventHandler(this.FormLoad);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ItemBrowserFormClosed);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.linkEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
        this.topPanel.ResumeLayout(false);
        this.topPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
        this.bottomPanel.ResumeLayout(false);
        this.exitPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private DevExpress.XtraGrid.GridControl itemsGrid;

    private DevExpress.XtraGrid.Views.Grid.GridView itemsView;

    private DevExpress.XtraEditors.SimpleButton addButton;

    private DevExpress.XtraEditors.SimpleButton searchButton;

    private DevExpress.XtraEditors.PanelControl topPanel;

    private DevExpress.XtraEditors.TextEdit searchTextEdit;

    private DevExpress.XtraEditors.LabelControl searchLabel;
    
    private DevExpress.XtraEditors.SimpleButton deleteButton;

    private DevExpress.XtraEditors.PanelControl bottomPanel;

    private DevExpress.XtraEditors.SimpleButton editButton;

    private DevExpress.XtraEditors.SimpleButton exitButton;

    private DevExpress.XtraGrid.Columns.GridColumn linkColumn;

    private DevExpress.XtraGrid.Columns.GridColumn detailColumn;

    private Panel exitPanel;

    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkEdit;

    private DevExpress.XtraEditors.SimpleButton refreshButton;

    private DevExpress.XtraGrid.Columns.GridColumn nameColumn;

}
#pragma warning restore 0108
