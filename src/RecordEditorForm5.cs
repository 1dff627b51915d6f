/*
 * A dialog that loads one record by a lookup value, shows its name in a header label and lists
 * related entries in a grid built from the record's id. Link cells in the grid assign the selected
 * entry to this record or clear it. Each of those paths sends an update through SqlBatch and then
 * rebinds the grid. Confirm queries again by the label text and, when a value comes back, passes a
 * selection to parentForm and closes. The record fields filled by LoadRecord must be set before
 * LoadGrid or any update runs, and the constructors call them in that order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

public sealed class RecordEditorForm5 : XtraForm
{
	/// <summary>
	/// InitializeComponent must run first because LoadRecord writes into recordLabel. LoadRecord
	/// must run before LoadGrid because the grid query is built from recordId. The original name
	/// and key are copied once the record has loaded.
	/// </summary>
	public RecordEditorForm5(string lookupValue)
	{
		this.InitializeComponent();
		this.database = SettingsStore.Source;
		this.query = new QueryExecutor(this.database);
		this.LoadRecord(lookupValue);
		this.originalRecordName = this.recordName;
		this.originalRecordKey = this.recordKey;
		this.LoadGrid(this.recordKey);
	}

	/// <summary>
	/// Same setup as the other constructor, except that any non-empty mode hides the confirm
	/// button. The mode argument must not be null, because Equals is called on it.
	/// </summary>
	public RecordEditorForm5(string lookupValue, string mode)
	{
		this.InitializeComponent();
		this.database = SettingsStore.Source;
		this.query = new QueryExecutor(this.database);
		this.LoadRecord(lookupValue);
		this.originalRecordName = this.recordName;
		this.originalRecordKey = this.recordKey;
		this.LoadGrid(this.recordKey);
		bool flag = mode.Equals(string.Empty);
		if (!flag)
		{
			this.confirmButton.Visible = false;
		}
	}

	/// <summary>
	/// Runs a parameterized query and reads name, key and id from the first row of the filled
	/// table. If that row cannot be read, a message is shown and the fields keep their previous
	/// values, which start as empty strings.
	/// </summary>
	private void LoadRecord(string lookupValue)
	{
		DataTable dataSet = null;
		this.query.SetCommandText(StringTable.Get(-4095503));
		this.query.AddParameter(StringTable.Get(-3989525), lookupValue);
		int num = this.query.FillTable(StringTable.Get(-3995302), ref dataSet);
		bool flag = num <= 0;
		if (flag)
		{
			flag = (dataSet == null);
			if (!flag)
			{
				try
				{
					DataRow dataRow = dataSet.Rows[0];
					this.recordName = AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-4042393)]);
					this.recordLabel.Text = this.recordName;
					this.recordKey = AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-4042675)]);
					this.recordId = AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-3951424)]);
				}
				catch (Exception ex)
				{
					MessageBox.Show(StringTable.Get(-4095938), Messages.Caption, MessageBoxButtons.OK);
				}
			}
		}
	}

	/// <summary>
	/// The command text is recordId placed between two fixed strings. BindGridControl uses it to
	/// rebind gridControl, so every update method calls this to refresh the grid.
	/// </summary>
	private void LoadGrid(string key)
	{
		string empty = string.Empty;
		empty = StringTable.Get(-4095956) + this.recordId + StringTable.Get(-4095920);
		DataHelpers.BindGridControl(this.gridControl, empty, string.Empty);
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		// This turns off column moving for the whole view, on top of the AllowMove setting on each
		// column.
		this.gridView.OptionsCustomization.AllowColumnMoving = false;
	}

	private void OnGridClick(object sender, EventArgs e)
	{
	}

	private void OnCheckEditClick(object sender, EventArgs e)
	{
	}

	private void OnLinkClick(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Builds one UPDATE that writes recordKey, a fixed status value and recordName onto the rows
	/// whose id column equals entryId. Execute returns nonzero and puts its error text into empty
	/// when it fails. An exception shows a generic message and returns before the grid is reloaded.
	/// </summary>
	private void AssignEntry(string entryId)
	{
		try
		{
			string empty = string.Empty;
			SqlBatch batch = new SqlBatch();
			batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4042072));
			batch.AddColumn(StringTable.Get(-4042562), this.recordKey);
			batch.AddColumn(StringTable.Get(-4042581), StringTable.Get(-3991041));
			batch.AddColumn(StringTable.Get(-4042592), this.recordName);
			batch.AddWhere(StringTable.Get(-3951424), StringTable.Get(-3990232), entryId, empty);
			batch.Commit();
			int num = batch.Execute(out empty);
			bool flag = num == 0;
			if (!flag)
			{
				MessageBox.Show(StringTable.Get(-3989794) + empty, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringTable.Get(-4095809), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		this.LoadGrid(this.recordKey);
	}

	/// <summary>
	/// Nothing is written unless a connection exists.
	/// </summary>
	private void OnAssignClick(object sender, EventArgs e)
	{
		bool flag = this.database.GetConnection() == null;
		if (flag)
		{
			MessageBox.Show(StringTable.Get(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		else
		{
			string entryId = string.Empty;
			string assignedValue = string.Empty;
			int rowHandle = -1;
			try
			{
				rowHandle = this.gridView.GetSelectedRows()[0];
				assignedValue = this.gridView.GetRowCellValue(rowHandle, StringTable.Get(-4042592)).ToString();
				flag = (assignedValue == string.Empty);
				if (flag)
				{
					// Counts an assignment only when the selected row had no assigned value yet.
					// OnRemoveClick decrements the count.
					this.assignedCount++;
				}
			}
			catch (Exception ex)
			{
			}
			try
			{
				rowHandle = this.gridView.GetSelectedRows()[0];
				entryId = this.gridView.GetRowCellValue(rowHandle, StringTable.Get(-3951424)).ToString();
				assignedValue = this.gridView.GetRowCellValue(rowHandle, StringTable.Get(-4042592)).ToString();
			}
			catch (Exception ex)
			{
			}
			this.AssignEntry(entryId);
		}
	}

	/// <summary>
	/// Reads the id, assigned value, status and key of the selected row. Status and key start from
	/// a fixed value, so they keep it when no row can be read.
	/// </summary>
	private void OnRemoveClick(object sender, EventArgs e)
	{
		bool flag = this.database.GetConnection() == null;
		if (flag)
		{
			MessageBox.Show(StringTable.Get(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		else
		{
			string entryId = string.Empty;
			string assignedValue = string.Empty;
			string status = StringTable.Get(-3983504);
			string key = StringTable.Get(-3983504);
			int rowHandle = -1;
			try
			{
				rowHandle = this.gridView.GetSelectedRows()[0];
				entryId = this.gridView.GetRowCellValue(rowHandle, StringTable.Get(-3951424)).ToString();
				assignedValue = this.gridView.GetRowCellValue(rowHandle, StringTable.Get(-4042592)).ToString();
				status = this.gridView.GetRowCellValue(rowHandle, StringTable.Get(-4042581)).ToString();
				key = this.gridView.GetRowCellValue(rowHandle, StringTable.Get(-4042562)).ToString();
			}
			catch (Exception ex)
			{
			}
			// An entry that is already assigned needs a Yes before it is cleared; No leaves
			// everything unchanged.
			flag = (assignedValue != string.Empty);
			if (flag)
			{
				DialogResult dialogResult = MessageBox.Show(StringTable.Get(-4095836), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
				flag = (dialogResult == DialogResult.No);
				if (flag)
				{
					return;
				}
			}
			try
			{
				rowHandle = this.gridView.GetSelectedRows()[0];
				assignedValue = this.gridView.GetRowCellValue(rowHandle, StringTable.Get(-4042592)).ToString();
				flag = (assignedValue != string.Empty);
				if (flag)
				{
					this.assignedCount--;
				}
			}
			catch (Exception ex)
			{
			}
			// The status decides how far the clear reaches. A row written by AssignEntry carries
			// the status AssignEntry stores, so it is cleared by id and only that row changes. A
			// second status value clears by key instead. Any other status does nothing.
			flag = (status == StringTable.Get(-3991041));
			if (flag)
			{
				this.RemoveById(entryId);
			}
			else
			{
				flag = (status == StringTable.Get(-3983582));
				if (flag)
				{
					this.RemoveByKey(key);
				}
			}
		}
	}

	/// <summary>
	/// Writes the same fixed value into the key and status columns and empties the name column for
	/// the row matching entryId, then reloads the grid on success.
	/// </summary>
	private void RemoveById(string entryId)
	{
		try
		{
			string empty = string.Empty;
			SqlBatch batch = new SqlBatch();
			batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4042072));
			batch.AddColumn(StringTable.Get(-4042562), StringTable.Get(-3983504));
			batch.AddColumn(StringTable.Get(-4042581), StringTable.Get(-3983504));
			batch.AddColumn(StringTable.Get(-4042592), string.Empty);
			batch.AddWhere(StringTable.Get(-3951424), StringTable.Get(-3990232), entryId, empty);
			batch.Commit();
			int num = batch.Execute(out empty);
			bool flag = num == 0;
			if (!flag)
			{
				MessageBox.Show(StringTable.Get(-3989794) + empty, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringTable.Get(-4095809), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		this.LoadGrid(this.recordKey);
	}

	/// <summary>
	/// Same SET as RemoveById, but the WHERE clause matches the key column, so every entry that
	/// shares that key is cleared in one statement.
	/// </summary>
	private void RemoveByKey(string key)
	{
		try
		{
			string empty = string.Empty;
			SqlBatch batch = new SqlBatch();
			batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4042072));
			batch.AddColumn(StringTable.Get(-4042562), StringTable.Get(-3983504));
			batch.AddColumn(StringTable.Get(-4042581), StringTable.Get(-3983504));
			batch.AddColumn(StringTable.Get(-4042592), string.Empty);
			batch.AddWhere(StringTable.Get(-4042562), StringTable.Get(-3990232), key, empty);
			batch.Commit();
			int num = batch.Execute(out empty);
			bool flag = num == 0;
			if (!flag)
			{
				MessageBox.Show(StringTable.Get(-3989794) + empty, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringTable.Get(-4095809), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		this.LoadGrid(this.recordKey);
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		base.Close();
	}

	/// <summary>
	/// Queries by the trimmed label text, which LoadRecord set from recordName, and reads the name
	/// column of the first row. An empty result shows a notice and leaves the form open.
	/// </summary>
	private void OnConfirmClick(object sender, EventArgs e)
	{
		string empty = string.Empty;
		DataTable dataSet = null;
		this.query.SetCommandText(StringTable.Get(-4095764));
		this.query.AddParameter(StringTable.Get(-3989525), this.recordLabel.Text.Trim());
		int num = this.query.FillTable(StringTable.Get(-3995302), ref dataSet);
		bool flag = num <= 0;
		if (flag)
		{
			flag = (dataSet == null);
			if (!flag)
			{
				try
				{
					DataRow dataRow = dataSet.Rows[0];
					empty = AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-4042592)]);
				}
				catch (Exception ex)
				{
				}
				flag = empty.Equals(string.Empty);
				if (flag)
				{
					MessageBox.Show(StringTable.Get(-4092113), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					// parentForm starts out null, so the caller must assign it before the user
					// confirms.
					this.parentForm.ApplySelection(StringTable.Get(-3990260));
					base.Close();
				}
			}
		}
	}

	private void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
	{
		// Blocks the grid's context menu for every area of the view.
		e.Allow = false;
	}

	protected override void Dispose(bool disposing)
	{
		bool flag = disposing && this.components != null;
		if (flag)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Each BeginInit and SuspendLayout call is matched by EndInit and ResumeLayout at the end, so
	/// the settings in between apply together. Column FieldNames use the same StringTable entries
	/// as the SQL and the GetRowCellValue calls above, so a change to one must be matched in the
	/// others. The id, status and key columns are never made visible, yet they still give the click
	/// handlers those values. The format condition tints a whole row light red when its expression
	/// on the status column holds.
	/// </summary>
	private void InitializeComponent()
	{
		StyleFormatCondition styleFormatCondition = new StyleFormatCondition();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditorForm5));
		this.statusColumn = new GridColumn();
		this.assignColumn = new GridColumn();
		this.assignLinkRepository = new RepositoryItemHyperLinkEdit();
		this.headerPanel = new PanelControl();
		this.recordPanel = new PanelControl();
		this.recordLabel = new LabelControl();
		this.titleLabel = new LabelControl();
		this.buttonPanel = new PanelControl();
		this.closeButton = new SimpleButton();
		this.confirmButton = new SimpleButton();
		this.gridPanel = new PanelControl();
		this.gridControl = new GridControl();
		this.gridView = new GridView();
		this.nameColumn = new GridColumn();
		this.assignedColumn = new GridColumn();
		this.idColumn = new GridColumn();
		this.removeColumn = new GridColumn();
		this.removeLinkRepository = new RepositoryItemHyperLinkEdit();
		this.statusTextColumn = new GridColumn();
		this.keyColumn = new GridColumn();
		this.checkEditRepository = new RepositoryItemCheckEdit();
		this.checkedComboRepository = new RepositoryItemCheckedComboBoxEdit();
		this.checkedComboRepository2 = new RepositoryItemCheckedComboBoxEdit();
		this.radioGroupRepository = new RepositoryItemRadioGroup();
		this.linkRepository = new RepositoryItemHyperLinkEdit();
		((ISupportInitialize)this.assignLinkRepository).BeginInit();
		((ISupportInitialize)this.headerPanel).BeginInit();
		this.headerPanel.SuspendLayout();
		((ISupportInitialize)this.recordPanel).BeginInit();
		this.recordPanel.SuspendLayout();
		((ISupportInitialize)this.buttonPanel).BeginInit();
		this.buttonPanel.SuspendLayout();
		((ISupportInitialize)this.gridPanel).BeginInit();
		this.gridPanel.SuspendLayout();
		((ISupportInitialize)this.gridControl).BeginInit();
		((ISupportInitialize)this.gridView).BeginInit();
		((ISupportInitialize)this.removeLinkRepository).BeginInit();
		((ISupportInitialize)this.checkEditRepository).BeginInit();
		((ISupportInitialize)this.checkedComboRepository).BeginInit();
		((ISupportInitialize)this.checkedComboRepository2).BeginInit();
		((ISupportInitialize)this.radioGroupRepository).BeginInit();
		((ISupportInitialize)this.linkRepository).BeginInit();
		base.SuspendLayout();
		this.statusColumn.AppearanceCell.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.statusColumn.AppearanceCell.Options.UseFont = true;
		this.statusColumn.AppearanceHeader.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.statusColumn.AppearanceHeader.Options.UseFont = true;
		this.statusColumn.Caption = StringTable.Get(-4092049);
		this.statusColumn.FieldName = StringTable.Get(-4042581);
		this.statusColumn.Name = StringTable.Get(-4092068);
		this.statusColumn.OptionsColumn.AllowEdit = false;
		this.statusColumn.OptionsColumn.AllowMove = false;
		this.statusColumn.OptionsFilter.AllowAutoFilter = false;
		this.statusColumn.OptionsFilter.AllowFilter = false;
		this.assignColumn.AppearanceCell.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.assignColumn.AppearanceCell.Options.UseFont = true;
		this.assignColumn.AppearanceHeader.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.assignColumn.AppearanceHeader.Options.UseFont = true;
		this.assignColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.assignColumn.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
		this.assignColumn.Caption = StringTable.Get(-4092095);
		this.assignColumn.ColumnEdit = this.assignLinkRepository;
		this.assignColumn.Name = StringTable.Get(-4086126);
		this.assignColumn.OptionsColumn.AllowMove = false;
		this.assignColumn.OptionsColumn.ReadOnly = true;
		this.assignColumn.OptionsFilter.AllowAutoFilter = false;
		this.assignColumn.OptionsFilter.AllowFilter = false;
		this.assignColumn.Visible = true;
		this.assignColumn.VisibleIndex = 2;
		this.assignColumn.Width = 62;
		this.assignLinkRepository.AutoHeight = false;
		this.assignLinkRepository.Caption = StringTable.Get(-4091982);
		this.assignLinkRepository.Image = ImageResources.AssignImage();
		this.assignLinkRepository.ImageAlignment = global::DevExpress.Utils.HorzAlignment.Center;
		this.assignLinkRepository.Name = StringTable.Get(-4091989);
		this.assignLinkRepository.Click += this.OnAssignClick;
		this.headerPanel.Controls.Add(this.recordPanel);
		this.headerPanel.Controls.Add(this.titleLabel);
		this.headerPanel.Dock = DockStyle.Top;
		this.headerPanel.Location = new global::System.Drawing.Point(0, 0);
		this.headerPanel.Name = StringTable.Get(-3992987);
		this.headerPanel.Size = new global::System.Drawing.Size(534, 44);
		this.headerPanel.TabIndex = 0;
		this.recordPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.recordPanel.Controls.Add(this.recordLabel);
		this.recordPanel.Location = new global::System.Drawing.Point(204, 5);
		this.recordPanel.Name = StringTable.Get(-4100817);
		this.recordPanel.Size = new global::System.Drawing.Size(316, 32);
		this.recordPanel.TabIndex = 1;
		this.recordLabel.Appearance.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.recordLabel.Location = new global::System.Drawing.Point(6, 8);
		this.recordLabel.Name = StringTable.Get(-4092006);
		this.recordLabel.Size = new global::System.Drawing.Size(82, 14);
		this.recordLabel.TabIndex = 0;
		this.recordLabel.Text = StringTable.Get(-3981611);
		this.titleLabel.Appearance.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.titleLabel.Location = new global::System.Drawing.Point(6, 5);
		this.titleLabel.Name = StringTable.Get(-3981755);
		this.titleLabel.Size = new global::System.Drawing.Size(192, 28);
		this.titleLabel.TabIndex = 0;
		this.titleLabel.Text = StringTable.Get(-4092022);
		this.buttonPanel.Controls.Add(this.closeButton);
		this.buttonPanel.Controls.Add(this.confirmButton);
		this.buttonPanel.Dock = DockStyle.Bottom;
		this.buttonPanel.Location = new global::System.Drawing.Point(0, 224);
		this.buttonPanel.Name = StringTable.Get(-4031633);
		this.buttonPanel.Size = new global::System.Drawing.Size(534, 38);
		this.buttonPanel.TabIndex = 2;
		this.closeButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.closeButton.Appearance.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.closeButton.Appearance.Options.UseFont = true;
		this.closeButton.Image = ImageResources.CloseImage();
		this.closeButton.Location = new global::System.Drawing.Point(414, 4);
		this.closeButton.Name = StringTable.Get(-3990676);
		this.closeButton.Size = new global::System.Drawing.Size(108, 27);
		this.closeButton.TabIndex = 1;
		this.closeButton.Text = StringTable.Get(-3992887);
		this.closeButton.Click += this.OnCloseClick;
		this.confirmButton.Appearance.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.confirmButton.Appearance.Options.UseFont = true;
		this.confirmButton.Image = ImageResources.ConfirmImage();
		this.confirmButton.Location = new global::System.Drawing.Point(14, 4);
		this.confirmButton.Name = StringTable.Get(-4091955);
		this.confirmButton.Size = new global::System.Drawing.Size(108, 27);
		this.confirmButton.TabIndex = 0;
		this.confirmButton.Text = StringTable.Get(-3980692);
		this.confirmButton.Click += this.OnConfirmClick;
		this.gridPanel.Controls.Add(this.gridControl);
		this.gridPanel.Dock = DockStyle.Fill;
		this.gridPanel.Location = new global::System.Drawing.Point(0, 44);
		this.gridPanel.Name = StringTable.Get(-3993328);
		this.gridPanel.Size = new global::System.Drawing.Size(534, 180);
		this.gridPanel.TabIndex = 3;
		this.gridControl.Dock = DockStyle.Fill;
		this.gridControl.Location = new global::System.Drawing.Point(2, 2);
		this.gridControl.MainView = this.gridView;
		this.gridControl.Name = StringTable.Get(-4080504);
		this.gridControl.RepositoryItems.AddRange(new RepositoryItem[]
		{
			this.checkEditRepository,
			this.checkedComboRepository,
			this.checkedComboRepository2,
			this.radioGroupRepository,
			this.linkRepository,
			this.assignLinkRepository,
			this.removeLinkRepository
		});
		this.gridControl.Size = new global::System.Drawing.Size(530, 176);
		this.gridControl.TabIndex = 0;
		this.gridControl.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[]
		{
			this.gridView
		});
		this.gridControl.Click += this.OnGridClick;
		this.gridView.Columns.AddRange(new GridColumn[]
		{
			this.nameColumn,
			this.assignedColumn,
			this.assignColumn,
			this.idColumn,
			this.statusColumn,
			this.removeColumn,
			this.statusTextColumn,
			this.keyColumn
		});
		styleFormatCondition.Appearance.BackColor = global::System.Drawing.Color.FromArgb(255, 192, 192);
		styleFormatCondition.Appearance.Options.UseBackColor = true;
		styleFormatCondition.ApplyToRow = true;
		styleFormatCondition.Column = this.statusColumn;
		styleFormatCondition.Condition = FormatConditionEnum.Expression;
		styleFormatCondition.Expression = StringTable.Get(-4092366);
		this.gridView.FormatConditions.AddRange(new StyleFormatCondition[]
		{
			styleFormatCondition
		});
		this.gridView.GridControl = this.gridControl;
		this.gridView.Name = StringTable.Get(-4092382);
		this.gridView.OptionsView.ShowGroupPanel = false;
		this.gridView.PopupMenuShowing += this.OnPopupMenuShowing;
		this.nameColumn.AppearanceCell.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.nameColumn.AppearanceCell.Options.UseFont = true;
		this.nameColumn.AppearanceHeader.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.nameColumn.AppearanceHeader.Options.UseFont = true;
		this.nameColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.nameColumn.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
		this.nameColumn.Caption = StringTable.Get(-4100676);
		this.nameColumn.FieldName = StringTable.Get(-4042393);
		this.nameColumn.Name = StringTable.Get(-4100804);
		this.nameColumn.OptionsColumn.AllowEdit = false;
		this.nameColumn.OptionsColumn.AllowMove = false;
		this.nameColumn.OptionsFilter.AllowAutoFilter = false;
		this.nameColumn.OptionsFilter.AllowFilter = false;
		this.nameColumn.Visible = true;
		this.nameColumn.VisibleIndex = 0;
		this.nameColumn.Width = 141;
		this.assignedColumn.AppearanceCell.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.assignedColumn.AppearanceCell.Options.UseFont = true;
		this.assignedColumn.AppearanceHeader.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.assignedColumn.AppearanceHeader.Options.UseFont = true;
		this.assignedColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.assignedColumn.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
		this.assignedColumn.Caption = StringTable.Get(-4100719);
		this.assignedColumn.FieldName = StringTable.Get(-4042592);
		this.assignedColumn.Name = StringTable.Get(-4092387);
		this.assignedColumn.OptionsColumn.AllowEdit = false;
		this.assignedColumn.OptionsColumn.AllowMove = false;
		this.assignedColumn.OptionsFilter.AllowAutoFilter = false;
		this.assignedColumn.OptionsFilter.AllowFilter = false;
		this.assignedColumn.Visible = true;
		this.assignedColumn.VisibleIndex = 1;
		this.assignedColumn.Width = 93;
		this.idColumn.AppearanceCell.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.idColumn.AppearanceCell.Options.UseFont = true;
		this.idColumn.AppearanceHeader.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.idColumn.AppearanceHeader.Options.UseFont = true;
		this.idColumn.Caption = StringTable.Get(-4092414);
		this.idColumn.FieldName = StringTable.Get(-3951424);
		this.idColumn.Name = StringTable.Get(-4031716);
		this.idColumn.OptionsColumn.AllowEdit = false;
		this.idColumn.OptionsColumn.AllowMove = false;
		this.idColumn.OptionsFilter.AllowAutoFilter = false;
		this.idColumn.OptionsFilter.AllowFilter = false;
		this.removeColumn.AppearanceCell.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.removeColumn.AppearanceCell.Options.UseFont = true;
		this.removeColumn.AppearanceHeader.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.removeColumn.AppearanceHeader.Options.UseFont = true;
		this.removeColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.removeColumn.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
		this.removeColumn.Caption = StringTable.Get(-3997153);
		this.removeColumn.ColumnEdit = this.removeLinkRepository;
		this.removeColumn.Name = StringTable.Get(-4092289);
		this.removeColumn.OptionsColumn.AllowMove = false;
		this.removeColumn.OptionsColumn.ReadOnly = true;
		this.removeColumn.OptionsFilter.AllowAutoFilter = false;
		this.removeColumn.OptionsFilter.AllowFilter = false;
		this.removeColumn.Visible = true;
		this.removeColumn.VisibleIndex = 3;
		this.removeColumn.Width = 53;
		this.removeLinkRepository.AutoHeight = false;
		this.removeLinkRepository.Image = ImageResources.RemoveImage();
		this.removeLinkRepository.ImageAlignment = global::DevExpress.Utils.HorzAlignment.Center;
		this.removeLinkRepository.Name = StringTable.Get(-4092305);
		this.removeLinkRepository.Click += this.OnRemoveClick;
		this.statusTextColumn.Caption = StringTable.Get(-4042581);
		this.statusTextColumn.FieldName = StringTable.Get(-4042581);
		this.statusTextColumn.Name = StringTable.Get(-4092334);
		this.statusTextColumn.OptionsColumn.AllowEdit = false;
		this.statusTextColumn.OptionsColumn.AllowMove = false;
		this.statusTextColumn.OptionsFilter.AllowAutoFilter = false;
		this.statusTextColumn.OptionsFilter.AllowFilter = false;
		this.statusTextColumn.Width = 163;
		this.keyColumn.Caption = StringTable.Get(-4092337);
		this.keyColumn.FieldName = StringTable.Get(-4042562);
		this.keyColumn.Name = StringTable.Get(-4092232);
		this.keyColumn.OptionsColumn.AllowEdit = false;
		this.keyColumn.OptionsColumn.AllowMove = false;
		this.keyColumn.OptionsFilter.AllowAutoFilter = false;
		this.keyColumn.OptionsFilter.AllowFilter = false;
		this.checkEditRepository.AccessibleRole = AccessibleRole.CheckButton;
		this.checkEditRepository.AutoHeight = false;
		this.checkEditRepository.Name = StringTable.Get(-4092247);
		this.checkEditRepository.NullStyle = global::DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
		this.checkEditRepository.Click += this.OnCheckEditClick;
		this.checkedComboRepository.AutoHeight = false;
		this.checkedComboRepository.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.checkedComboRepository.Name = StringTable.Get(-4092251);
		this.checkedComboRepository2.AutoHeight = false;
		this.checkedComboRepository2.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.checkedComboRepository2.Name = StringTable.Get(-4092174);
		this.radioGroupRepository.Name = StringTable.Get(-4092213);
		this.linkRepository.AutoHeight = false;
		this.linkRepository.Caption = StringTable.Get(-4092095);
		this.linkRepository.Name = StringTable.Get(-4101125);
		this.linkRepository.Click += this.OnLinkClick;
		this.Appearance.Font = new global::System.Drawing.Font(StringTable.Get(-3981799), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
		this.Appearance.Options.UseFont = true;
		base.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 14f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new global::System.Drawing.Size(534, 262);
		base.Controls.Add(this.gridPanel);
		base.Controls.Add(this.buttonPanel);
		base.Controls.Add(this.headerPanel);
		base.Icon = ((global::System.Drawing.Icon)resources.GetObject(StringTable.Get(-3982061)));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		this.MinimumSize = new global::System.Drawing.Size(550, 300);
		base.Name = StringTable.Get(-4092629);
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = StringTable.Get(-4092641);
		base.Load += this.OnFormLoad;
		((ISupportInitialize)this.assignLinkRepository).EndInit();
		((ISupportInitialize)this.headerPanel).EndInit();
		this.headerPanel.ResumeLayout(false);
		this.headerPanel.PerformLayout();
		((ISupportInitialize)this.recordPanel).EndInit();
		this.recordPanel.ResumeLayout(false);
		this.recordPanel.PerformLayout();
		((ISupportInitialize)this.buttonPanel).EndInit();
		this.buttonPanel.ResumeLayout(false);
		((ISupportInitialize)this.gridPanel).EndInit();
		this.gridPanel.ResumeLayout(false);
		((ISupportInitialize)this.gridControl).EndInit();
		((ISupportInitialize)this.gridView).EndInit();
		((ISupportInitialize)this.removeLinkRepository).EndInit();
		((ISupportInitialize)this.checkEditRepository).EndInit();
		((ISupportInitialize)this.checkedComboRepository).EndInit();
		((ISupportInitialize)this.checkedComboRepository2).EndInit();
		((ISupportInitialize)this.radioGroupRepository).EndInit();
		((ISupportInitialize)this.linkRepository).EndInit();
		base.ResumeLayout(false);
	}

	private PostgresDatabase database;

	private QueryExecutor query;

	/// <summary>
	/// Filled by LoadRecord. AssignEntry writes recordKey and recordName onto entries, and recordId
	/// selects which rows the grid shows.
	/// </summary>
	private string recordName = string.Empty;

	private string recordKey = string.Empty;

	private string recordId = string.Empty;

	private string originalRecordName;

	private string originalRecordKey;

	/// <summary>
	/// Goes up in OnAssignClick for entries that were unassigned and down in OnRemoveClick for
	/// entries that were assigned.
	/// </summary>
	private int assignedCount = 0;

	public RecordEditorForm3 parentForm = null;

	public CardBrowserForm navigator = null;

	private PanelControl headerPanel;

	private PanelControl buttonPanel;

	private PanelControl gridPanel;

	private GridControl gridControl;

	private GridView gridView;

	private RepositoryItemCheckEdit checkEditRepository;

	private GridColumn nameColumn;

	private RepositoryItemCheckedComboBoxEdit checkedComboRepository;

	private RepositoryItemCheckedComboBoxEdit checkedComboRepository2;

	private RepositoryItemRadioGroup radioGroupRepository;

	private RepositoryItemHyperLinkEdit linkRepository;

	private GridColumn assignedColumn;

	private LabelControl titleLabel;

	private PanelControl recordPanel;

	private LabelControl recordLabel;

	private GridColumn assignColumn;

	private RepositoryItemHyperLinkEdit assignLinkRepository;

	private GridColumn idColumn;

	private GridColumn statusColumn;

	private GridColumn removeColumn;

	private RepositoryItemHyperLinkEdit removeLinkRepository;

	private global::System.ComponentModel.IContainer components = null;

	private SimpleButton closeButton;

	private SimpleButton confirmButton;

	private GridColumn statusTextColumn;

	private GridColumn keyColumn;
}
