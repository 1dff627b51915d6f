/*
 * Handles keyboard shortcuts, grid row validation and close-time prompts for a DevExpress form
 * that edits line items in a grid. OnKeyDown and every Handle*Key handler forward to
 * HandleFunctionKey, which dispatches on the key code and, for most keys, first checks whether a
 * button is Enabled, so button state also decides whether a shortcut works. ValidateGridRow
 * compares the edited row's code and price against a record it queries, then writes a recomputed
 * total back into the grid, using the Offset, quantity, unitPrice and ReceivedQty fields as
 * scratch values. OnFormClosing uses editMode to decide whether closing saves, stays open, returns
 * to view mode or notifies the main form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class DateDifferenceForm : XtraForm
{
	/// <summary>
	/// Row validation runs in two stages, each with its own try block. The first stage rejects and
	/// deletes a row with no code. The second stage looks up the code, and when the stored price
	/// differs from the grid price it may ask the user whether to apply it. Any exception in either
	/// stage is swallowed, so a failed lookup or conversion leaves the row unchanged without a
	/// message.
	/// </summary>
	private void ValidateGridRow(Object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
	{
		String code = String.Empty;
		// Stays -1 only until the selected handle is read; both stages read from the first
		// selected row.
		Int32 rowHandle = -1;
		
		try
		{
			// GetSelectedRows()[0] throws when no row is selected, which skips the whole check
			// through the empty catch.
			rowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetSelectedRows()[0];
			// A DBNull cell converts to an empty string, but a null cell makes ToString throw and
			// skips the check.
			String quantityText = ((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(rowHandle, StringTable.Get(-3992385)).ToString();
			String receivedText = ((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(rowHandle, StringTable.Get(-4039034)).ToString();
			String codeText = ((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(rowHandle, StringTable.Get(-3951424)).ToString();
			// The row passes when the code text is non-empty, or when quantityText is null and
			// receivedText is empty.
			Boolean isValid = quantityText == null && !(receivedText != String.Empty) || !(codeText == String.Empty);
			
			if (!isValid)
			{
				// A failed row is removed from the grid rather than left for the user to correct,
				// and focus goes back to the grid.
				MessageBox.Show(StringTable.Get(-4108599), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).DeleteSelectedRows();
				((Control)itemGrid).Focus();
				return;
			}
		}
		catch (Exception)
		{
		}
		
		// This stage also runs when the first stage threw, because that catch does not return.
		try
		{
			rowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetSelectedRows()[0];
			code = ((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(rowHandle, StringTable.Get(-3951424)).ToString();
			String price = ((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(rowHandle, StringTable.Get(-4045340)).ToString();
			String received = ((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(rowHandle, StringTable.Get(-4039034)).ToString();
			String quantityText = ((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(rowHandle, StringTable.Get(-3992385)).ToString();
			// The code is the only value taken from user input, and it goes into the query through
			// EscapeSqlLiteral.
			String query = StringTable.Get(-4108666) + EscapeSqlLiteral(code) + StringTable.Get(-3992239);
			dataAccess.SetCommandText(query);
			DataTable table = null;
			Int32 result = dataAccess.FillTable(StringTable.Get(-3995302), ref table);
			
			// A positive result from FillTable ends validation here, before the table is read.
			if (result > 0)
			{
				return;
			}
			
			// If the table has no rows, Rows[0] throws and the outer catch ends the handler
			// silently.
			DataRow row = table.Rows[0];
			String storedPrice = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-4045340)]);
			String storedCode = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3951424)]);
			
			// Prices are compared as text, so "10" and "10.00" count as different prices and lead
			// to the prompt.
			if (code == storedCode && price != storedPrice)
			{
				// The prompt appears only when the received and quantity cells hold these two
				// exact texts; otherwise the rows of the grid's data table are checked.
				if (received == StringTable.Get(-3983504) && quantityText == StringTable.Get(-3991041))
				{
					DialogResult answer = MessageBox.Show(StringTable.Get(-4106333), StringTable.Get(-4039260), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					
					if (answer == DialogResult.Yes)
					{
						try
						{
							// The values read earlier came from the selected row, but from here on
							// reads and writes use e.RowHandle, the row being validated.
							Offset = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
							((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-4108393), Offset);
							quantity = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-3992385)));
							unitPrice = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
							ReceivedQty = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4039034)));
							// Total is (unitPrice - ReceivedQty) * quantity; for example, a price
							// of 10, ReceivedQty 2 and quantity 3 give (10 - 2) * 3 = 24.
							Double total = (unitPrice - ReceivedQty) * quantity;
							((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-3964124), total);
						}
						catch (Exception)
						{
						}
					}
					else if (answer == DialogResult.No)
					{
						((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-4108393), 0);
						// Answering No sets the offset column to 0 but still recomputes the total
						// with the same formula.
						quantity = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-3992385)));
						unitPrice = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
						ReceivedQty = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4039034)));
						
						Double total = (unitPrice - ReceivedQty) * quantity;
						((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-3964124), total);
					}
				}
				else
				{
					// The grid source must be a DataTable; any other type throws here, and the
					// exception is swallowed.
					DataTable items = (DataTable)itemGrid.DataSource;
					
					foreach (DataRow dataRow in items.Rows)
					{
						String itemPrice = AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-4045340)]);
						String itemCode = AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-3951424)]);
						
						// When the table holds exactly one row, the branch below decides and ends
						// validation for that row.
						if (items.Rows.Count == 1)
						{
							// The single row matches only when both its code and its price text
							// equal the edited row's values.
							if (code == itemCode && price == itemPrice)
							{
								Offset = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
								((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-4108393), Offset);
								quantity = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-3992385)));
								unitPrice = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
								ReceivedQty = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4039034)));
								Double rowTotal = (unitPrice - ReceivedQty) * quantity;
								((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-3964124), rowTotal);
								
								// Returns when exactly one of two facts holds: the focused column
								// handle is not 4, or the focused column's edit name equals the
								// price key. The price prompt below runs only when neither or both
								// hold.
								if (!((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).FocusedColumn.ColumnHandle.Equals(4) != ((DevExpress.XtraGrid.Views.Base.ColumnView)this.MainView).FocusedColumn.ColumnEditName.Equals(StringTable.Get(-4045340)))
								{
									return;
								}
								
								// Asks the same question as the first prompt, after the row's
								// total has already been written once.
								if (code == storedCode && price != storedPrice)
								{
									DialogResult answer = MessageBox.Show(StringTable.Get(-4106333), StringTable.Get(-4039260), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
									
									if (answer == DialogResult.Yes)
									{
										try
										{
											Offset = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
											((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-4108393), Offset);
											quantity = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-3992385)));
											unitPrice = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
											ReceivedQty = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4039034)));
											Double total = (unitPrice - ReceivedQty) * quantity;
											((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-3964124), total);
										}
										catch (Exception)
										{
										}
									}
									
									if (answer == DialogResult.No)
									{
										((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-4108393), 0);
										quantity = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-3992385)));
										unitPrice = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
										ReceivedQty = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4039034)));
										Double total = (unitPrice - ReceivedQty) * quantity;
										((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-3964124), total);
									}
								}
							}
							else
							{
								// A single row that differs in code or price ends validation
								// without any change.
								return;
							}
						}
						else if (code == itemCode && price == itemPrice)
						{
							// With several rows, each row that matches code and price rewrites the
							// total, and the loop goes on to the next row.
							try
							{
								Offset = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
								((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-4108393), Offset);
								quantity = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-3992385)));
								unitPrice = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
								ReceivedQty = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4039034)));
								Double total = (unitPrice - ReceivedQty) * quantity;
								((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-3964124), total);
							}
							catch (Exception)
							{
							}
						}
						else
						{
							// A row that does not match gets the same focused-column test before
							// the price prompt.
							if (!((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).FocusedColumn.ColumnHandle.Equals(4) != ((DevExpress.XtraGrid.Views.Base.ColumnView)this.MainView).FocusedColumn.ColumnEditName.Equals(StringTable.Get(-4045340)))
							{
								return;
							}
							
							if (code == storedCode && price != storedPrice)
							{
								DialogResult answer = MessageBox.Show(StringTable.Get(-4106333), StringTable.Get(-4039260), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
								
								if (answer == DialogResult.Yes)
								{
									try
									{
										Offset = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
										((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-4108393), Offset);
										quantity = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-3992385)));
										unitPrice = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
										ReceivedQty = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4039034)));
										Double total = (unitPrice - ReceivedQty) * quantity;
										((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-3964124), total);
										// Returning after Yes stops the loop at the first row that
										// does not match. If a conversion throws, the catch lets
										// the loop go on to later rows.
										return;
									}
									catch (Exception)
									{
									}
								}
								
								if (answer == DialogResult.No)
								{
									((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-4108393), 0);
									quantity = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-3992385)));
									unitPrice = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4045340)));
									ReceivedQty = Convert.ToDouble(((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).GetRowCellValue(e.RowHandle, StringTable.Get(-4039034)));
									Double total = (unitPrice - ReceivedQty) * quantity;
									((DevExpress.XtraGrid.Views.Base.ColumnView)MainView).SetRowCellValue(e.RowHandle, StringTable.Get(-3964124), total);
									// Returning after No also stops the loop, so at most one
									// prompt appears per validation on this path.
									return;
								}
							}
						}
					}
				}
			}
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Sends an empty notice to the main form when loading completes.
	/// </summary>
	private void OnLoadCompleted(Object sender, EventArgs e)
	{
		AppUtilities.NotifyMainForm(String.Empty);
	}

	/// <summary>
	/// Sends the same empty notice when the form has closed.
	/// </summary>
	private void OnFormClosed(Object sender, FormClosedEventArgs e)
	{
		AppUtilities.NotifyMainForm(String.Empty);
	}

	/// <summary>
	/// Sends a fixed text from the string table to the main form.
	/// </summary>
	private void OnInfoRequested(Object sender, EventArgs e)
	{
		AppUtilities.NotifyMainForm(StringTable.Get(-4108737));
	}

	/// <summary>
	/// Recomputes the form totals through RecalculateTotals2 when the editor is reset.
	/// </summary>
	private void OnResetEditor(Object sender, EventArgs e)
	{
		this.RecalculateTotals2();
	}

	/// <summary>
	/// The key arguments are passed twice; HandleFunctionKey reads only the first copy.
	/// </summary>
	private void OnKeyDown(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}
	
	/// <summary>
	/// Maps function keys to form commands. Most branches act only when a related button is
	/// Enabled, so a shortcut is ignored in the states where its button is disabled. Delete and any
	/// unmapped key do nothing.
	/// </summary>
	private void HandleFunctionKey(KeyEventArgs keyArgs, Object sender, KeyEventArgs e)
	{
		if (keyArgs.KeyCode == Keys.F9)
		{
			if (this.cancelButton2.Enabled)
			{
				this.cancelButton2.Focus();
				// The button text is checked after ToggleCancelButton, so the branch taken follows
				// the state it switched to.
				this.ToggleCancelButton();
				
				// Puts the form into New mode: clears inputs, unlocks fields, rebuilds the item
				// table, and disables cancelButton and RefreshButton until there is a saved
				// record.
				if (this.cancelButton2.Text == StringTable.Get(-3997153))
				{
					this.lookupService.PopulateRepositoryColumnsAltTwo(this.CategoryRepository, StringTable.Get(-3998054));
					this.EnableGridControls();
					this.cancelButton2.Enabled = true;
					this.editButton.ImageIndex = 2;
					this.editButton.Text = StringTable.Get(-3989575);
					this.editButton.Enabled = true;
					this.ClearInputs();
					this.UnlockEditFields();
					this.BuildItemTable();
					this.statusCombo.EditValue = null;
					this.editMode = AppUtilities.FormMode.New;
					this.cancelButton.Enabled = false;
					this.RefreshButton.Enabled = false;
					this.RefreshActionButtons();
				}
				else if (this.cancelButton2.Text == StringTable.Get(-3989673))
				{
					// In Edit mode F9 closes the form, so OnFormClosing's prompt decides whether
					// the close actually happens.
					if (this.editMode == AppUtilities.FormMode.Edit)
					{
						this.Close();
						this.RefreshActionButtons();
					}
					else
					{
						// In any other mode the fields are cleared and unlocked as for a new
						// entry, but grid controls and the edit button stay disabled.
						this.DisableGridControls();
						this.editButton.ImageIndex = 2;
						this.editButton.Enabled = false;
						this.editButton.Text = StringTable.Get(-3989575);
						this.RefreshButton.Enabled = false;
						this.cancelButton.Enabled = false;
						this.ClearInputs();
						this.UnlockEditFields();
						this.BuildItemTable();
						this.statusCombo.EditValue = null;
						this.RefreshActionButtons();
					}
				}
			}
		}
		else if (keyArgs.KeyCode == Keys.F11)
		{
			if (this.editButton.Enabled)
			{
				// F11 hands the save or edit state change to HandleSaveState.
				this.HandleSaveState();
			}
		}
		else if (keyArgs.KeyCode == Keys.F1)
		{
			if (this.RefreshButton.Enabled)
			{
				// The summary text is built before the data set is loaded, so the report reads the
				// current state.
				this.BuildSummaryText(StringTable.Get(-4106257));
				// The same end-date editor is passed as both range bounds, so the range covers the
				// end date only.
				DataSet reportData = DataHelpers.LoadDataSetForDateRange(connection, dataAccess, SelectedCode2, StringTable.Get(-4109143), this.endDateEdit, this.endDateEdit);
				// Yes opens a preview, No prints directly, and Cancel discards the loaded data.
				DialogResult answer = MessageBox.Show(StringTable.Get(-4106280), StringTable.Get(-4039260), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				
				if (answer == DialogResult.Yes)
				{
					ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.Get(-4106633), reportData);
				}
				else if (answer == DialogResult.No)
				{
					ReportHelper.PrintReportDirect(Application.StartupPath + StringTable.Get(-4106633), reportData);
				}
			}
		}
		else if (keyArgs.KeyCode == Keys.F12)
		{
			if (this.cancelButton.Enabled)
			{
				// ConfirmAndSave receives null sender and arguments, so it cannot tell which
				// control called it.
				this.ConfirmAndSave(null, null);
			}
		}
		else
		{
			// Delete is swallowed here, so no other shortcut runs for it.
			if (keyArgs.KeyCode != Keys.Delete)
			{
				if (keyArgs.KeyCode == Keys.F3)
				{
					if (this.SaveButton.Enabled)
					{
						// The modal selection form gets this form as its Selector; after it
						// closes, Hint is copied into LocationEdit.
						SelectionForm selectionForm = new SelectionForm();
						selectionForm.Selector = this;
						selectionForm.ShowDialog();
						this.LocationEdit.EditValue = this.Hint;
					}
					
					// F3 returns even when SaveButton is disabled, so it never reaches the
					// Ctrl+End or F2 checks.
					return;
				}
				
				// Ctrl+End closes the form; End without Control falls through to the F2 check.
				if (keyArgs.KeyCode != Keys.End || keyArgs.Modifiers != Keys.Control)
				{
					if (keyArgs.KeyCode == Keys.F2)
					{
						try
						{
							// The code is read before the lookup dialog opens, to decide whether
							// to add a new row.
							String selectedCode = DataHelpers.GetSelectedCellText(MainView, StringTable.Get(-3951424));
							LookupDialog lookupDialog = new LookupDialog(StringTable.Get(-4120263));
							lookupDialog.AccountTarget = (this);
							lookupDialog.ShowDialog();

							// Adds a row only when the focused row has no code; otherwise the
							// lookup values overwrite the existing row.
							if (selectedCode == String.Empty)
							{
								this.MainView.AddNewRow();
							}

							// When the lookup supplied no Caption or Title, only the quantity is
							// set, to 1.
							if (Caption == null || Title == null)
							{
								this.MainView.SetFocusedRowCellValue(this.MainView.Columns[StringTable.Get(-3992385)], 1);
							}
							else
							{
								// The lookup's Caption, Title, Search and Tag fill the code,
								// description, search and price columns of the focused row.
								this.MainView.SetFocusedRowCellValue(this.MainView.Columns[StringTable.Get(-3951424)], Caption);
								this.MainView.SetFocusedRowCellValue(this.MainView.Columns[StringTable.Get(-3992728)], Title);
								this.MainView.SetFocusedRowCellValue(this.MainView.Columns[StringTable.Get(-3951352)], Search);
								this.MainView.SetFocusedRowCellValue(this.MainView.Columns[StringTable.Get(-4045340)], Tag);
								// The row is recalculated before the form totals so that the
								// totals include the new price.
								RecalculateFocusedRow();
								RecalculateTotals2();
							}
						}
						catch (Exception)
						{
						}
					}
				}
				else
				{
					// Closing goes through OnFormClosing, which may cancel it.
					this.Close();
				}
			}
		}
	}

	/// <summary>
	/// Like every key handler below, this forwards to HandleFunctionKey, so what runs depends only
	/// on the pressed key, not on which control raised the event.
	/// </summary>
	private void HandleCancelKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleSaveKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleDeleteKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleRefreshKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleInsertKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleEditKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleNavigateKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleFilterKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandlePrintKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleExportKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleSearchKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleCloseKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleConfirmKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleUndoKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleCopyKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandlePasteKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleHelpKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleRowKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleSelectKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleEnterKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleTabKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleArrowKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleHomeKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleEndKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandlePageUpKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandlePageDownKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleEscapeKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleMenuKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void HandleContextKey(Object sender, KeyEventArgs e)
	{
		this.HandleFunctionKey(e, sender, e);
	}

	private void OnIdle(Object sender, EventArgs e)
	{
	}
	
	/// <summary>
	/// Runs an update batch that sets one column to 0 for the record whose key column matches the
	/// code editor's value.
	/// </summary>
	private void ValidateEntryInput()
	{
		String error;
		SqlBatch batch = new SqlBatch();
		// The batch is started, given its column and where-clause, and committed before Execute
		// runs it.
		batch.Start(SqlBatch.StatementKind.Update, StringTable.Get(-4109143));
		batch.AddColumn(StringTable.Get(-4046777), 0);
		batch.AddWhere(StringTable.Get(-4042675), StringTable.Get(-3990232), this.codeEdit.EditValue, String.Empty);
		batch.Commit();
		// A non-zero result from Execute counts as failure, and the error text from Execute is
		// shown after the fixed message.
		int result = batch.Execute(out error);
		
		if (result != 0)
		{
			MessageBox.Show(StringTable.Get(-3989794) + error, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Only New and Edit modes prompt before closing; all other modes notify the main form and let
	/// the close proceed.
	/// </summary>
	private void OnFormClosing(Object sender, FormClosingEventArgs e)
	{
		if (editMode == AppUtilities.FormMode.Edit || editMode == AppUtilities.FormMode.New)
		{
			// The prompt text includes the current code value.
			String message = String.Format(StringTable.Get(-3990140), this.codeEdit.EditValue);
			
			DialogResult answer = MessageBox.Show(message, Messages.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			
			if (answer == DialogResult.Yes)
			{
				// Yes saves but still cancels this close, so the form stays open after saving.
				this.OnSaveClick(sender, e);
				e.Cancel = true;
			}
			else if (answer == DialogResult.Cancel)
			{
				e.Cancel = true;
			}
			else
			{
				if (answer == DialogResult.No)
				{
					// No runs the update batch before the form either closes or returns to view
					// mode.
					this.ValidateEntryInput();
					
					// When Keyword matches this fixed text, the close is cancelled and the form
					// returns to View mode with fields locked and the record reloaded. Keyword is
					// then cleared, so the next close does not repeat this.
					if (this.Keyword == StringTable.Get(-4109040))
					{
						this.LockCommonFields();
						this.DisableGridControls();
						this.RefreshButton.Enabled = true;
						this.cancelButton2.Text = StringTable.Get(-3989673);
						this.cancelButton2.ImageIndex = 0;
						this.editMode = AppUtilities.FormMode.View;
						this.editButton.Enabled = true;
						this.cancelButton2.Enabled = true;
						this.cancelButton.Enabled = false;
						this.editButton.ImageIndex = 3;
						this.editButton.Text = StringTable.Get(-3989694);
						this.LoadRecord();
						this.Keyword = String.Empty;
						e.Cancel = true;
					}
					else
					{
						// Otherwise the main form is notified and the close goes ahead.
						AppUtilities.NotifyMainForm(AppUtilities.Resource17);
					}
				}
				else
				{
					AppUtilities.NotifyMainForm(AppUtilities.Resource17);
				}
			}
		}
		else
		{
			// Forms not in New or Edit mode close without a prompt.
			AppUtilities.NotifyMainForm(AppUtilities.Resource17);
		}
	}

	/// <summary>
	/// Setting Allow to false suppresses every grid popup menu shown through this handler.
	/// </summary>
	private void OnPopupMenuShowing(Object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
}
