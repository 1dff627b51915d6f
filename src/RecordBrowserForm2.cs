/*
 * Shows a filterable list of records read from the database in a grid, and lets the user open an
 * existing record, create a new one, or, in selection mode, pick one and return its id to the
 * caller. Every filter control and the Refresh button call ReloadGrid, which rebuilds a
 * parameterized query and rebinds the grid. The shown flag keeps filter events from querying until
 * the form has appeared. ApplyPermissions runs in the constructor and after each reload, so button
 * states set by the reload are then limited by the current user's permissions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed class RecordBrowserForm2 : XtraForm
{
	private PostgresDatabase database;

	private QueryExecutor query;

	private LookUpBinder lookUpBinder;

	/// <summary>
	/// Stays false until OnFormShown runs, so the filter handlers do nothing while OnFormLoad fills
	/// in the default dates.
	/// </summary>
	private bool shown = false;

	/// <summary>
	/// Starts at -1 and becomes 1 only in OnSelectClick; ShowSelectionDialog returns it.
	/// </summary>
	private int dialogResultCode = -1;

	private string selectedValue = string.Empty;

	private void OnFormShown(object sender, EventArgs e)
	{
		// Only the first Shown event loads the grid; later reloads come from the filter handlers
		// or Refresh.
		bool flag = shown;
		if (!flag)
		{
			ReloadGrid();
		}
		shown = true;
	}

	private Panel topPanel;

	private Panel bottomPanel;

	private GridControl grid;

	private GridView gridView;

	private GridColumn gridColumn1;

	private GridColumn amountColumn;

	private GridColumn hiddenColumn1;

	private GridColumn hiddenColumn2;

	private GridColumn gridColumn2;

	private GridColumn idColumn;

	private GridColumn gridColumn3;

	private GridColumn gridColumn4;

	private Label searchLabel;

	private Panel rightButtonsPanel;

	private SimpleButton closeButton;

	private SimpleButton openButton;

	private SimpleButton newButton;

	private DateEdit toDateEdit;

	private LabelControl fromLabel;

	private DateEdit fromDateEdit;

	private LookUpEdit lookUpEdit;

	private TextEdit searchTextEdit;

	private SimpleButton refreshButton;

	private GridColumn dateColumn;

	private GridColumn openLinkColumn;

	private RepositoryItemHyperLinkEdit openLinkRepositoryItem;

	private Label toLabel;

	private LabelControl lookUpLabel;

	private SimpleButton selectButton;

	private global::System.ComponentModel.IContainer components = null;

	public RecordBrowserForm2()
	{
		InitializeComponent();
		selectButton.Visible = false;
		database = SettingsStore.Current;
		lookUpBinder = new LookUpBinder(database);
		ApplyPermissions();
		shown = false;
	}

	public void SetSelectedValue(string value)
	{
		selectedValue = value;
	}

	public string GetSelectedValue()
	{
		string result = selectedValue;
		return result;
	}

	public void ReloadGrid()
	{
		// The search text and lookup value are each wrapped on both sides in the same table string
		// before being added as parameters. Both dates are cut to their Date part, so the to date
		// becomes midnight of its day.
		string text = string.Empty;
		query = new QueryExecutor(database);
		text = StringTable.bju(-4095182);
		text += StringTable.bju(-4095226);
		text += StringTable.bju(-4095066);
		text += StringTable.bju(-4095031);
		text += StringTable.bju(-4095471);
		text += StringTable.bju(-4095385);
		query.SetCommandText(text);
		QueryExecutor fromExecutor = query;
		string name = StringTable.bju(-3954101);
		DateTime dateTime = fromDateEdit.DateTime;
		fromExecutor.AddParameter(name, dateTime.Date);
		QueryExecutor toExecutor = query;
		string name2 = StringTable.bju(-3953990);
		dateTime = toDateEdit.DateTime;
		toExecutor.AddParameter(name2, dateTime.Date);
		query.AddParameter(StringTable.bju(-3955196), string.Concat(StringTable.bju(-4033972), searchTextEdit.EditValue, StringTable.bju(-4033972)));
		query.AddParameter(StringTable.bju(-4095309), string.Concat(StringTable.bju(-4033972), lookUpEdit.EditValue, StringTable.bju(-4033972)));
		DataTable dataTable = null;
		int num = query.FillTable(StringTable.bju(-3995302), ref dataTable);
		// The grid is rebound only when FillTable returns zero or less and a table came back.
		bool flag = num <= 0;
		if (!flag)
		{
		}
		else
		{
			flag = (dataTable == null);
			if (!flag)
			{
				int num2 = -1;
				// GetSelectedRows returns an empty array when nothing is selected, so indexing it
				// throws and row 0 is used instead. The same row handle is selected and focused
				// again after rebinding.
				try
				{
					num2 = gridView.GetSelectedRows()[0];
				}
				catch (Exception)
				{
					num2 = 0;
				}
				gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
				gridView.OptionsSelection.MultiSelect = true;
				grid.DataSource = dataTable;
				gridView.ClearSelection();
				gridView.SelectRow(num2);
				gridView.FocusedRowHandle = num2;
				UpdateOpenButtonState();
			}
		}
	}

	/// <summary>
	/// Open is enabled only for a non-empty table. ApplyPermissions then runs again, because this
	/// method can enable Open for a user who lacks that right.
	/// </summary>
	public void UpdateOpenButtonState()
	{
		DataTable dataTable = (DataTable)grid.DataSource;
		bool flag = dataTable == null;
		if (flag)
		{
			openButton.Enabled = false;
		}
		else
		{
			flag = (dataTable.Rows.Count == 0);
			if (flag)
			{
				openButton.Enabled = false;
			}
			else
			{
				openButton.Enabled = true;
			}
			ApplyPermissions();
		}
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		// The range runs from midnight on the 1st of the current month to one millisecond before
		// the 1st of the next month. For a 30-day month that is the 30th at 23:59:59.999. Setting
		// the editors fires their change events, but shown is still false, so no query runs here.
		DateTime dateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
		DateTime dateTime2 = dateTime.AddMonths(1).AddMilliseconds(-1.0);
		fromDateEdit.DateTime = dateTime;
		toDateEdit.DateTime = dateTime2;
		gridView.OptionsCustomization.AllowColumnMoving = false;
		lookUpBinder.LoadLookUpWithBlankRow(lookUpEdit);
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		Close();
	}

	private void OnNewClick(object sender, EventArgs e)
	{
		EntryForm2 form = new EntryForm2();
		// The new form is shown as an MDI child of the active form only when FocusOpenChild
		// returns false.
		bool flag = AppUtilities.FocusOpenChild(form, this);
		bool flag2 = flag;
		if (!flag2)
		{
			form.MdiParent = Form.ActiveForm;
			form.Show();
		}
	}

	private void OnOpenClick(object sender, EventArgs e)
	{
		// The query field is reused as last set by ReloadGrid or ApplyPermissions. Its command
		// text is replaced with one built from the id cell of the first selected row, which stays
		// empty if no row is selected.
		bool flag = database.GetConnection() == null;
		if (flag)
		{
			MessageBox.Show(StringTable.bju(-3992001), StringTable.bju(-4039260), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		else
		{
			string text = string.Empty;
			try
			{
				int num = gridView.GetSelectedRows()[0];
				text = gridView.GetRowCellValue(num, StringTable.bju(-4095316)).ToString();
			}
			catch (Exception)
			{
			}
			string text2 = string.Empty;
			DataTable dataTable = null;
			text2 = StringTable.bju(-4095341) + text + StringTable.bju(-3992239);
			query.SetCommandText(text2);
			int num2 = query.FillTable(StringTable.bju(-3995302), ref dataTable);
			flag = (num2 <= 0);
			if (!flag)
			{
			}
			else
			{
				flag = (dataTable == null);
				if (!flag)
				{
					flag = (dataTable.Rows.Count == 0);
					if (flag)
					{
						MessageBox.Show(StringTable.bju(-4084929), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						EntryForm2 entryForm = new EntryForm2(text);
						// The record form opens only when FocusOpenChild returns false. Otherwise
						// a message is shown instead of a second form.
						bool flag2 = AppUtilities.FocusOpenChild(entryForm, base.MdiParent);
						flag = !flag2;
						if (flag)
						{
							entryForm.MdiParent = base.MdiParent;
							entryForm.Show();
						}
						else
						{
							MessageBox.Show(DataHelpers.ConstantText18, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
			}
		}
	}

	private void OnRefreshClick(object sender, EventArgs e)
	{
		ReloadGrid();
	}

	private void ApplyPermissions()
	{
		string name = AppSettings.CurrentUser;
		string text = string.Empty;
		DataTable dataTable = null;
		query = new QueryExecutor(database);
		// Single quotes in the user name are doubled before it is joined into the command text, so
		// a'b becomes a''b.
		text = StringTable.bju(-3995361) + name.Replace("'", "''") + StringTable.bju(-3995284);
		query.SetCommandText(text);
		int num = query.FillTable(StringTable.bju(-3995302), ref dataTable);
		bool flag = num <= 0;
		if (!flag)
		{
		}
		else
		{
			flag = (dataTable == null || dataTable.Rows.Count == 0);
			if (!flag)
			{
				// A value from the first user row feeds a second query whose rows hold permission
				// flags.
				DataRow dataRow = dataTable.Rows[0];
				string text2 = AppUtilities.ToStringOrEmpty(dataRow[StringTable.bju(-3995312)]);
				text = StringTable.bju(-3995314) + text2 + StringTable.bju(-4095272);
				query.SetCommandText(text);
				int num2 = query.FillTable(StringTable.bju(-3995302), ref dataTable);
				flag = (num2 <= 0);
				if (!flag)
				{
				}
				else
				{
					flag = (dataTable == null);
					if (!flag)
					{
						// Rights are only ever removed here: any row with the first flag false
						// disables New, and any row with the second flag false disables Open and
						// hides the link column. Nothing here re-enables them.
						foreach (DataRow dataRow2 in dataTable.Rows)
						{
							bool flag2 = false;
							bool flag3 = false;
							flag2 = AppUtilities.ToBoolOrFalse(dataRow2[StringTable.bju(-3995438)]);
							flag3 = AppUtilities.ToBoolOrFalse(dataRow2[StringTable.bju(-3995447)]);
							AppUtilities.ToBoolOrFalse(dataRow2[StringTable.bju(-3995452)]);
							AppUtilities.ToBoolOrFalse(dataRow2[StringTable.bju(-3991760)]);
							flag = flag2;
							if (!flag)
							{
								newButton.Enabled = false;
							}
							flag = flag3;
							if (!flag)
							{
								openButton.Enabled = false;
								openLinkColumn.Visible = false;
							}
						}
					}
				}
			}
		}
	}

	private void OnSearchTextChanged(object sender, EventArgs e)
	{
		bool flag = !shown;
		if (!flag)
		{
			ReloadGrid();
		}
	}

	private void OnLookUpChanged(object sender, EventArgs e)
	{
		bool flag = !shown;
		if (!flag)
		{
			ReloadGrid();
		}
	}

	private void OnFromDateChanged(object sender, EventArgs e)
	{
		bool flag = !shown;
		if (!flag)
		{
			ReloadGrid();
		}
	}

	private void OnToDateChanged(object sender, EventArgs e)
	{
		bool flag = !shown;
		if (!flag)
		{
			ReloadGrid();
		}
	}

	private void OnOpenLinkClick(object sender, EventArgs e)
	{
		// In selection mode the row's link picks that row; otherwise it opens the record.
		bool visible = selectButton.Visible;
		if (visible)
		{
			OnSelectClick(null, null);
		}
		else
		{
			OnOpenClick(sender, e);
		}
	}

	private void OnGridPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
	{
		// Blocks every grid context menu.
		e.Allow = false;
	}

	/// <summary>
	/// Hides Open, Refresh and New, shows Select, then blocks in ShowDialog. It returns 1 if a row
	/// was picked and -1 if the dialog was closed without one.
	/// </summary>
	public int ShowSelectionDialog()
	{
		selectButton.Visible = true;
		openButton.Visible = false;
		refreshButton.Visible = false;
		newButton.Visible = false;
		ShowDialog();
		int result = dialogResultCode;
		return result;
	}

	private void OnSelectClick(object sender, EventArgs e)
	{
		int num = -1;
		string text = string.Empty;
		try
		{
			// If no row is selected, or the id cell is null, a message is shown and the dialog
			// stays open with its result unchanged.
			num = gridView.GetSelectedRows()[0];
			text = gridView.GetRowCellValue(num, StringTable.bju(-4095316)).ToString();
		}
		catch (Exception)
		{
			MessageBox.Show(StringTable.bju(-4034279), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		dialogResultCode = 1;
		selectedValue = text;
		Close();
	}

	private void OnGridClick(object sender, EventArgs e)
	{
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
	/// Column VisibleIndex values put the link column first and the id column second. The two
	/// hidden columns never set Visible, so they stay out of view. The amount column shows a sum
	/// summary using the same format string as its cells.
	/// </summary>
	private void InitializeComponent()
	{
		global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(RecordBrowserForm2));
		this.topPanel = new Panel();
		this.lookUpLabel = new LabelControl();
		this.toLabel = new Label();
		this.toDateEdit = new DateEdit();
		this.fromLabel = new LabelControl();
		this.searchTextEdit = new TextEdit();
		this.fromDateEdit = new DateEdit();
		this.lookUpEdit = new LookUpEdit();
		this.searchLabel = new Label();
		this.bottomPanel = new Panel();
		this.openButton = new SimpleButton();
		this.refreshButton = new SimpleButton();
		this.newButton = new SimpleButton();
		this.rightButtonsPanel = new Panel();
		this.selectButton = new SimpleButton();
		this.closeButton = new SimpleButton();
		this.grid = new GridControl();
		this.gridView = new GridView();
		this.gridColumn1 = new GridColumn();
		this.amountColumn = new GridColumn();
		this.hiddenColumn1 = new GridColumn();
		this.hiddenColumn2 = new GridColumn();
		this.gridColumn2 = new GridColumn();
		this.idColumn = new GridColumn();
		this.gridColumn3 = new GridColumn();
		this.gridColumn4 = new GridColumn();
		this.dateColumn = new GridColumn();
		this.openLinkColumn = new GridColumn();
		this.openLinkRepositoryItem = new RepositoryItemHyperLinkEdit();
		this.topPanel.SuspendLayout();
		((ISupportInitialize)this.toDateEdit.Properties.VistaTimeProperties).BeginInit();
		((ISupportInitialize)this.toDateEdit.Properties).BeginInit();
		((ISupportInitialize)this.searchTextEdit.Properties).BeginInit();
		((ISupportInitialize)this.fromDateEdit.Properties.VistaTimeProperties).BeginInit();
		((ISupportInitialize)this.fromDateEdit.Properties).BeginInit();
		((ISupportInitialize)this.lookUpEdit.Properties).BeginInit();
		this.bottomPanel.SuspendLayout();
		this.rightButtonsPanel.SuspendLayout();
		((ISupportInitialize)this.grid).BeginInit();
		((ISupportInitialize)this.gridView).BeginInit();
		((ISupportInitialize)this.openLinkRepositoryItem).BeginInit();
		base.SuspendLayout();
		this.topPanel.Controls.Add(this.lookUpLabel);
		this.topPanel.Controls.Add(this.toLabel);
		this.topPanel.Controls.Add(this.toDateEdit);
		this.topPanel.Controls.Add(this.fromLabel);
		this.topPanel.Controls.Add(this.searchTextEdit);
		this.topPanel.Controls.Add(this.fromDateEdit);
		this.topPanel.Controls.Add(this.lookUpEdit);
		this.topPanel.Controls.Add(this.searchLabel);
		this.topPanel.Dock = DockStyle.Top;
		this.topPanel.Location = new Point(0, 0);
		this.topPanel.Name = StringTable.bju(-4058915);
		this.topPanel.Size = new Size(796, 75);
		this.topPanel.TabIndex = 0;
		this.lookUpLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lookUpLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lookUpLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.lookUpLabel.Location = new Point(9, 42);
		this.lookUpLabel.Name = StringTable.bju(-3981755);
		this.lookUpLabel.Size = new Size(83, 14);
		this.lookUpLabel.TabIndex = 6;
		this.lookUpLabel.Text = StringTable.bju(-3949492);
		this.toLabel.AutoSize = true;
		this.toLabel.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.toLabel.Location = new Point(228, 15);
		this.toLabel.Name = StringTable.bju(-4048462);
		this.toLabel.Size = new Size(24, 14);
		this.toLabel.TabIndex = 2;
		this.toLabel.Text = StringTable.bju(-3950842);
		this.toDateEdit.EditValue = null;
		this.toDateEdit.Location = new Point(258, 12);
		this.toDateEdit.Name = StringTable.bju(-4086534);
		this.toDateEdit.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.toDateEdit.Properties.Appearance.Options.UseFont = true;
		this.toDateEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.toDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.toDateEdit.Size = new Size(119, 21);
		this.toDateEdit.TabIndex = 3;
		this.toDateEdit.EditValueChanged += this.OnToDateChanged;
		this.fromLabel.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.fromLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.fromLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.fromLabel.Location = new Point(9, 15);
		this.fromLabel.Name = StringTable.bju(-3993829);
		this.fromLabel.Size = new Size(83, 14);
		this.fromLabel.TabIndex = 0;
		this.fromLabel.Text = StringTable.bju(-3999317);
		this.searchTextEdit.EditValue = string.Empty;
		this.searchTextEdit.Location = new Point(461, 12);
		this.searchTextEdit.Name = StringTable.bju(-3990509);
		this.searchTextEdit.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.searchTextEdit.Properties.Appearance.Options.UseFont = true;
		this.searchTextEdit.Size = new Size(139, 21);
		this.searchTextEdit.TabIndex = 5;
		this.searchTextEdit.EditValueChanged += this.OnSearchTextChanged;
		this.fromDateEdit.EditValue = null;
		this.fromDateEdit.Location = new Point(98, 12);
		this.fromDateEdit.Name = StringTable.bju(-4086540);
		this.fromDateEdit.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.fromDateEdit.Properties.Appearance.Options.UseFont = true;
		this.fromDateEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.fromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.fromDateEdit.Size = new Size(119, 21);
		this.fromDateEdit.TabIndex = 1;
		this.fromDateEdit.EditValueChanged += this.OnFromDateChanged;
		this.lookUpEdit.Location = new Point(98, 39);
		this.lookUpEdit.Name = StringTable.bju(-4085762);
		this.lookUpEdit.Properties.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lookUpEdit.Properties.Appearance.Options.UseFont = true;
		this.lookUpEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.lookUpEdit.Properties.NullText = string.Empty;
		this.lookUpEdit.Size = new Size(119, 21);
		this.lookUpEdit.TabIndex = 7;
		this.lookUpEdit.EditValueChanged += this.OnLookUpChanged;
		this.searchLabel.AutoSize = true;
		this.searchLabel.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.searchLabel.Location = new Point(387, 15);
		this.searchLabel.Name = StringTable.bju(-4062159);
		this.searchLabel.Size = new Size(68, 14);
		this.searchLabel.TabIndex = 4;
		this.searchLabel.Text = StringTable.bju(-4095633);
		this.bottomPanel.Controls.Add(this.openButton);
		this.bottomPanel.Controls.Add(this.refreshButton);
		this.bottomPanel.Controls.Add(this.newButton);
		this.bottomPanel.Controls.Add(this.rightButtonsPanel);
		this.bottomPanel.Dock = DockStyle.Bottom;
		this.bottomPanel.Location = new Point(0, 416);
		this.bottomPanel.Name = StringTable.bju(-4048530);
		this.bottomPanel.Size = new Size(796, 41);
		this.bottomPanel.TabIndex = 2;
		this.openButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.openButton.Appearance.Options.UseFont = true;
		this.openButton.Image = ImageResources.vt();
		this.openButton.Location = new Point(128, 6);
		this.openButton.Name = StringTable.bju(-4034345);
		this.openButton.Size = new Size(108, 27);
		this.openButton.TabIndex = 1;
		this.openButton.Text = StringTable.bju(-4084898);
		this.openButton.Click += this.OnOpenClick;
		this.refreshButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.refreshButton.Appearance.Options.UseFont = true;
		this.refreshButton.Image = ImageResources.zn();
		this.refreshButton.Location = new Point(244, 6);
		this.refreshButton.Name = StringTable.bju(-3968405);
		this.refreshButton.Size = new Size(108, 27);
		this.refreshButton.TabIndex = 2;
		this.refreshButton.Text = StringTable.bju(-4084918);
		this.refreshButton.Click += this.OnRefreshClick;
		this.newButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.newButton.Appearance.Options.UseFont = true;
		this.newButton.Image = ImageResources.aav();
		this.newButton.Location = new Point(12, 6);
		this.newButton.Name = StringTable.bju(-3968464);
		this.newButton.Size = new Size(108, 27);
		this.newButton.TabIndex = 0;
		this.newButton.Text = StringTable.bju(-3992851);
		this.newButton.Click += this.OnNewClick;
		this.rightButtonsPanel.Controls.Add(this.selectButton);
		this.rightButtonsPanel.Controls.Add(this.closeButton);
		this.rightButtonsPanel.Dock = DockStyle.Right;
		this.rightButtonsPanel.Location = new Point(565, 0);
		this.rightButtonsPanel.Name = StringTable.bju(-4045117);
		this.rightButtonsPanel.Size = new Size(231, 41);
		this.rightButtonsPanel.TabIndex = 3;
		this.selectButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.selectButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.selectButton.Appearance.Options.UseFont = true;
		this.selectButton.Image = (Image)componentResourceManager.GetObject(StringTable.bju(-4034426));
		this.selectButton.Location = new Point(6, 6);
		this.selectButton.Name = StringTable.bju(-4034325);
		this.selectButton.Size = new Size(108, 27);
		this.selectButton.TabIndex = 10;
		this.selectButton.Text = StringTable.bju(-4034342);
		this.selectButton.Visible = false;
		this.selectButton.Click += this.OnSelectClick;
		this.closeButton.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.closeButton.Appearance.Options.UseFont = true;
		this.closeButton.Image = ImageResources.wu();
		this.closeButton.Location = new Point(120, 6);
		this.closeButton.Name = StringTable.bju(-4033749);
		this.closeButton.Size = new Size(108, 27);
		this.closeButton.TabIndex = 0;
		this.closeButton.Text = StringTable.bju(-3992887);
		this.closeButton.Click += this.OnCloseClick;
		this.grid.Dock = DockStyle.Fill;
		this.grid.Location = new Point(0, 75);
		this.grid.MainView = this.gridView;
		this.grid.Name = StringTable.bju(-4045487);
		this.grid.RepositoryItems.AddRange(new RepositoryItem[]
		{
			this.openLinkRepositoryItem
		});
		this.grid.Size = new Size(796, 341);
		this.grid.TabIndex = 1;
		this.grid.ViewCollection.AddRange(new BaseView[]
		{
			this.gridView
		});
		this.grid.Click += this.OnGridClick;
		this.gridView.Columns.AddRange(new GridColumn[]
		{
			this.gridColumn1,
			this.amountColumn,
			this.hiddenColumn1,
			this.hiddenColumn2,
			this.gridColumn2,
			this.idColumn,
			this.gridColumn3,
			this.gridColumn4,
			this.dateColumn,
			this.openLinkColumn
		});
		this.gridView.GridControl = this.grid;
		this.gridView.Name = StringTable.bju(-3992408);
		this.gridView.OptionsView.ShowGroupPanel = false;
		this.gridView.OptionsView.ShowIndicator = false;
		this.gridView.PopupMenuShowing += this.OnGridPopupMenuShowing;
		this.gridColumn1.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumn1.AppearanceHeader.Options.UseFont = true;
		this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
		this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.gridColumn1.Caption = StringTable.bju(-3993053);
		this.gridColumn1.FieldName = StringTable.bju(-3993072);
		this.gridColumn1.Name = StringTable.bju(-3993072);
		this.gridColumn1.OptionsColumn.ReadOnly = true;
		this.gridColumn1.Visible = true;
		this.gridColumn1.VisibleIndex = 7;
		this.gridColumn1.Width = 274;
		this.amountColumn.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.amountColumn.AppearanceHeader.Options.UseFont = true;
		this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.amountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.amountColumn.Caption = StringTable.bju(-3968619);
		this.amountColumn.DisplayFormat.FormatString = StringTable.bju(-4096618);
		this.amountColumn.DisplayFormat.FormatType = FormatType.Custom;
		this.amountColumn.FieldName = StringTable.bju(-3964124);
		this.amountColumn.Name = StringTable.bju(-3964124);
		this.amountColumn.OptionsColumn.ReadOnly = true;
		this.amountColumn.SummaryItem.DisplayFormat = StringTable.bju(-4096618);
		this.amountColumn.SummaryItem.SummaryType = SummaryItemType.Sum;
		this.amountColumn.Visible = true;
		this.amountColumn.VisibleIndex = 5;
		this.amountColumn.Width = 117;
		this.hiddenColumn1.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.hiddenColumn1.AppearanceHeader.Options.UseFont = true;
		this.hiddenColumn1.Caption = StringTable.bju(-4039019);
		this.hiddenColumn1.FieldName = StringTable.bju(-4039034);
		this.hiddenColumn1.Name = StringTable.bju(-4039034);
		this.hiddenColumn1.OptionsColumn.ReadOnly = true;
		this.hiddenColumn2.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.hiddenColumn2.AppearanceHeader.Options.UseFont = true;
		this.hiddenColumn2.Caption = StringTable.bju(-3992536);
		this.hiddenColumn2.FieldName = StringTable.bju(-3992536);
		this.hiddenColumn2.Name = StringTable.bju(-3992536);
		this.hiddenColumn2.OptionsColumn.ReadOnly = true;
		this.gridColumn2.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumn2.AppearanceHeader.Options.UseFont = true;
		this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
		this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.gridColumn2.Caption = StringTable.bju(-4095651);
		this.gridColumn2.FieldName = StringTable.bju(-4095665);
		this.gridColumn2.Name = StringTable.bju(-4095665);
		this.gridColumn2.OptionsColumn.ReadOnly = true;
		this.gridColumn2.Visible = true;
		this.gridColumn2.VisibleIndex = 3;
		this.gridColumn2.Width = 105;
		this.idColumn.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.idColumn.AppearanceHeader.Options.UseFont = true;
		this.idColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.idColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.idColumn.Caption = StringTable.bju(-3989736);
		this.idColumn.FieldName = StringTable.bju(-4095316);
		this.idColumn.Name = StringTable.bju(-4095316);
		this.idColumn.OptionsColumn.AllowEdit = false;
		this.idColumn.OptionsColumn.ReadOnly = true;
		this.idColumn.Visible = true;
		this.idColumn.VisibleIndex = 1;
		this.idColumn.Width = 108;
		this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
		this.gridColumn3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
		this.gridColumn3.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumn3.AppearanceHeader.Options.UseFont = true;
		this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
		this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.gridColumn3.Caption = StringTable.bju(-3992380);
		this.gridColumn3.FieldName = StringTable.bju(-3992807);
		this.gridColumn3.Name = StringTable.bju(-3992807);
		this.gridColumn3.OptionsColumn.AllowEdit = false;
		this.gridColumn3.OptionsColumn.ReadOnly = true;
		this.gridColumn3.Visible = true;
		this.gridColumn3.VisibleIndex = 2;
		this.gridColumn3.Width = 157;
		this.gridColumn4.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridColumn4.AppearanceHeader.Options.UseFont = true;
		this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
		this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.gridColumn4.Caption = StringTable.bju(-3951737);
		this.gridColumn4.FieldName = StringTable.bju(-4041633);
		this.gridColumn4.Name = StringTable.bju(-4041633);
		this.gridColumn4.OptionsColumn.ReadOnly = true;
		this.gridColumn4.Visible = true;
		this.gridColumn4.VisibleIndex = 4;
		this.gridColumn4.Width = 208;
		this.dateColumn.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.dateColumn.AppearanceHeader.Options.UseFont = true;
		this.dateColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.dateColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.dateColumn.Caption = StringTable.bju(-4119797);
		this.dateColumn.DisplayFormat.FormatString = StringTable.bju(-4042990);
		this.dateColumn.DisplayFormat.FormatType = FormatType.Numeric;
		this.dateColumn.FieldName = StringTable.bju(-4095554);
		this.dateColumn.Name = StringTable.bju(-4095554);
		this.dateColumn.OptionsColumn.ReadOnly = true;
		this.dateColumn.Visible = true;
		this.dateColumn.VisibleIndex = 6;
		this.dateColumn.Width = 88;
		this.openLinkColumn.AppearanceHeader.Font = new Font(StringTable.bju(-3981799), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.openLinkColumn.AppearanceHeader.Options.UseFont = true;
		this.openLinkColumn.ColumnEdit = this.openLinkRepositoryItem;
		this.openLinkColumn.Name = StringTable.bju(-3979035);
		this.openLinkColumn.Visible = true;
		this.openLinkColumn.VisibleIndex = 0;
		this.openLinkColumn.Width = 37;
		this.openLinkRepositoryItem.AutoHeight = false;
		this.openLinkRepositoryItem.Image = ImageResources.vt();
		this.openLinkRepositoryItem.ImageAlignment = HorzAlignment.Center;
		this.openLinkRepositoryItem.Name = StringTable.bju(-4095576);
		this.openLinkRepositoryItem.Click += this.OnOpenLinkClick;
		base.Appearance.Font = new Font(StringTable.bju(-3981799), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		base.Appearance.Options.UseFont = true;
		base.AutoScaleDimensions = new SizeF(7f, 14f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(796, 457);
		base.Controls.Add(this.grid);
		base.Controls.Add(this.bottomPanel);
		base.Controls.Add(this.topPanel);
		base.Icon = (Icon)componentResourceManager.GetObject(StringTable.bju(-3982061));
		base.Name = StringTable.bju(-4095579);
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.bju(-4095614);
		base.Load += this.OnFormLoad;
		base.Shown += this.OnFormShown;
		this.topPanel.ResumeLayout(false);
		this.topPanel.PerformLayout();
		((ISupportInitialize)this.toDateEdit.Properties.VistaTimeProperties).EndInit();
		((ISupportInitialize)this.toDateEdit.Properties).EndInit();
		((ISupportInitialize)this.searchTextEdit.Properties).EndInit();
		((ISupportInitialize)this.fromDateEdit.Properties.VistaTimeProperties).EndInit();
		((ISupportInitialize)this.fromDateEdit.Properties).EndInit();
		((ISupportInitialize)this.lookUpEdit.Properties).EndInit();
		this.bottomPanel.ResumeLayout(false);
		this.rightButtonsPanel.ResumeLayout(false);
		((ISupportInitialize)this.grid).EndInit();
		((ISupportInitialize)this.gridView).EndInit();
		((ISupportInitialize)this.openLinkRepositoryItem).EndInit();
		base.ResumeLayout(false);
	}
}
