using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class RecordListForm2 : XtraForm
{
  private Panel bottomPanel;
  private GridControl gridControl;
  private GridView gridView;
  private SimpleButton closeButton;
  private SimpleButton deleteButton;
  private SimpleButton editButton;
  private SimpleButton addButton;
  private Panel rightPanel;
  private GridColumn editColumn;
  private GridColumn detailsColumn;
  private RepositoryItemHyperLinkEdit editLinkRepositoryItem;
  private GridColumn nameColumn;
  private IContainer components = null;

  private void InitializeComponent()
  {
    StyleFormatCondition styleFormatCondition1 = new StyleFormatCondition();
    this.detailsColumn = new GridColumn();
    this.bottomPanel = new Panel();
    this.rightPanel = new Panel();
    this.closeButton = new SimpleButton();
    this.deleteButton = new SimpleButton();
    this.editButton = new SimpleButton();
    this.addButton = new SimpleButton();
    this.gridControl = new GridControl();
    this.gridView = new GridView();
    this.editColumn = new GridColumn();
    this.editLinkRepositoryItem = new RepositoryItemHyperLinkEdit();
    this.nameColumn = new GridColumn();
    this.bottomPanel.SuspendLayout();
    this.rightPanel.SuspendLayout();
    ((ISupportInitialize) this.gridControl).BeginInit();
    ((ISupportInitialize) this.gridView).BeginInit();
    ((ISupportInitialize) this.editLinkRepositoryItem).BeginInit();
    this.SuspendLayout();
    // 
    // detailsColumn
    // 
    this.detailsColumn.AppearanceCell.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.detailsColumn.AppearanceCell.Options.UseFont = true;
    this.detailsColumn.AppearanceHeader.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.detailsColumn.AppearanceHeader.Options.UseFont = true;
    this.detailsColumn.AppearanceHeader.Options.UseTextOptions = true;
    this.detailsColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
    this.detailsColumn.Caption = StringTable.Get(-4044038);
    this.detailsColumn.FieldName = StringTable.Get(-3993072);
    this.detailsColumn.Name = StringTable.Get(-4044053);
    this.detailsColumn.OptionsColumn.ReadOnly = true;
    this.detailsColumn.Visible = true;
    this.detailsColumn.VisibleIndex = 2;
    this.detailsColumn.Width = 548;
    // 
    // bottomPanel
    // 
    this.bottomPanel.Controls.Add(this.rightPanel);
    this.bottomPanel.Controls.Add(this.deleteButton);
    this.bottomPanel.Controls.Add(this.editButton);
    this.bottomPanel.Controls.Add(this.addButton);
    this.bottomPanel.Dock = DockStyle.Bottom;
    this.bottomPanel.Location = new Point(0, 321);
    this.bottomPanel.Name = StringTable.Get(-4058915);
    this.bottomPanel.Size = new Size(684, 41);
    this.bottomPanel.TabIndex = 0;
    // 
    // rightPanel
    // 
    this.rightPanel.Controls.Add(this.closeButton);
    this.rightPanel.Dock = DockStyle.Right;
    this.rightPanel.Location = new Point(451, 0);
    this.rightPanel.Name = StringTable.Get(-4048530);
    this.rightPanel.Size = new Size(233, 41);
    this.rightPanel.TabIndex = 4;
    // 
    // closeButton
    // 
    this.closeButton.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.closeButton.Appearance.Options.UseFont = true;
    this.closeButton.Image = ImageResources.CloseImage();
    this.closeButton.Location = new Point(116, 6);
    this.closeButton.Name = StringTable.Get(-4033749);
    this.closeButton.Size = new Size(108, 27);
    this.closeButton.TabIndex = 3;
    this.closeButton.Text = StringTable.Get(-3992887);
    this.closeButton.Click += new EventHandler(this.btnClose_Click);
    // 
    // deleteButton
    // 
    this.deleteButton.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.deleteButton.Appearance.Options.UseFont = true;
    this.deleteButton.Image = ImageResources.DeleteImage();
    this.deleteButton.Location = new Point(244, 6);
    this.deleteButton.Name = StringTable.Get(-3968405);
    this.deleteButton.Size = new Size(108, 27);
    this.deleteButton.TabIndex = 2;
    this.deleteButton.Text = StringTable.Get(-3990614);
    this.deleteButton.Click += new EventHandler(this.btnDelete_Click);
    // 
    // editButton
    // 
    this.editButton.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.editButton.Appearance.Options.UseFont = true;
    this.editButton.Image = ImageResources.EditImage();
    this.editButton.Location = new Point(128, 6);
    this.editButton.Name = StringTable.Get(-4044072);
    this.editButton.Size = new Size(108, 27);
    this.editButton.TabIndex = 1;
    this.editButton.Text = StringTable.Get(-3989694);
    this.editButton.Click += new EventHandler(this.btnEdit_Click);
    // 
    // addButton
    // 
    this.addButton.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.addButton.Appearance.Options.UseFont = true;
    this.addButton.Image = ImageResources.AddImage();
    this.addButton.Location = new Point(12, 6);
    this.addButton.Name = StringTable.Get(-4044086);
    this.addButton.Size = new Size(108, 27);
    this.addButton.TabIndex = 0;
    this.addButton.Text = StringTable.Get(-3992851);
    this.addButton.Click += new EventHandler(this.btnAdd_Click);
    // 
    // gridControl
    // 
    this.gridControl.Dock = DockStyle.Fill;
    this.gridControl.Location = new Point(0, 0);
    this.gridControl.MainView = this.gridView;
    this.gridControl.Name = StringTable.Get(-4044486);
    this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
      this.editLinkRepositoryItem});
    this.gridControl.Size = new Size(684, 321);
    this.gridControl.TabIndex = 1;
    this.gridControl.ViewCollection.AddRange(new BaseView[] {
      this.gridView});
    // 
    // gridView
    // 
    this.gridView.Columns.AddRange(new GridColumn[] {
      this.editColumn,
      this.nameColumn,
      this.detailsColumn});
    styleFormatCondition1.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    styleFormatCondition1.Appearance.Options.UseFont = true;
    styleFormatCondition1.ApplyToRow = true;
    styleFormatCondition1.Column = this.detailsColumn;
    styleFormatCondition1.Condition = FormatConditionEnum.Expression;
    styleFormatCondition1.Expression = StringTable.Get(-4044500);
    this.gridView.FormatConditions.AddRange(new StyleFormatCondition[] {
      styleFormatCondition1});
    this.gridView.GridControl = this.gridControl;
    this.gridView.Name = StringTable.Get(-3992408);
    this.gridView.OptionsView.ShowGroupPanel = false;
    this.gridView.OptionsView.ShowIndicator = false;
    this.gridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
    // 
    // editColumn
    // 
    this.editColumn.AppearanceCell.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.editColumn.AppearanceCell.Options.UseFont = true;
    this.editColumn.AppearanceHeader.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.editColumn.AppearanceHeader.Options.UseFont = true;
    this.editColumn.Caption = StringTable.Get(-4044438);
    this.editColumn.ColumnEdit = this.editLinkRepositoryItem;
    this.editColumn.FieldName = StringTable.Get(-3951424);
    this.editColumn.Name = StringTable.Get(-4044456);
    this.editColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
    this.editColumn.OptionsColumn.ReadOnly = true;
    this.editColumn.OptionsColumn.ShowCaption = false;
    this.editColumn.OptionsFilter.AllowAutoFilter = false;
    this.editColumn.OptionsFilter.AllowFilter = false;
    this.editColumn.Visible = true;
    this.editColumn.VisibleIndex = 0;
    this.editColumn.Width = 38;
    // 
    // editLinkRepositoryItem
    // 
    this.editLinkRepositoryItem.AutoHeight = false;
    this.editLinkRepositoryItem.Image = ImageResources.EditLinkImage();
    this.editLinkRepositoryItem.ImageAlignment = HorzAlignment.Center;
    this.editLinkRepositoryItem.Name = StringTable.Get(-4045392);
    this.editLinkRepositoryItem.Click += new EventHandler(this.repoButtEdit_Click);
    // 
    // nameColumn
    // 
    this.nameColumn.Caption = StringTable.Get(-3979061);
    this.nameColumn.FieldName = StringTable.Get(-3992543);
    this.nameColumn.Name = StringTable.Get(-4044471);
    this.nameColumn.Visible = true;
    this.nameColumn.VisibleIndex = 1;
    this.nameColumn.Width = 96;
    // 
    // RecordListForm2
    // 
    this.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.Appearance.Options.UseFont = true;
    this.AutoScaleDimensions = new SizeF(7F, 14F);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.AutoScroll = true;
    this.ClientSize = new Size(684, 362);
    this.Controls.Add(this.gridControl);
    this.Controls.Add(this.bottomPanel);
    this.Name = StringTable.Get(-4043307);
    this.Text = StringTable.Get(-4044354);
    this.Load += new EventHandler(this.RecordListForm2_Load);
    this.bottomPanel.ResumeLayout(false);
    this.rightPanel.ResumeLayout(false);
    ((ISupportInitialize) this.gridControl).EndInit();
    ((ISupportInitialize) this.gridView).EndInit();
    ((ISupportInitialize) this.editLinkRepositoryItem).EndInit();
    this.ResumeLayout(false);
  }
}
