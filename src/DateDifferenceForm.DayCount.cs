/*
 * Links two date editors to a day-count spinner: one handler writes the gap between them in whole
 * days, and another moves EndDateEdit to endDateEdit plus that count. A selection dialog also sets
 * a lookup, which is left blank when the dialog is cancelled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

public sealed partial class DateDifferenceForm : DevExpress.XtraEditors.XtraForm
{
        private void CalculateDayDifference(object sender, EventArgs e) {
   try
   {
	// Only the date parts are subtracted, so the 10th minus the 3rd gives 7 whatever the times;
	// any exception leaves the spinner unchanged.
	TimeSpan difference = EndDateEdit.DateTime.Date-endDateEdit.DateTime.Date;
	CountSpin.Value = difference.Days;
   } catch(Exception) {
   }
}







        private void ApplyDaysToStartDate(object sender, EventArgs e) {
    try
   {
	// The cast truncates the spinner value, so 2.9 adds 2 days.
	EndDateEdit.EditValue = endDateEdit.DateTime.AddDays((int) CountSpin.Value);
   } catch(Exception) {
   }
}







        private void LoadLookupValue(object sender, EventArgs e) {
   ItemListForm listForm = new ItemListForm();
   int result = listForm.ShowSelectionDialog();
   if(result == 1)
   {
	lookupService.LoadLookUpWithBlankRow(itemLookup);
	itemLookup.EditValue = listForm.GetSelectedKey();
   } else {
	itemLookup.EditValue = string.Empty;
   }
}







        private void OnPreviewClick(object sender, EventArgs e) {
}







        private void OnRefreshClick(object sender, EventArgs e) {
}







        private void OnCellValueChanged2(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
    RecalculateTotals2();
}







protected override void Dispose(bool disposing) {
   if( disposing && Components != null) {
	Components.Dispose();
   } base.Dispose(disposing);
}

}
