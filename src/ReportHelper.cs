/*
 * Loads report layout files into DevExpress XtraReport objects bound to a DataSet, then shows a
 * preview, prints, or opens a designer form. It also fills DevExpress editors from picker forms.
 * The three static report methods share one guard: if the file is missing, they show an error box
 * and return before creating anything. Each instance method opens a picker form, chosen by a table
 * name or fixed for that method. It copies the form's selection into the editor only when the
 * form's show method returns 1.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

internal sealed class ReportHelper
{
    public static void ShowReportPreview(string reportFilePath, DataSet ds)
    {
        // File.Exists returns false instead of throwing for null, empty or inaccessible paths, so
        // any such path reaches this message box rather than the catch below.
        bool fileExist = File.Exists(reportFilePath);
        if (!fileExist)
        {
            MessageBox.Show("File not Exists." + reportFilePath + "Check the report file path", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        try
        {

            DevExpress.XtraReports.UI.XtraReport report = new DevExpress.XtraReports.UI.XtraReport();
            report.LoadLayout(reportFilePath);
            // The data is bound before ShowPreview, which builds the pages from whatever DataSet
            // is attached at that moment.
            report.DataSource = ds;
            report.ShowPreview();
            report.PrintingSystem.ShowMarginsWarning = false;


        }
        catch (Exception ex)
        {
            // Errors from loading the layout or building the preview, such as a malformed layout
            // file, are shown to the user instead of reaching the caller.
            MessageBox.Show("Report Preview Error." + ex.Message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }



    }

    public static void PrintReportDirect(string reportFilePath, DataSet ds)
    {
        bool fileExist = File.Exists(reportFilePath);
        if (!fileExist)
        {
            MessageBox.Show("File not Exists." + reportFilePath + "Check the report file path", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        try
        {

            DevExpress.XtraReports.UI.XtraReport report = new DevExpress.XtraReports.UI.XtraReport();
            report.LoadLayout(reportFilePath);
            report.DataSource = ds;
            // CreateDocument builds the pages from the bound DataSet before the print dialog
            // opens, so the dialog has a finished document to send.
            report.CreateDocument();
            report.PrintingSystem.ShowMarginsWarning = false;
            report.PrintDialog();

        }
        catch (Exception ex)
        {
            MessageBox.Show("Report Preview Error." + ex.Message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }



    }

    public static void OpenReportForm(string reportFilePath, DataSet ds)
    {
        bool fileExist = File.Exists(reportFilePath);
        if (!fileExist)
        {
            MessageBox.Show("File not Exists." + reportFilePath + "Check the report file path", Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }


        // This method has no try block, so an exception from constructing or showing the designer
        // form reaches the caller.
        ReportDesignerForm frm = new ReportDesignerForm(reportFilePath, ds);
        frm.Show();



    }

    /// <summary>
    /// Each branch compares psTablename with a string from StringTable.ConvertPublic, and the first
    /// match picks the picker form. If no branch matches, pte is left untouched. If a branch
    /// matches but the form returns anything other than 1, the editor is cleared to an empty
    /// string. A null psTablename throws at the first Equals.
    /// </summary>
    public void SetEditValueByKey(TextEdit pte, string psTablename)
    {
        // string.Equals is ordinal and case-sensitive, so the table name must match the stored
        // string exactly.
        if (psTablename.Equals(StringTable.ConvertPublic(-3955251)))
        {
            ItemListForm frm = new ItemListForm();
            int Selected = frm.ShowSelectionDialog();
            // Only 1 counts as a confirmed choice. For example, a return of 0 or -1 clears the
            // field rather than keeping its earlier value.
            if (Selected == 1)
            {
                pte.EditValue = frm.GetSelectedKey();
            }
            else
            {
                pte.EditValue = string.Empty;
            }

        }
        else if (psTablename.Equals(StringTable.ConvertPublic(-3955654)))
        {
            RecordListForm3 frm = new RecordListForm3();
            int Selected = frm.ShowAsDialog();
            if (Selected == 1)
            {
                pte.EditValue = frm.GetSelectedValue();
            }
            else
            {
                pte.EditValue = string.Empty;
            }
        }
        else if (psTablename.Equals(StringTable.ConvertPublic(-3955661)))
        {
            ItemBrowserForm4 frm = new ItemBrowserForm4();
            int Selected = frm.ShowPicker();
            if (Selected == 1)
            {
                pte.EditValue = frm.GetSelectedValue();
            }
            else
            {
                pte.EditValue = string.Empty;
            }
        }
        else if (psTablename.Equals(StringTable.ConvertPublic(-3955672)))
        {
            RecordListForm5 frm = new RecordListForm5();
            int Selected = frm.ShowAsPicker();
            if (Selected == 1)
            {
                pte.EditValue = frm.GetSelectedValue();
            }
            else
            {
                pte.EditValue = string.Empty;
            }
        }
        else if (psTablename.Equals(StringTable.ConvertPublic(-3955679)))
        {
            SelectionForm3 frm = new SelectionForm3();
            int selected = frm.ShowSelectionDialog();
            if (selected == 1)
            {
                pte.EditValue = frm.GetSelectedValue();
            }
            else
            {
                pte.EditValue = string.Empty;
            }
        }


    }

    /// <summary>
    /// This method uses the same dispatch as SetEditValueByKey, over a different set of table names
    /// and forms. Each form has its own getter for the chosen row, so the branches differ in which
    /// method they read.
    /// </summary>
    public void SetEditValueByCode(TextEdit pte, string psTablename)
    {
        if (psTablename.Equals(StringTable.ConvertPublic(-3955684)))
        {
            RecordBrowserForm4 frm = new RecordBrowserForm4();
            int selected = frm.ShowAsSelector();
            if (selected == 1)
            {
                pte.EditValue = frm.GetSelectedRowCode();
            }
            else
            {
                pte.EditValue = string.Empty;
            }
        }
        else if (psTablename.Equals(StringTable.ConvertPublic(-3955691)))
        {
            SelectionForm2 frm = new SelectionForm2();
            int selected = frm.ShowDialogForResult();
            if (selected == 1)
            {
                pte.EditValue = frm.GetSelectedId();
            }
            else
            {
                pte.EditValue = string.Empty;
            }
        }
        else if (psTablename.Equals(StringTable.ConvertPublic(-3955710)))
        {
            RecordBrowserForm2 frm = new RecordBrowserForm2();
            int selected = frm.ShowSelectionDialog();
            if (selected == 1)
            {
                pte.EditValue = frm.GetSelectedValue();
            }
            else
            {
                pte.EditValue = string.Empty;
            }
        }
        else if (psTablename.Equals(StringTable.ConvertPublic(-3955589)))
        {
            RecordPickerForm frm = new RecordPickerForm();
            int selected = frm.ShowAsPicker();
            if (selected == 1)
            {
                pte.EditValue = frm.GetSelectedValue();
            }
            else
            {
                pte.EditValue = string.Empty;
            }
        }
        else if (psTablename.Equals(StringTable.ConvertPublic(-3955600)))
        {
            RecordPickerForm2 frm = new RecordPickerForm2();
            int selected = frm.ShowPicker();
            if (selected == 1)
            {
                pte.EditValue = frm.GetSelection();
            }
            else
            {
                pte.EditValue = string.Empty;
            }
        }
        else if (psTablename.Equals(StringTable.ConvertPublic(-3955607)))
        {
            TransactionReportForm frm = new TransactionReportForm();
            int selected = frm.ShowAsPicker();
            if (selected == 1)
            {
                pte.EditValue = frm.GetSelectedKey();
            }
            else
            {
                pte.EditValue = string.Empty;
            }
        }
        else if (psTablename.Equals(StringTable.ConvertPublic(-3955610)))
        {
            RecordBrowserForm frm = new RecordBrowserForm();
            int selected = frm.ShowPicker();
            if (selected == 1)
            {
                pte.EditValue = frm.GetSelectedValue();
            }
            else
            {
                pte.EditValue = string.Empty;
            }
        }
    }

    /// <summary>
    /// Unlike the EditValue methods, this writes Text, and it leaves the editor unchanged when the
    /// picker does not return 1.
    /// </summary>
    public void SetEditTextFromSource(TextEdit pte)
    {
        MainForm3 ldNum = new MainForm3();
        int liSelected = ldNum.ShowPicker();
        if (liSelected == 1)
        {
            pte.Text = ldNum.GetSelectedId();
        }
    }

    /// <summary>
    /// One MainForm3 selection fills two editors: the id goes into pte and the name into pte2. Both
    /// keep their old text on cancel.
    /// </summary>
    public void SetEditTextPair(TextEdit pte, TextEdit pte2)
    {
        MainForm3 ldNum = new MainForm3();
        int liSelected = ldNum.ShowPicker();
        if (liSelected == 1)
        {
            pte.Text = ldNum.GetSelectedId();
            pte2.Text = ldNum.GetSelectedName();
        }
    }

    /// <summary>
    /// The editor's current text is the lookup key. The price returned through the ref parameter
    /// replaces EditValue.
    /// </summary>
    public void SetEditValueFromText(TextEdit pte)
    {
        string lsIndex = string.Empty;
        string lsPrice = string.Empty;
        lsIndex = pte.Text;
        int liSelected = lvAutoPrice(lsIndex, ref lsPrice);
        // Both 0 and 1 count as success. Any other result leaves EditValue as it was.
        if (liSelected == 0 || liSelected == 1)
        {
            pte.EditValue = lsPrice;
        }
    }

    /// <summary>
    /// The same lsPart variable is passed for five ref parameters, so all their writes land in one
    /// discarded string. lsFloatRigal is discarded too, and only the price and the return code
    /// reach the caller.
    /// </summary>
    private int lvAutoPrice(string psIndex, ref string psPrice)
    {
        string lsText = psIndex;
        string lsPrice = string.Empty;
        string lsPart = string.Empty;
        double lsFloatRigal = 0d;


        int liSelected = lvAutoPrept(lsText, ref lsPrice, ref lsPart, ref lsPart, ref lsPart,
                                            ref lsFloatRigal, ref lsPart, ref lsPart);
        psPrice = lsPrice;
        return liSelected;
    }

    private int lvAutoPrept(string psText, ref string psPrice, ref string psDecimalPart,
                                ref string psRiyal30, ref string psRiyal50, ref double psFloatRiyalType,
                                ref string psRiyalPriceList, ref string psRiyalType)
    {
        return -1;
    }

    /// <summary>
    /// Opens the same RecordListForm3 picker as one SetEditValueByKey branch, but for a LookUpEdit.
    /// On cancel, EditValue is cleared to an empty string.
    /// </summary>
    public void SetLookUpValue(LookUpEdit pte)
    {
        RecordListForm3 frm = new RecordListForm3();
        int selected = frm.ShowAsDialog();
        if (selected == 1)
        {
            pte.EditValue = frm.GetSelectedValue();
        }
        else
        {
            pte.EditValue = string.Empty;
        }
    }

    /// <summary>
    /// Opens the ItemBrowserForm4 picker for a LookUpEdit, with the same clear-on-cancel rule as
    /// SetLookUpValue.
    /// </summary>
    public void SetLookUpCode(LookUpEdit pte)
    {
        ItemBrowserForm4 frm = new ItemBrowserForm4();
        int selected = frm.ShowPicker();
        if (selected == 1)
        {
            pte.EditValue = frm.GetSelectedValue();
        }
        else
        {
            pte.EditValue = string.Empty;
        }
    }

}
