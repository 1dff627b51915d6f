/*
 * Holds static helpers for a DevExpress WinForms application. LoadSettings opens a
 * PostgresDatabase built from the class's string fields and hands it to SettingsStore. Other
 * helpers find, focus and close open forms by Name, set display, edit and mask formats on
 * TextEdit, repository items and grid columns, fill ComboBoxEdit lists, and search, renumber and
 * delete DataTable rows. The To...OrZero helpers turn DBNull into defaults, and the row helpers
 * use ToStringOrEmpty to compare cell text. Several numeric formats append
 * AppSettings.DecimalDigits, so that setting has to be in place before they run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Drawing.Drawing2D;
using DevExpress.Data;

using Newtonsoft.Json;
using Npgsql;


public sealed partial class AppUtilities
{
    /// <summary>
    /// Public, writable string fields that other code reads. Of the methods here, only LoadSettings
    /// reads any of them: Resource64 through Resource67, passed to the PostgresDatabase
    /// constructor.
    /// </summary>
    public static String Resource01 = "Bc4fK1923";
    public static String Resource02 = "Bcv5f192g";
    public static String Resource03 = "Bcd54";
    public static String Resource04 = "BcM1dfs";
    public static String Resource05 = "Bcad54";
    public static String Resource06 = "Bc4dfs";
    public static String Resource07 = "Bc45dfJ";
    public static String Resource08 = "Bc4dfs";
    public static String Resource09 = "Bc54dfg";
    public static String Resource10 = "Bci54";
    public static String Resource11 = "To24-82dG";
    public static String Resource12 = "To2-82fG";
    public static String Resource13 = "To241f-82";
    public static String Resource14 = "To921a24-82";
    public static String Resource15 = "To2411f-a8";
    public static String Resource16 = "7979g0G121";
    public static String Resource17 = string.Empty;
    public static String Resource18 = "To241fj904";
    public static String Resource19 = "7900a24";
    public static String Resource20 = "To2474-=ama+";
    public static String Resource21 = "To2423xyz";
    public static String Resource22 = "To24jfhngfh-a8";
    public static String Resource23 = "hVkcgyVtfd2304";
    public static String Resource24 = "hVkcgyVtfd2304";
    public static String Resource25 = "25dfsb5d2";
    public static String Resource26 = "To2a42468dhs";
    public static String Resource27 = "1254z521a4b341c4";
    public static String Resource28 = "To24gjg4h501lk";
    public static String Resource29 = "To24ettgj.hua8";
    public static String Resource30 = "Bc4f5df";
    public static String Resource31 = "Bcf5e5v";
    public static String Resource32 = "Bcf5e0v";
    public static String Resource33 = "To2-33dG";
    public static String Resource34 = "To433dG";
    public static String Resource35 = "To433dG";
    public static String Resource36 = "453dA";
    public static String Resource37 = "2d-566d";
    public static String Resource38 = "2d-56b0";
    public static String Resource39 = "To21f-82";
    public static String Resource40 = "To24gghf-82";
    public static String Resource41 = "To526hnv-82";
    public static String Resource42 = "To241f24-82";
    public static String Resource43 = "To21f24-82";
    public static String Resource44 = "To21f24-82a42";
    public static String Resource45 = "To241f5g5-82";
    public static String Resource46 = "To1fga2565-82";
    public static String Resource47 = "To2-831f24-82";
    public static String Resource48 = "To2-831f24-8";
    public static String Resource49 = "To24wnfn1f24-82";
    public static String Resource50 = "To24fdgrat1f24-82";
    public static String Resource51 = "To241f-82-o13552k1-82-o13552yfghj";
    public static String Resource52 = "To241f-82-o13552k1-82-o13552";
    public static String Resource53 = "To241f-82-o13552k1-82";
    public static String Resource54 = "To241f-82-o13552";
    public static String Resource55 = "11f24-82-o13552k1-82-o13552yfghj";
    public static String Resource56 = "11f24-82-o1355k1-82-o13552";
    public static String Resource57 = "11f24-82-o13552k1-82";
    public static String Resource58 = "11f24-82-o13552";
    public static String Resource59 = "To241f-82k1-82-o13552yfghj";
    public static String Resource60 = "To241f-58j5562k121-1570a1256g";
    public static String Resource61 = "To241f-82k1-82-o13552";
    public static String Resource62 = "453dA";
    public static String Resource63 = "11f24-82k1-82-o13552";
    public static String Resource64 = "To476565";
    public static String Resource65 = "42a-11f24-45-11f24-180";
    public static String Resource66 = "bhj8iI989";
    public static String Resource67 = "17c4c2c4v25b5";
    /// <summary>
    /// Passed as the last constructor argument in LoadSettings, after the four Resource fields.
    /// </summary>
    public static int StaticCode = 5432;

    /// <summary>
    /// Builds a PostgresDatabase, calls Open2 and, only if that returns normally, stores it in
    /// SettingsStore.Source. An exception from Open2 or from the assignment is caught and dropped.
    /// The caller gets the object either way, and SettingsStore.Source keeps its earlier value when
    /// Open2 throws.
    /// </summary>
    public static PostgresDatabase LoadSettings()
    {
        PostgresDatabase res = new PostgresDatabase();
        // The argument order is Resource67, Resource65, Resource66, Resource64, StaticCode, and
        // the constructor receives them in that order.
        res = new PostgresDatabase(Resource67, Resource65, Resource66, Resource64, StaticCode);
        try
        {
            // Open2 runs before the assignment, so SettingsStore.Source is only set to an object
            // whose Open2 call did not throw.
            res.Open2();

            SettingsStore.Source = res;
        }
        catch (Exception ex)
        { }
        return res;
    }

    /// <summary>
    /// Compares only Name, so form can be a fresh instance that was never shown, used as a key to
    /// find an existing MDI child. Each child with the same Name gets Focus in turn, so when
    /// several match, the last one ends up focused. Returns true if at least one child matched.
    /// </summary>
    public static bool FocusOpenChild(System.Windows.Forms.Form form, System.Windows.Forms.Form parent)
    {
        bool b_focus = false;
        System.Windows.Forms.Form f_child;
        System.Windows.Forms.Form[] fCollection = parent.MdiChildren;
        for (int i = 0; i < fCollection.Length; i++)
        {
            f_child = fCollection[i];
            if (f_child.Name.Equals(form.Name))
            {
                f_child.Focus();
                b_focus = true;
            }
        }
        return b_focus;
    }
    /// <summary>
    /// Returns a new ArrayList of thirteen strings. The first twelve are the same values, in the
    /// same order, as FillMonthItems and GetMonthName, so index i holds GetMonthName(i + 1). The
    /// thirteenth has no counterpart in those methods.
    /// </summary>
    public static System.Collections.ArrayList GetLookupItems()
    {
        System.Collections.ArrayList dataSource = new System.Collections.ArrayList();
        dataSource.Clear();

        dataSource.Add("BglE874sl21");
        dataSource.Add("BglE8ej24");
        dataSource.Add("BglE8igrmf");
        dataSource.Add("BglE8coi");
        dataSource.Add("BglE8jN2k");
        dataSource.Add("BglE8o3miY2");
        dataSource.Add("BglE8dsmeom");
        dataSource.Add("BglE8jfsl566");
        dataSource.Add("BglE8ldw445mY");
        dataSource.Add("BglE8hjserYUhj");
        dataSource.Add("BglE8lhfxdf23");
        dataSource.Add("BglE8wdr4Ufya");
        dataSource.Add("BglE8Faw42");

        return dataSource;
    }
    /// <summary>
    /// Cuts the machine name to at most length characters; a 10-character name with length 6 gives
    /// its first 6 characters, and a shorter name comes back whole. A negative length passes the
    /// Length test and makes Substring throw ArgumentOutOfRangeException.
    /// </summary>
    public static string GetComputerNamePrefix(int length)
    {
        string computerName = SystemInformation.ComputerName;
        if (computerName.Length > length) { computerName = computerName.Substring(0, length); }
        return computerName;
    }
    public static string GetComputerName()
    {
        string computerName = SystemInformation.ComputerName;
        return computerName;
    }
    /// <summary>
    /// Closes every open form whose Name equals nama_form exactly, with case-sensitive ordinal
    /// comparison. It indexes Application.OpenForms directly while closing.
    /// </summary>
    public static void CloseFormsNamed(string nama_form)
    {
        for (int i = 0; i < System.Windows.Forms.Application.OpenForms.Count; i++)
        {
            System.Windows.Forms.Form f = System.Windows.Forms.Application.OpenForms[i];
            if (f.Name.Equals(nama_form))
            {
                f.Close();
            }
        }
    }
    /// <summary>
    /// Copies OpenForms into a separate list first, because closing a form removes it from
    /// Application.OpenForms and would shift the indices of a loop running over that collection.
    /// Skips the form named XtraForm1 and any form whose Name is blank. Returns true as soon as a
    /// form is still open after Close, for example when closing was cancelled, and stops closing
    /// further forms at that point. Returns false when every form it tried to close went away.
    /// </summary>
    public static bool CloseOtherForms()
    {
        bool bResult;
        int i;
        bool b_formopen = false;

        System.Windows.Forms.Form form;
        ArrayList listfrm = new ArrayList();

        for (i = 0; i < System.Windows.Forms.Application.OpenForms.Count; i++)
        {
            form = System.Windows.Forms.Application.OpenForms[i];
            listfrm.Add(form);
        }


        foreach (System.Windows.Forms.Form f in listfrm)
        {
            bResult = f.Name.Equals("XtraForm1");
            if (bResult) continue;

            bResult = !f.Name.Trim().Equals(string.Empty);
            if (bResult)
            {
                f.Close();
                // Checked by Name, so another open form that shares the closed form's Name also
                // counts as still open.
                b_formopen = IsFormOpen(f.Name);
                if (b_formopen)
                {
                    break;
                }
            }
        }
        return b_formopen;
    }
    /// <summary>
    /// Returns true at the first open form whose Name equals nama_form exactly; returns false when
    /// none match, including when no forms are open.
    /// </summary>
    public static bool IsFormOpen(string nama_form)
    {
        bool b_formisopen = false;
        for (int i = 0; i < System.Windows.Forms.Application.OpenForms.Count; i++)
        {
            System.Windows.Forms.Form f = System.Windows.Forms.Application.OpenForms[i];
            if (f.Name.Equals(nama_form))
            {
                b_formisopen = true;
                break;
            }
        }
        return b_formisopen;
    }
    /// <summary>
    /// Switches off the seven end-user customization options: moving, resizing, filtering,
    /// grouping, quick hide, row sizing and sorting.
    /// </summary>
    public static void DisableGridOptions(GridView grid)
    {
        grid.OptionsCustomization.AllowColumnMoving = false;
        grid.OptionsCustomization.AllowColumnResizing = false;
        grid.OptionsCustomization.AllowFilter = false;
        grid.OptionsCustomization.AllowGroup = false;
        grid.OptionsCustomization.AllowQuickHideColumns = false;
        grid.OptionsCustomization.AllowRowSizing = false;
        grid.OptionsCustomization.AllowSort = false;
    }

    /// <summary>
    /// Display and edit both use FormatType.Custom with a CaseFormatter. type_money is the format
    /// string passed to CaseFormatter.Format, which changes case only for its two recognized format
    /// strings and returns the text unchanged for anything else. The black disabled ForeColor makes
    /// a disabled editor draw its text in black instead of the default disabled colour.
    /// </summary>
    public static void ApplyTextEditFormat(TextEdit CustomerId, String type_money)
    {
        CustomerId.Properties.DisplayFormat.FormatType = FormatType.Custom;
        CustomerId.Properties.DisplayFormat.FormatString = type_money;
        CustomerId.Properties.DisplayFormat.Format = new CaseFormatter();
        CustomerId.Properties.EditFormat.FormatType = FormatType.Custom;
        CustomerId.Properties.EditFormat.FormatString = type_money;
        CustomerId.Properties.EditFormat.Format = new CaseFormatter();
        CustomerId.Properties.AppearanceDisabled.ForeColor = Color.Black;
    }
    /// <summary>
    /// Same settings as ApplyTextEditFormat, set on a repository item so that every grid cell
    /// editor created from it shares them.
    /// </summary>
    public static void ApplyRepositoryTextFormat(RepositoryItemTextEdit CustomerId, String type_money)
    {
        CustomerId.DisplayFormat.FormatType = FormatType.Custom;
        CustomerId.DisplayFormat.FormatString = type_money;
        CustomerId.DisplayFormat.Format = new CaseFormatter();
        CustomerId.EditFormat.FormatType = FormatType.Custom;
        CustomerId.EditFormat.FormatString = type_money;
        CustomerId.EditFormat.Format = new CaseFormatter();
        CustomerId.AppearanceDisabled.ForeColor = Color.Black;
    }
    /// <summary>
    /// Sets only the display format. A grid column has no edit format of its own, so editing
    /// depends on the column's editor.
    /// </summary>
    public static void ApplyColumnFormat(GridColumn column, String type_money)
    {
        column.DisplayFormat.FormatType = FormatType.Custom;
        column.DisplayFormat.FormatString = type_money;
        column.DisplayFormat.Format = new CaseFormatter();
    }

    /// <summary>
    /// The number of decimals in the mask follows AppSettings.DecimalDigits. Changing that setting changes
    /// every editor formatted here the next time this runs.
    /// </summary>
    public static void ApplyTextEditMask(TextEdit CustomerId)
    {
        // Display format, edit format and mask all use one string, so the value looks the same
        // while shown and while typed. With DecimalDigits 2, the string is "Bc12" followed by "2".
        CustomerId.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        CustomerId.Properties.DisplayFormat.FormatString = "Bc12" + AppSettings.DecimalDigits;
        CustomerId.Properties.EditFormat.FormatType = FormatType.Numeric;
        CustomerId.Properties.EditFormat.FormatString = "Bc12" + AppSettings.DecimalDigits;
        CustomerId.Properties.Mask.MaskType = MaskType.Numeric;
        CustomerId.Properties.Mask.EditMask = "Bc12" + AppSettings.DecimalDigits;
        CustomerId.Properties.AppearanceDisabled.ForeColor = Color.Black;
    }
    /// <summary>
    /// Uses a fixed format and mask string that does not follow AppSettings.DecimalDigits.
    /// ApplyAltCodeMaskEdit has the same shape with a different fixed string.
    /// </summary>
    public static void ApplyCodeMaskEdit(TextEdit CustomerId)
    {
        CustomerId.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        CustomerId.Properties.DisplayFormat.FormatString = "BcT9";
        CustomerId.Properties.EditFormat.FormatType = FormatType.Numeric;
        CustomerId.Properties.EditFormat.FormatString = "BcT9";
        CustomerId.Properties.Mask.MaskType = MaskType.Numeric;
        CustomerId.Properties.Mask.EditMask = "BcT9";
        CustomerId.Properties.AppearanceDisabled.ForeColor = Color.Black;
    }
    public static void ApplyAltCodeMaskEdit(TextEdit CustomerId)
    {
        CustomerId.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        CustomerId.Properties.DisplayFormat.FormatString = "BcW5";
        CustomerId.Properties.EditFormat.FormatType = FormatType.Numeric;
        CustomerId.Properties.EditFormat.FormatString = "BcW5";
        CustomerId.Properties.Mask.MaskType = MaskType.Numeric;
        CustomerId.Properties.Mask.EditMask = "BcW5";
        CustomerId.Properties.AppearanceDisabled.ForeColor = Color.Black;
    }
    /// <summary>
    /// Empties the format strings and the mask but leaves the types as Numeric. The editor keeps
    /// numeric masking and drops the pattern that the Apply methods set.
    /// </summary>
    public static void ClearTextEditFormat(TextEdit CustomerId)
    {
        CustomerId.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        CustomerId.Properties.DisplayFormat.FormatString = string.Empty;
        CustomerId.Properties.EditFormat.FormatType = FormatType.Numeric;
        CustomerId.Properties.EditFormat.FormatString = string.Empty;
        CustomerId.Properties.Mask.MaskType = MaskType.Numeric;
        CustomerId.Properties.Mask.EditMask = string.Empty;
        CustomerId.Properties.AppearanceDisabled.ForeColor = Color.Black;
    }
    /// <summary>
    /// Uses the same "Bc12" prefix as ApplyTextEditMask without the DecimalDigits suffix, so the
    /// result stays the same when that setting changes.
    /// </summary>
    public static void ApplyFixedMaskEdit(TextEdit CustomerId)
    {
        CustomerId.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        CustomerId.Properties.DisplayFormat.FormatString = "Bc12";
        CustomerId.Properties.EditFormat.FormatType = FormatType.Numeric;
        CustomerId.Properties.EditFormat.FormatString = "Bc12";
        CustomerId.Properties.Mask.MaskType = MaskType.Numeric;
        CustomerId.Properties.Mask.EditMask = "Bc12";
        CustomerId.Properties.AppearanceDisabled.ForeColor = Color.Black;
    }
    /// <summary>
    /// Sets the display format and the mask but not the EditFormat, unlike ApplyTextEditMask. The
    /// DecimalDigits suffix is read each time this runs.
    /// </summary>
    public static void ApplyRepositoryMask(RepositoryItemTextEdit CustomerId)
    {
        CustomerId.DisplayFormat.FormatType = FormatType.Numeric;
        CustomerId.DisplayFormat.FormatString = "Bc12" + AppSettings.DecimalDigits;
        CustomerId.Mask.MaskType = MaskType.Numeric;
        CustomerId.Mask.EditMask = "Bc12" + AppSettings.DecimalDigits;
    }
    /// <summary>
    /// Sets only the types and leaves the existing format string and mask untouched, so whatever
    /// pattern was there before stays active.
    /// </summary>
    public static void ApplyRepositoryBasicMask(RepositoryItemTextEdit CustomerId)
    {
        CustomerId.DisplayFormat.FormatType = FormatType.Numeric;
        CustomerId.Mask.MaskType = MaskType.Numeric;
    }
    public static void ClearRepositoryFormat(RepositoryItemTextEdit CustomerId)
    {
        CustomerId.DisplayFormat.FormatType = FormatType.Numeric;
        CustomerId.DisplayFormat.FormatString = string.Empty;
        CustomerId.Mask.MaskType = MaskType.Numeric;
        CustomerId.Mask.EditMask = string.Empty;
    }
    /// <summary>
    /// Numeric column display using the DecimalDigits suffix. ApplyColumnFormatType sets only the
    /// type, and ClearColumnFormat also empties the string.
    /// </summary>
    public static void ApplyColumnMask(GridColumn CustomerId)
    {
        CustomerId.DisplayFormat.FormatType = FormatType.Numeric;
        CustomerId.DisplayFormat.FormatString = "Bc12" + AppSettings.DecimalDigits;
    }
    public static void ApplyColumnFormatType(GridColumn CustomerId)
    {
        CustomerId.DisplayFormat.FormatType = FormatType.Numeric;
    }
    public static void ClearColumnFormat(GridColumn CustomerId)
    {
        CustomerId.DisplayFormat.FormatType = FormatType.Numeric;
        CustomerId.DisplayFormat.FormatString = string.Empty;
    }
    /// <summary>
    /// Display format, edit format and EditMask all get one date pattern. ApplyDateFormatTwo does
    /// the same with its own pattern.
    /// </summary>
    public static void ApplyDateFormatOne(DateEdit CustomerId)
    {
        CustomerId.Properties.DisplayFormat.FormatString = "BcE45";
        CustomerId.Properties.DisplayFormat.FormatType = FormatType.DateTime;
        CustomerId.Properties.EditFormat.FormatString = "BcE45";
        CustomerId.Properties.EditFormat.FormatType = FormatType.DateTime;
        CustomerId.Properties.EditMask = "BcE45";
    }
    public static void ApplyDateFormatTwo(DateEdit CustomerId)
    {
        CustomerId.Properties.DisplayFormat.FormatString = "BcYM";
        CustomerId.Properties.DisplayFormat.FormatType = FormatType.DateTime;
        CustomerId.Properties.EditFormat.FormatString = "BcYM";
        CustomerId.Properties.EditFormat.FormatType = FormatType.DateTime;
        CustomerId.Properties.EditMask = "BcYM";
    }
    /// <summary>
    /// Fills td with the integers 1 through the last day of the given month and selects the last
    /// day. For month 4 that gives 30 items with 30 selected. The items are added as ints, so the
    /// int EditValue matches an item. A month outside 1..12 makes the DateTime constructor in
    /// LastDayOfMonth throw.
    /// </summary>
    public static void FillDayItems(ComboBoxEdit td, int month, int year)
    {
        td.Properties.Items.Clear();
        DateTime dt = LastDayOfMonth(year, month);
        for (int i = 1; i <= dt.Day; i++)
        {
            td.Properties.Items.Add(i);
        }
        td.EditValue = dt.Day;
    }
    /// <summary>
    /// Adds twelve strings in the same order that GetMonthName maps 1..12. A DropDownRows of 12
    /// shows all of them without scrolling.
    /// </summary>
    public static void FillMonthItems(ComboBoxEdit combobox)
    {
        combobox.Properties.Items.Clear();

        combobox.Properties.Items.Add("BglE874sl21");
        combobox.Properties.Items.Add("BglE8ej24");
        combobox.Properties.Items.Add("BglE8igrmf");
        combobox.Properties.Items.Add("BglE8coi");
        combobox.Properties.Items.Add("BglE8jN2k");
        combobox.Properties.Items.Add("BglE8o3miY2");
        combobox.Properties.Items.Add("BglE8dsmeom");
        combobox.Properties.Items.Add("BglE8jfsl566");
        combobox.Properties.Items.Add("BglE8ldw445mY");
        combobox.Properties.Items.Add("BglE8hjserYUhj");
        combobox.Properties.Items.Add("BglE8lhfxdf23");
        combobox.Properties.Items.Add("BglE8wdr4Ufya");

        combobox.Properties.DropDownRows = 12;
    }
    /// <summary>
    /// The leading empty item gives a choice that selects neither option. FillGenderItems and
    /// FillOptionItems follow the same pattern.
    /// </summary>
    public static void FillYesNoItems(ComboBoxEdit combobox)
    {
        combobox.Properties.Items.Clear();

        combobox.Properties.Items.Add(string.Empty);
        combobox.Properties.Items.Add("BglE8Rfasd");
        combobox.Properties.Items.Add("BglE8Dfgg");
    }
    public static void FillGenderItems(ComboBoxEdit combobox)
    {
        combobox.Properties.Items.Clear();

        combobox.Properties.Items.Add(string.Empty);
        combobox.Properties.Items.Add("BglE8Dfvfdherds");
        combobox.Properties.Items.Add("BglE8DfHj");
    }
    public static void FillOptionItems(ComboBoxEdit combobox)
    {
        combobox.Properties.Items.Clear();

        combobox.Properties.Items.Add(string.Empty);
        combobox.Properties.Items.Add("BglE8Dis67sv");
        combobox.Properties.Items.Add("BglE8Dfg4gdfs");
        combobox.Properties.Items.Add("BglE8FsmmRe");
    }
    /// <summary>
    /// Always adds thirty entries, the fixed prefix followed by 1 through 30, whatever the month.
    /// </summary>
    public static void FillDayNumbers(ComboBoxEdit combobox)
    {
        combobox.Properties.Items.Clear();

        for (int i = 1; i <= 30; i++)
        {
            combobox.Properties.Items.Add("jagaDisasdf" + i);
        }
    }

    /// <summary>
    /// Maps 1..12 to the same strings that FillMonthItems uses. Any other number, including 0 and
    /// 13, gives an empty string.
    /// </summary>
    public static string GetMonthName(int bulan)
    {
        string bulan_str = string.Empty;
        switch (bulan)
        {
            case 1:
                bulan_str = "BglE874sl21";
                break;
            case 2:
                bulan_str = "BglE8ej24";
                break;
            case 3:
                bulan_str = "BglE8igrmf";
                break;
            case 4:
                bulan_str = "BglE8coi";
                break;
            case 5:
                bulan_str = "BglE8jN2k";
                break;
            case 6:
                bulan_str = "BglE8o3miY2";
                break;
            case 7:
                bulan_str = "BglE8dsmeom";
                break;
            case 8:
                bulan_str = "BglE8jfsl566";
                break;
            case 9:
                bulan_str = "BglE8ldw445mY";
                break;
            case 10:
                bulan_str = "BglE8hjserYUhj";
                break;
            case 11:
                bulan_str = "BglE8lhfxdf23";
                break;
            case 12:
                bulan_str = "BglE8wdr4Ufya";
                break;
            default: break;
        }
        return bulan_str;
    }
    /// <summary>
    /// Inverse of GetMonthName. The switch compares strings exactly and case-sensitively, so any
    /// other text, including an empty string, gives 0.
    /// </summary>
    public static int GetMonthIndex(string bulan_str)
    {
        int bulan = 0;
        switch (bulan_str)
        {
            case "BglE874sl21":
                bulan = 1;
                break;
            case "BglE8ej24":
                bulan = 2;
                break;
            case "BglE8igrmf":
                bulan = 3;
                break;
            case "BglE8coi":
                bulan = 4;
                break;
            case "BglE8jN2k":
                bulan = 5;
                break;
            case "BglE8o3miY2":
                bulan = 6;
                break;
            case "BglE8dsmeom":
                bulan = 7;
                break;
            case "BglE8jfsl566":
                bulan = 8;
                break;
            case "BglE8ldw445mY":
                bulan = 9;
                break;
            case "BglE8hjserYUhj":
                bulan = 10;
                break;
            case "BglE8lhfxdf23":
                bulan = 11;
                break;
            case "BglE8wdr4Ufya":
                bulan = 12;
                break;
            default: break;
        }
        return bulan;
    }
    /// <summary>
    /// Moves focus only on Enter; every other key is ignored.
    /// </summary>
    public static void FocusOnReturn(Keys e, Control newControl)
    {
        if (e == Keys.Enter)
        {
            newControl.Focus();
        }
    }
    /// <summary>
    /// Enter moves focus to newControl, and if Focus throws, the method returns without looking at
    /// the page keys. Column_field_No_Urut picks which pair of controls PageUp and PageDown reach:
    /// the first recognized value uses controls 1 and 2, the second uses 1 and 3, and the third
    /// uses 2 and 3. Any other value ignores both page keys.
    /// </summary>
    public static void MoveFocusByKey(Keys e, Control newControl, Control newControl_noURUT1, Control newControl_noURUT2, Control newControl_noURUT3, string Column_field_No_Urut)
    {
        if (e == Keys.Enter)//menggunakan enter//
        {
            try
            {
                newControl.Focus();
            }
            catch (Exception ex)
            { return; }
        }
        if (Column_field_No_Urut.Equals("BcErf"))
        {
            if (e == Keys.PageUp)
            {
                newControl_noURUT1.Focus();
            }
            if (e == Keys.PageDown)
            {
                newControl_noURUT2.Focus();
            }
        }
        else if (Column_field_No_Urut.Equals("BcErf1d"))
        {
            if (e == Keys.PageUp)
            {
                newControl_noURUT1.Focus();
            }
            if (e == Keys.PageDown)
            {
                newControl_noURUT3.Focus();
            }
        }
        else if (Column_field_No_Urut.Equals("BcErfg5h"))
        {
            if (e == Keys.PageUp)
            {
                newControl_noURUT2.Focus();
            }
            if (e == Keys.PageDown)
            {
                newControl_noURUT3.Focus();
            }
        }
    }
    /// <summary>
    /// Up focuses the first control and Down the second. Since e holds a single key value, at most
    /// one branch runs.
    /// </summary>
    public static void MoveFocusUpDown(Keys e, Control newControl_noURUT1, Control newControl_noURUT2)
    {
        if (e == Keys.Up)//menggunakan panah atas//
        {
            newControl_noURUT1.Focus();
        }
        if (e == Keys.Down)//menggunakan panah bawah//
        {
            newControl_noURUT2.Focus();
        }
    }
    /// <summary>
    /// When checked, starts the file found at StartupPath plus a fixed suffix and focuses QBush. If
    /// that file is missing, it shows an error and unchecks the button instead. When unchecked, it
    /// kills every running process with a fixed name. Application.StartupPath has no trailing
    /// separator, so the suffix is appended directly after the folder name.
    /// </summary>
    public static void ToggleProcessCheck(CheckButton newControl, TextEdit QBush)
    {
        if (newControl.Checked == true)
        {
            String searchFolder = Application.StartupPath + "BcR2536rA";
            if (!File.Exists(searchFolder))
            {
                MessageBox.Show("BcA2gjfdi", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Unchecking here keeps the button state in line with the fact that nothing was
                // started.
                newControl.Checked = false;
            }
            else
            {
                System.Diagnostics.Process.Start(searchFolder);
                QBush.Focus();
            }
        }
        else
        {
            System.Diagnostics.Process[] proc = Process.GetProcessesByName("BcayC1256v2");
            foreach (System.Diagnostics.Process p in proc)
            {
                p.Kill();
            }
        }
    }
    /// <summary>
    /// Counts open forms, skipping the three fixed names, forms with an empty Name and form_name
    /// itself. Returns true only when that count is zero, that is, when no other form is open.
    /// </summary>
    public static bool HasOtherFormsOpen(string form_name)
    {
        bool b_focus = false;
        int i_cntChild = 0;
        System.Windows.Forms.Form f;
        for (int xx = 0; xx < Application.OpenForms.Count; xx++)
        {
            f = Application.OpenForms[xx];
            if (f.Name.Equals("XtraForm1")
                || f.Name.Equals("Bc24142")
                || f.Name.Equals("BcS41fsV")
                || f.Name.Equals(string.Empty)) { continue; }
            if (f.Name.Equals(form_name)) { continue; }
            i_cntChild++;
        }
        if (i_cntChild == 0)
        {
            b_focus = true;
        }
        return b_focus;
    }
    /// <summary>
    /// Returns midnight on day 1 of the month. An invalid year or month makes the DateTime
    /// constructor throw.
    /// </summary>
    public static DateTime FirstDayOfMonth(int Year, int Month)
    {
        DateTime dt = new DateTime(Year, Month, 1);
        DateTime dres = dt; ;
        return dres;
    }
    /// <summary>
    /// Takes day 1, adds one month and steps back one day. For month 12 the added month rolls into
    /// January of the next year, and stepping back a day lands on day 31, so no special case is
    /// needed.
    /// </summary>
    public static DateTime LastDayOfMonth(int Year, int Month)
    {
        DateTime dt = new DateTime(Year, Month, 1);
        DateTime dres = dt.AddMonths(1).AddDays(-1);
        return dres;
    }
    /// <summary>
    /// Builds one column and appends it to gridView. Name and FieldName are stored in lower case,
    /// so the column binds to the lower-case field name. The FormatType string picks the display:
    /// "Bc12" gives a numeric format with the DecimalDigits suffix and a Decimal unbound type, the
    /// two date strings are used directly as DateTime patterns, and anything else gets no
    /// formatting. Filtering is switched off on every column made here.
    /// </summary>
    public static void AddGridColumn(GridView gridView, string Caption, string Name, string FieldName, int Width, bool AllowEdit, string FormatType, Boolean IsVisible, int colIndex)
    {
        GridColumn CreateCol1 = new GridColumn();
        CreateCol1.Caption = Caption;
        CreateCol1.Name = Name.ToLower();
        CreateCol1.FieldName = FieldName.ToLower();
        CreateCol1.Width = Width;
        CreateCol1.Visible = IsVisible;
        CreateCol1.VisibleIndex = colIndex;
        CreateCol1.OptionsColumn.AllowEdit = (AllowEdit);
        CreateCol1.OptionsFilter.AllowAutoFilter = false;
        CreateCol1.OptionsFilter.AllowFilter = false;

        switch (FormatType)
        {
            case "Bc12":
                CreateCol1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                CreateCol1.DisplayFormat.FormatString = "Bc12" + AppSettings.DecimalDigits;
                CreateCol1.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                break;
            case "BlMnpYMnov":
                CreateCol1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                CreateCol1.DisplayFormat.FormatString = "BlMnpYMnov";
                CreateCol1.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
                break;
            case "BlMnpEMnov":
                CreateCol1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                CreateCol1.DisplayFormat.FormatString = "BlMnpEMnov";
                CreateCol1.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
                break;
            default:
                CreateCol1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                break;
        }
        CreateCol1.AppearanceHeader.Options.UseTextOptions = true;
        CreateCol1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridView.Columns.Add(CreateCol1);
    }
    /// <summary>
    /// Compares param with each item's ToString exactly and case-sensitively, and stops at the
    /// first match.
    /// </summary>
    public static bool ListContainsItem(DevExpress.XtraEditors.ListBoxControl newControl, string param)
    {
        bool b_cek = false;
        for (int i = 0; i < newControl.Items.Count; i++)
        {
            if (param.Equals(newControl.Items[i].ToString()))
            {
                b_cek = true;
                break;
            }
        }
        return b_cek;
    }
    /// <summary>
    /// Compares case-insensitively through ToUpper and counts from 1, not 0. The loop does not stop
    /// at a match, so the result is the position of the last matching row; matches in rows 1 and 3
    /// give 3. Returns -1 when dt is null or nothing matches. A DBNull cell's ToString is empty, so
    /// it matches an empty nmrow.
    /// </summary>
    public static int FindRowIndex(System.Data.DataTable dt, string nmcolumn, string nmrow)
    {
        int iRow = -1;
        int count = 1;
        if (dt != null)
        {
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                if (dr[nmcolumn].ToString().ToUpper().Equals(nmrow.ToUpper()))
                {
                    iRow = count;
                }
                count++;
            }
        }
        else
        {
            iRow = -1;
        }
        return iRow;
    }
    /// <summary>
    /// Like FindRowIndex, but a row has to match both columns, and the loop stops at the first such
    /// row. The returned position is 1-based; -1 means no row matched or dt is null.
    /// </summary>
    public static int FindRowIndexByTwoColumns(System.Data.DataTable dt, string nmcolumn1, string nmcolumn2, string nmrow1, string nmrow2)
    {
        int iRow = -1;
        int count = 1;
        if (dt != null)
        {
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                Boolean b1 = false;
                Boolean b2 = false;
                if (dr[nmcolumn1].ToString().ToUpper().Equals(nmrow1.ToUpper()))
                {
                    b1 = true;
                }
                if (dr[nmcolumn2].ToString().ToUpper().Equals(nmrow2.ToUpper()))
                {
                    b2 = true;
                }
                if (b1 == true && b2 == true)
                {
                    iRow = count;
                    break;
                }
                count++;
            }
        }
        else
        {
            iRow = -1;
        }
        return iRow;
    }
    /// <summary>
    /// Returns the first row whose cell matches case-insensitively, or null when none does or dt is
    /// null.
    /// </summary>
    public static DataRow FindRow(System.Data.DataTable dt, string nmcolumn, string nmrow)
    {
        int count = 0;
        System.Data.DataRow dr_result = null;
        if (dt != null)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[nmcolumn].ToString().ToUpper().Equals(nmrow.ToUpper()))
                {
                    dr_result = dr;
                    break;
                }
                count++;
            }
        }
        return dr_result;
    }
    /// <summary>
    /// The two flags are set independently across all rows. The result is true when some row
    /// matches column 1 and some row matches column 2, even if they are different rows. If row A
    /// matches only column 1 and row B only column 2, the result is still true.
    /// </summary>
    public static Boolean HasMatchingRowPair(System.Data.DataTable dt, string nmcolumn1, string nmcolumn2, string nmrow1, string nmrow2)
    {
        Boolean b1 = false;
        Boolean b2 = false;
        Boolean breturn = false;
        if (dt != null)
        {
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                if (dr[nmcolumn1].ToString().ToUpper().Equals(nmrow1.ToUpper()))
                {
                    b1 = true;
                }
                if (dr[nmcolumn2].ToString().ToUpper().Equals(nmrow2.ToUpper()))
                {
                    b2 = true;
                }
            }
            if (b1 == true && b2 == true)
            {
                breturn = true;
            }
        }
        else
        {
            breturn = false;
        }
        return breturn;
    }
    /// <summary>
    /// True when at least one row's cell equals nmrow case-insensitively. False for a null table or
    /// one with no rows.
    /// </summary>
    public static Boolean HasMatchingRow(System.Data.DataTable dt, string nmcolumn, string nmrow)
    {
        Boolean breturn_exist = false;
        Boolean b1 = false;
        if (dt != null)
        {
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                if (dr[nmcolumn].ToString().ToUpper().Equals(nmrow.ToUpper()))
                {
                    b1 = true;
                }
            }
            if (b1 == true)
            {
                breturn_exist = true;
            }
        }
        else
        {
            breturn_exist = false;
        }
        return breturn_exist;
    }
    /// <summary>
    /// The last matching row supplies both out values. When no row matches, the ref parameters are
    /// set to 0 and an empty string and do not keep their previous values. The loop has no null
    /// check, so dt has to be non-null.
    /// </summary>
    public static void ReadTotalsFromRows(System.Data.DataTable dt, string nmrow, ref double dNettoType, ref string sCurrencyCode)
    {
        string nmcolumn = "BcFasd";
        double dDinilaiDollar = 0;
        string tempCurrCode = string.Empty;
        foreach (DataRow dr in dt.Rows)
        {
            if (dr[nmcolumn].ToString().ToUpper().Equals(nmrow.ToUpper()))
            {
                dDinilaiDollar = AppUtilities.ToDoubleOrZero(dr["BcFdsg"]);
                tempCurrCode = AppUtilities.ToStringOrEmpty(dr["BcFadGFGwrwg"]);
            }
        }
        dNettoType = dDinilaiDollar;
        sCurrencyCode = tempCurrCode;
    }

    /// <summary>
    /// Returns the largest value in the fixed sequence column, starting from 0, so an empty table
    /// gives 0 and so does one with only negative values. A null table gives -1. A DBNull cell
    /// makes Convert.ToInt32 throw.
    /// </summary>
    public static int GetMaxSequence(System.Data.DataTable dt)
    {
        int result = 0;
        if (dt != null)
        {
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                if (Convert.ToInt32(dr["BcFasdfdcxdf2dcdff"]) >= result)
                {
                    result = Convert.ToInt32(dr["BcFasdfdcxdf2dcdff"]);
                }
            }
        }
        else
        {
            result = -1;
        }
        return result;
    }
    /// <summary>
    /// Same logic as GetMaxSequence on the named field. It keeps the largest value that is at least
    /// 0: values 3, 7 and 5 give 7, and an empty table gives 0.
    /// </summary>
    public static int GetMinColumnValue(System.Data.DataTable dt, string fieldname)
    {
        int result = 0;
        if (dt != null)
        {
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                if (Convert.ToInt32(dr[fieldname]) >= result)
                {
                    result = Convert.ToInt32(dr[fieldname]);
                }
            }
        }
        else
        {
            result = -1;
        }
        return result;
    }
    /// <summary>
    /// Writes 1, 2, 3 and so on into the sequence column in row order. Rows marked Deleted are
    /// skipped and not counted, because reading or writing a deleted row's fields throws. If the
    /// first of three rows is deleted, the other two get 1 and 2.
    /// </summary>
    public static void RenumberRows(System.Data.DataTable dt)
    {
        if (dt != null)
        {
            int rowNumber = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                rowNumber++;
                dr["BcFasdfdcxdf2dcdff"] = rowNumber;
            }
        }
    }
    /// <summary>
    /// Counts the rows whose fixed column exactly equals nmrow, case-sensitively unlike the Find
    /// helpers, then runs DeleteRowsMatching that many times. The repeated passes reach rows that
    /// one pass skips when deleting an Added row removes it from the collection and shifts the next
    /// row down.
    /// </summary>
    public static void RemoveMatchingRows(System.Data.DataTable dt, string nmrow)
    {
        if (dt != null)
        {
            int objDelCount = 0, objcount = 0;
            for (objcount = 0; objcount < dt.Rows.Count; objcount++)
            {
                if (AppUtilities.ToStringOrEmpty(dt.Rows[objcount]["BeSacDfIFd"]).Equals(nmrow))
                {
                    objDelCount++;
                }
            }
            for (objcount = 0; objcount < objDelCount; objcount++)
            {
                AppUtilities.DeleteRowsMatching(dt, "BeSacDfIFd", nmrow);
            }
        }
    }
    /// <summary>
    /// Same two-phase removal as RemoveMatchingRows, on a different fixed column.
    /// </summary>
    public static void RemoveRowsByKey(System.Data.DataTable dt, string nmrow)
    {
        if (dt != null)
        {
            int objDelCount = 0, objcount = 0;
            for (objcount = 0; objcount < dt.Rows.Count; objcount++)
            {
                if (AppUtilities.ToStringOrEmpty(dt.Rows[objcount]["BcFasd"]).Equals(nmrow))
                {
                    objDelCount++;
                }
            }
            for (objcount = 0; objcount < objDelCount; objcount++)
            {
                AppUtilities.DeleteRowsMatching(dt, "BcFasd", nmrow);
            }
        }
    }
    /// <summary>
    /// Same two-phase removal with the column name supplied by the caller. ImportRowsFromTable uses
    /// this form.
    /// </summary>
    public static void RemoveRowsByColumn(System.Data.DataTable dt, string nmrow, string colName)
    {
        if (dt != null)
        {
            int objDelCount = 0, objcount = 0;
            for (objcount = 0; objcount < dt.Rows.Count; objcount++)
            {
                if (AppUtilities.ToStringOrEmpty(dt.Rows[objcount][colName]).Equals(nmrow))
                {
                    objDelCount++;
                }
            }
            for (objcount = 0; objcount < objDelCount; objcount++)
            {
                AppUtilities.DeleteRowsMatching(dt, colName, nmrow);
            }
        }
    }
    /// <summary>
    /// Walks dt_old without changing it. For each row whose fixed column equals target and whose
    /// second fixed column holds one fixed value, it removes from dt_kts every row whose fixed
    /// column equals that row's value. Rows of dt_old that fail either test leave dt_kts alone.
    /// </summary>
    public static void ImportRowsFromTable(System.Data.DataTable dt_kts, System.Data.DataTable dt_old, string target)
    {
        int objDelCount = 0, objcount = 0;
        for (objcount = 0; objcount < dt_old.Rows.Count; objcount++)
        {
            if (AppUtilities.ToStringOrEmpty(dt_old.Rows[objcount]["BeSacDfIFd"]).Equals(target))
            {
                objDelCount++;
                if (AppUtilities.ToStringOrEmpty(dt_old.Rows[objcount]["BcFasdfd"]).Equals("BorFgFgA"))
                {
                    string item = AppUtilities.ToStringOrEmpty(dt_old.Rows[objcount]["BcFasd"]);
                    AppUtilities.RemoveRowsByColumn(dt_kts, item, "BlSSAzxcsssAc");
                }
            }
        }
    }
    /// <summary>
    /// Calls Delete on every row that is not already Deleted and whose column exactly equals
    /// target. The RowState test comes first so the &amp;&amp; stops before reading a deleted row's
    /// field, which would throw. Deleting an Added row removes it at once, so the row behind it
    /// moves into the current index and is passed over; for two adjacent Added matches, one pass
    /// removes the first and the second needs another pass.
    /// </summary>
    public static void DeleteRowsMatching(System.Data.DataTable dt, string columnName, string target)
    {
        if (dt != null)
        {
            int objcount;
            for (objcount = 0; objcount < dt.Rows.Count; objcount++)
            {
                if (dt.Rows[objcount].RowState != DataRowState.Deleted && AppUtilities.ToStringOrEmpty(dt.Rows[objcount][columnName]).Equals(target))
                {
                    dt.Rows[objcount].Delete();
                }
            }
        }
    }
    /// <summary>
    /// Keeps DBNull as DBNull so the result can go straight back into a DataRow. Other values go
    /// through Convert.ToDateTime, which turns a null reference into DateTime.MinValue and throws
    /// on text it cannot parse.
    /// </summary>
    public static object ToNullableDate(object o)
    {
        Object obj = System.DBNull.Value;
        if (o != System.DBNull.Value)
        {
            obj = Convert.ToDateTime(o);
        }
        return obj;
    }
    /// <summary>
    /// DBNull becomes today's date with the time part set to midnight. Other values go through
    /// Convert.ToDateTime.
    /// </summary>
    public static DateTime ToDateOrToday(object tahun)
    {
        Object objd = System.DBNull.Value;
        if (tahun != System.DBNull.Value)
        {
            objd = Convert.ToDateTime(tahun);
        }
        else
        {
            objd = System.DateTime.Now.Date;
        }
        return Convert.ToDateTime(objd);
    }
    /// <summary>
    /// Only DBNull is mapped to an empty string. A null reference passes the test and throws when
    /// ToString is called on it.
    /// </summary>
    public static string ToStringOrEmpty(object o)
    {
        string str = string.Empty;
        if (o != System.DBNull.Value)
        {
            str = o.ToString();
        }
        return str;
    }
    public static double ToDoubleOrZero(object o)
    {
        double nilai = 0;
        if (o != System.DBNull.Value)
        {
            nilai = Convert.ToDouble(o);
        }
        return nilai;
    }
    /// <summary>
    /// Convert.ToInt32 rounds fractions to the nearest even number, so 2.5 gives 2 and 3.5 gives 4.
    /// Values outside the int range throw OverflowException. ToLongOrZero and ToByteOrZero behave
    /// the same within their own ranges, so a byte fails above 255 or below 0.
    /// </summary>
    public static int ToIntOrZero(object o)
    {
        int nilai = 0;
        if (o != System.DBNull.Value)
        {
            nilai = Convert.ToInt32(o);
        }
        return nilai;
    }
    public static long ToLongOrZero(object o)
    {
        long nilai = 0;
        if (o != System.DBNull.Value)
        {
            nilai = Convert.ToInt64(o);
        }
        return nilai;
    }
    public static byte ToByteOrZero(object o)
    {
        byte nilai = 0;
        if (o != System.DBNull.Value)
        {
            nilai = Convert.ToByte(o);
        }
        return nilai;
    }
    /// <summary>
    /// Goes through Convert.ToByte, so a true cell becomes 1 and then true, and any nonzero value
    /// from 1 to 255 gives true. Values outside the byte range throw instead of giving true.
    /// </summary>
    public static Boolean ToBoolOrFalse(object o)
    {
        byte nilai = 0;
        Boolean bLanjut = false;
        if (o != System.DBNull.Value)
        {
            nilai = Convert.ToByte(o);
            if (nilai == 0)
            {
                bLanjut = false;
            }
            else
            {
                bLanjut = true;
            }
        }
        return bLanjut;
    }
    /// <summary>
    /// Expects the cell to hold a byte array with encoded image data. A value of another type or
    /// bytes that cannot be decoded give null. The MemoryStream is left open because an Image made
    /// by Image.FromStream needs its stream for as long as the image is used.
    /// </summary>
    public static System.Drawing.Image ToImageOrNull(object o)
    {
        System.Drawing.Image img = null;
        if (o != System.DBNull.Value)
        {
            Byte[] photo = new Byte[0];
            try
            {
                photo = (Byte[])o;
                MemoryStream ms = new MemoryStream(photo);
                img = Image.FromStream(ms);
            }
            catch (Exception ex)
            {
                img = null;
            }
        }
        return img;
    }
    /// <summary>
    /// The ConvertNullable helpers test for a null reference, while the To...OrZero helpers test
    /// only for DBNull. Convert.ToString turns DBNull into an empty string here as well.
    /// </summary>
    public static string ConvertNullableString(object o)
    {
        string nilai = string.Empty;
        if (o != null)
        {
            nilai = Convert.ToString(o);
        }
        return nilai;
    }
    public static byte ConvertNullableByte(object o)
    {
        byte nilai = 0;
        if (o != null)
        {
            nilai = Convert.ToByte(o);
        }
        return nilai;
    }
    public static double ConvertNullableDouble(object o)
    {
        double nilai = 0;
        if (o != null)
        {
            nilai = Convert.ToDouble(o);
        }
        return nilai;
    }
    /// <summary>
    /// Same decoding as ToImageOrNull, but gated on null instead of DBNull. Failed casts or
    /// undecodable bytes still give null.
    /// </summary>
    public static System.Drawing.Image ConvertNullableImage(object o)
    {
        System.Drawing.Image img = null;
        if (o != null)
        {
            Byte[] photo = new Byte[0];
            try
            {
                photo = (Byte[])o;
                MemoryStream ms = new MemoryStream(photo);
                img = Image.FromStream(ms);
            }
            catch (Exception ex)
            {
                img = null;
            }
        }
        return img;
    }
    /// <summary>
    /// Null gives null, not an empty array. JPEG encoding is lossy, so saving, reloading and saving
    /// again changes the pixels a little each time. ImageToPngBytes uses lossless PNG and handles
    /// null the same way.
    /// </summary>
    public static Byte[] ImageToJpegBytes(System.Drawing.Image img)
    {
        MemoryStream ms = new MemoryStream();
        Byte[] xByte;
        if (img != null)
        {
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            xByte = ms.ToArray();
        }
        else
        {
            xByte = null;
        }
        return xByte;
    }
    public static Byte[] ImageToPngBytes(System.Drawing.Image img)
    {
        MemoryStream ms = new MemoryStream();
        Byte[] xByte;
        if (img != null)
        {
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            xByte = ms.ToArray();
        }
        else
        {
            xByte = null;
        }
        return xByte;
    }
    /// <summary>
    /// Returns the text after the last '-'. For "a-b-c", the first Remove keeps "a-b" and the
    /// second removes those 3 characters plus the dash, leaving "c". For "a-" the result is empty.
    /// Text with no dash, or an empty string, gives a negative Remove index, which throws and falls
    /// back to the fixed string. A null item throws at Split, which runs outside the try.
    /// </summary>
    public static String GetLastSegment(String item)
    {
        String SimpleItem = string.Empty;
        String[] Items = item.Split('-');

        try
        {
            SimpleItem = item.Remove(item.Length - (Items[Items.Length - 1].Length + 1));
            SimpleItem = item.Remove(0, SimpleItem.Length + 1);
        }
        catch (Exception ex)
        {
            SimpleItem = "R1ed%";
        }
        Items = null;
        return SimpleItem;
    }
    /// <summary>
    /// Scans every row without stopping, so the last row whose key exactly equals R1 supplies the
    /// value. Returns an empty string when none does. DataSource has to be non-null.
    /// </summary>
    public static string FindRowValue(System.Data.DataTable DataSource, string R1)
    {
        string result = string.Empty;

        foreach (DataRow dRow in DataSource.Rows)
        {
            if (AppUtilities.ToStringOrEmpty(dRow["DfEnc"]).Equals(R1))
            {
                result = AppUtilities.ToStringOrEmpty(dRow["BcasdwB"]);
            }
        }
        return result;
    }
    /// <summary>
    /// Always clears the list first. Only the two receipt printer types get the two items, with the
    /// first one selected, and any other tyPrinter leaves the list empty. Both items are keys that
    /// MapCodeToLabel knows.
    /// </summary>
    public static void FillAlternateItems(ComboBoxEdit combobox, string tyPrinter)
    {
        combobox.Properties.Items.Clear();
        switch (tyPrinter)
        {
            case "ReceiptDotMatrix":
            case "ReceiptThermal":
                combobox.Properties.Items.Add("BclslWeuye");
                combobox.Properties.Items.Add("Bcmks76");
                combobox.EditValue = ("BclslWeuye");
                break;
            default: break;
        }

    }
    /// <summary>
    /// Four known inputs; any other string gives an empty string. For each of the four,
    /// MapLabelToCode(MapCodeToLabel(x)) returns x again.
    /// </summary>
    public static string MapCodeToLabel(string operand)
    {
        string res = string.Empty;
        switch (operand)
        {
            case "BclslWeuye":
                res = "Bcn81";
                break;
            case "BcKs79":
                res = "BcJt86";
                break;
            case "Bcmks76":
                res = "BcJS85";
                break;
            case "BcFgasd":
                res = "BcFgasd";
                break;
            default: break;
        }
        return res;
    }
    /// <summary>
    /// Reverses MapCodeToLabel for its four outputs and also accepts two more labels. One maps to
    /// itself and the other to a different code, and neither can come out of MapCodeToLabel.
    /// Unknown input gives an empty string.
    /// </summary>
    public static string MapLabelToCode(string operand)
    {
        string res = string.Empty;
        switch (operand)
        {
            case "Bcn81":
                res = "BclslWeuye";
                break;
            case "BcJt86":
                res = "BcKs79";
                break;
            case "BcFGSD":
                res = "BcFPnn";
                break;
            case "BcFhjk":
                res = "BcFhjk";
                break;
            case "BcFgasd":
                res = "BcFgasd";
                break;
            case "BcJS85":
                res = "Bcmks76";
                break;
            default: break;
        }
        return res;
    }
    /// <summary>
    /// The two items are the first two keys of MapStatusToCode, so the selected text can be
    /// converted directly. The first item is selected by default.
    /// </summary>
    public static void FillStatusItems(ComboBoxEdit combobox)
    {
        combobox.Properties.Items.Clear();
        combobox.Properties.Items.Add("BcMupHGc");
        combobox.Properties.Items.Add("BcSug34l");
        combobox.EditValue = ("BcMupHGc");
    }
    /// <summary>
    /// The two items are the last two keys of MapStatusToCode, with the first one selected.
    /// </summary>
    public static void FillTypeItems(ComboBoxEdit combobox)
    {
        combobox.Properties.Items.Clear();
        combobox.Properties.Items.Add("BcSAsFA45");
        combobox.Properties.Items.Add("Bcwe54");
        combobox.EditValue = ("BcSAsFA45");
    }
    /// <summary>
    /// Lists the names from PrinterSettings.InstalledPrinters in the order Windows returns them.
    /// The list ends up empty when no printer is installed.
    /// </summary>
    public static void FillInstalledPrinters(ComboBoxEdit combobox)
    {
        combobox.Properties.Items.Clear();

        PrintDocument pd = new PrintDocument();
        string sPrinterName;
        foreach (String printerName in PrinterSettings.InstalledPrinters)
        {
            sPrinterName = printerName;
            combobox.Properties.Items.Add(sPrinterName);
        }
    }
    /// <summary>
    /// DisableTextEditor limits the cell to the four listed items, which are exactly the keys that
    /// MapItemToCode converts.
    /// </summary>
    public static void ConfigureComboItems(RepositoryItemComboBox combobox)
    {
        combobox.TextEditStyle = TextEditStyles.DisableTextEditor;
        combobox.Items.Clear();
        combobox.Items.Add("RI2341");
        combobox.Items.Add("BcFadGFGwrwg");
        combobox.Items.Add("BcFdsg");
        combobox.Items.Add("BcasdwA");
    }
    public static string MapItemToCode(string operand)
    {
        string res = string.Empty;
        switch (operand)
        {
            case "RI2341":
                res = "Bcn-_=";
                break;
            case "BcFadGFGwrwg":
                res = "BcFyds";
                break;
            case "BcFdsg":
                res = "BcFa-.";
                break;
            case "BcasdwA":
                res = "BcFH==";
                break;
            default: break;
        }
        return res;
    }
    /// <summary>
    /// Exact inverse of MapItemToCode over its four pairs. Unknown input gives an empty string.
    /// </summary>
    public static string MapCodeToItem(string operand)
    {
        string res = string.Empty;
        switch (operand)
        {
            case "Bcn-_=":
                res = "RI2341";
                break;
            case "BcFyds":
                res = "BcFadGFGwrwg";
                break;
            case "BcFa-.":
                res = "BcFdsg";
                break;
            case "BcFH==":
                res = "BcasdwA";
                break;
            default: break;
        }
        return res;
    }
    /// <summary>
    /// MapCodeToStatus reverses these four pairs exactly. MapDictionaryLookup returns the same text
    /// as MapCodeToStatus for these four codes.
    /// </summary>
    public static string MapStatusToCode(string operand)
    {
        string res = string.Empty;
        switch (operand)
        {
            case "BcMupHGc":
                res = "BcMupHGK";
                break;
            case "BcSug34l":
                res = "Bcfli87";
                break;
            case "BcSAsFA45":
                res = "BcsALHGzz";
                break;
            case "Bcwe54":
                res = "BcKli7w";
                break;
            default: break;
        }
        return res;
    }
    public static string MapCodeToStatus(string operand)
    {
        string res = string.Empty;
        switch (operand)
        {
            case "BcMupHGK":
                res = "BcMupHGc";
                break;
            case "Bcfli87":
                res = "BcSug34l";
                break;
            case "BcsALHGzz":
                res = "BcSAsFA45";
                break;
            case "BcKli7w":
                res = "Bcwe54";
                break;
            default: break;
        }
        return res;
    }
    /// <summary>
    /// Three pairs with no default branch, so unknown input keeps the initial empty string.
    /// MapCodeToType is the exact inverse.
    /// </summary>
    public static string MapTypeToCode(string operand)
    {
        string res = string.Empty;
        switch (operand)
        {
            case "BckmuGHjX":
                res = "BLmv002";
                break;
            case "BckmuGHBc":
                res = "BLmv009";
                break;
            case "BckmuGGXA":
                res = "BLmv00W";
                break;
        }
        return res;
    }
    public static string MapCodeToType(string operand)
    {
        string res = string.Empty;
        switch (operand)
        {
            case "BLmv002":
                res = "BckmuGHjX";
                break;
            case "BLmv009":
                res = "BckmuGHBc";
                break;
            case "BLmv00W":
                res = "BckmuGGXA";
                break;
        }
        return res;
    }
    /// <summary>
    /// "26" and any input it does not recognize both give "0", so a "0" result does not tell a
    /// known region from an unknown one.
    /// </summary>
    public static string MapRegionName(string operand)
    {
        string res = string.Empty;
        switch (operand)
        {
            case "26":
                res = "0";
                break;
            case "Bcsd89":
                res = "BcOpfd";
                break;
            case "BcOps4":
                res = "BcOjgg";
                break;
            case "BcOJSf":
                res = "BeFSd";
                break;
            default:
                res = "0";
                break;
        }
        return res;
    }
    /// <summary>
    /// Maps thirteen codes to display text. Four of them give the same results as MapCodeToStatus,
    /// and one key is also a MapCodeToLabel key but maps to different text here. Unknown input
    /// gives an empty string.
    /// </summary>
    public static string MapDictionaryLookup(string operand)
    {
        string res = string.Empty;
        switch (operand)
        {
            case "BcMupHGK": res = "BcMupHGc"; break;
            case "BclslWeuye": res = "BcGv89iu"; break;
            case "Bcfli87": res = "BcSug34l"; break;
            case "BcHJg": res = "BcRTW2"; break;
            case "BcsALHGzz": res = "BcSAsFA45"; break;
            case "BcFgha": res = "BcAA1242"; break;
            case "BcKjj": res = "BcAA7070"; break;
            case "BcKli7w": res = "Bcwe54"; break;
            case "Bcnmnm": res = "BcAA6969"; break;
            case "BcFFg": res = "BcTq2w"; break;
            case "BclFPN": res = "Bctr3"; break;
            case "Bcs975kl": res = "BcAA1947"; break;
            case "BeXCK": res = "BcPO54i"; break;
            default: break;
        }
        return res;
    }
    /// <summary>
    /// iresult records the outcome: 0 means started, 1 means Process.Start threw and 2 means the
    /// file is missing. Only codes above 0 show an error box, whose text joins fixed strings, the
    /// path and, for code 1, the exception message. Process.Start on a file path opens it with
    /// whatever program the shell associates with it.
    /// </summary>
    public static void OpenFileSafely(string link)
    {
        string sError = string.Empty;
        int iresult = -1;
        if (File.Exists(link))
        {
            try
            {
                System.Diagnostics.Process.Start(link);
                iresult = 0;
            }
            catch (Exception ex)
            {
                iresult = 1;
                sError = "BcAw54" + link + "BcW654g" + ex.Message;
            }
        }
        else
        {
            iresult = 2;
            sError = "BcAw54" + link + "BcFRGPowww";
        }
        if (iresult > 0)
        {
            MessageBox.Show(sError, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Starts execString in the folder programname with the arguments in param, with no window, and
    /// collects stdout and stderr into the ref strings. Any exception is caught and dropped, and
    /// the ref strings then keep whatever values they came in with.
    /// </summary>
    public static void RunProcess(string programname, string execString, string param, ref string stdoutx, ref string sstderr)
    {
        System.Diagnostics.Process process = new System.Diagnostics.Process();
        try
        {
            //Starting information of the process to run. The executable and possibly the arguments.
            process.StartInfo.WorkingDirectory = programname;
            process.StartInfo.FileName = execString;
            process.StartInfo.Verb = "BcGsd34hg";
            process.StartInfo.Arguments = param;
            process.StartInfo.CreateNoWindow = true;

            ///Make it possible to read the output of the process/console app
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;

            //Normal .Net use so false
            process.StartInfo.UseShellExecute = false;

            process.StartInfo.RedirectStandardInput = true;
            process.Start();

            //Read the error messages to the end.
            System.Threading.Tasks.Task<string> stdoutTask = process.StandardOutput.ReadToEndAsync();
            sstderr = process.StandardError.ReadToEnd();

            //Wait for the process to finish executing.
            process.WaitForExit();

            //Read standard out messages to the end.
            stdoutx = stdoutTask.Result;

            //Wait for the process to finish executing.
            process.WaitForExit();
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// The path is StartupPath, then a fixed segment, then filename. The false argument overwrites
    /// any existing file. WriteLine adds a line break after content.
    /// </summary>
    public static void WriteTextFile(string filename, string content)
    {
        filename = Application.StartupPath + "BorgGHNMN" + filename;
        System.IO.StreamWriter file = new System.IO.StreamWriter(filename, false);
        file.WriteLine(content);
        file.Close();
    }
    /// <summary>
    /// Reads only the first line, using the same path scheme as WriteTextFile. An empty file gives
    /// null from ReadLine, and a missing file throws. The false argument turns off byte-order-mark
    /// detection, so the reader uses its default encoding.
    /// </summary>
    public static string ReadTextFile(string filename)
    {
        string content = string.Empty;
        filename = Application.StartupPath + "BorgGHNMN" + filename;
        System.IO.StreamReader file = new System.IO.StreamReader(filename, false);
        content = file.ReadLine();
        file.Close();
        return content;
    }
    public static void Placeholder()
    {
    }
    /// <summary>
    /// A positive cek shows and checks cPercMate, shows cPercJS only when sj is true, and always
    /// unchecks cPercJS. Zero or negative cek hides and unchecks both.
    /// </summary>
    public static void SetCheckState(double cek, CheckEdit cPercMate, CheckEdit cPercJS, bool sj)
    {
        if (cek > 0)
        {
            cPercMate.Visible = true;
            if (sj)
            { cPercJS.Visible = true; }
            else { cPercJS.Visible = false; }
            cPercMate.Checked = true;
            cPercJS.Checked = false;
        }
        else
        {
            cPercMate.Visible = false;
            cPercJS.Visible = false;
            cPercMate.Checked = false;
            cPercJS.Checked = false;
        }
    }
    /// <summary>
    /// For example, 10 percent of 250 gives 25. The result is rounded to AppSettings.DecimalDigits decimals.
    /// </summary>
    public static double CalculatePercentOf(double value, double percent)
    {
        double total = 0;
        try
        {
            total = (percent / 100) * value;
            // Math.Round rounds a midpoint to the even digit, so 0.125 at 2 digits gives 0.12. If
            // DecimalDigits is outside 0 to 15, Round throws, the catch leaves the unrounded
            // product in total, and that product is returned.
            total = Math.Round(total, AppSettings.DecimalDigits);
        }
        catch (Exception ex)
        {
        }
        return total;
    }
    /// <summary>
    /// Returns value as a percentage of total: 25 of 250 gives 10. Floating-point division does not
    /// throw, so a total of 0 gives Infinity, or NaN when value is also 0, and the catch does not
    /// run.
    /// </summary>
    public static double CalculatePercentage(double value, double total)
    {
        double percent = 0;
        try
        {
            percent = (value / total) * 100;
        }
        catch (Exception ex)
        {
        }
        return percent;
    }
    public static double ToDoubleSafe(object value)
    {
        double percent = 0;
        try
        {
            percent = Convert.ToDouble(value);
        }
        catch (Exception ex)
        {
            percent = 0;
        }
        return percent;
    }
    /// <summary>
    /// Takes disc1 off the unit price, multiplies by QBox, then takes each of disc2 to disc4 off
    /// the running total in turn, so the discounts compound. With jumlah 100, disc1 10 and QBox 3
    /// that is 90 times 3, which is 270; disc2 10 then gives 243. disc1 is applied even when it is
    /// zero or negative, while disc2 to disc4 are applied only when above zero.
    /// </summary>
    public static double CalculateNetAmount(double QBox, double jumlah, double disc1, double disc2, double disc3, double disc4)
    {
        double hasil = 0;
        double nilai_result_perkalianQBoxXjumlah = 0;
        // perhitungan//
        nilai_result_perkalianQBoxXjumlah = (jumlah - ((disc1 / 100) * jumlah)) * QBox;
        if (disc2 > 0)
        {
            nilai_result_perkalianQBoxXjumlah = nilai_result_perkalianQBoxXjumlah - ((disc2 / 100) * nilai_result_perkalianQBoxXjumlah);
        }
        if (disc3 > 0)
        {
            nilai_result_perkalianQBoxXjumlah = nilai_result_perkalianQBoxXjumlah - ((disc3 / 100) * nilai_result_perkalianQBoxXjumlah);
        }
        if (disc4 > 0)
        {
            nilai_result_perkalianQBoxXjumlah = nilai_result_perkalianQBoxXjumlah - ((disc4 / 100) * nilai_result_perkalianQBoxXjumlah);
        }
        hasil = nilai_result_perkalianQBoxXjumlah;
        return hasil;
    }
    /// <summary>
    /// Spells an amount as words from fixed word tables. The amount is rounded to 2 decimals and
    /// split into an integer part and a cents value from 0 to 99. The integer part is cut into
    /// groups of three digits for scales 1e12, 1e9, 1e6, 1e3 and 1, and each nonzero group gets its
    /// scale word. Amounts whose absolute integer part is above 1e12 return a fixed string.
    /// </summary>
    public static string NumberToWords(double Bilangan)
    {
        string[] huruf = { "Bcp3D", "Bct6g", "Bct7h", "Bct8j", "Bct9k", "BctAl", "BctBf", "BctCv", "BctDc" };
        string[] kata3 = { "BctCs", "Bct6g", "Bct7h", "Bct8j", "Bct9k", "BctAl", "BctBf", "BctCv", "BctDc" };
        string Kata = "";
        double nilai = 0;
        double rb = 0;

        double pembagi = 1.0 * 1e12;
        double flo;
        string textBilangan;
        string textFlot = "";

        Bilangan = Math.Round(Bilangan, 2);
        nilai = Math.Abs(Math.Truncate(Bilangan));
        // For 1234.5 this gives a cents value of 50, and nilai is 1234.
        flo = Math.Round((Math.Abs(Bilangan) - nilai) * 100);

        if (nilai <= pembagi)
        {
            while (pembagi >= 1)
            {
                // rb is the current three-digit group, and nilai keeps the remainder for smaller
                // scales. For 1234 at scale 1e3, rb is 1 and nilai becomes 234.
                rb = Math.Truncate(nilai / pembagi);
                nilai = nilai % pembagi;
                string mata_uang = string.Empty;
                if (rb > 0)
                {
                    if (pembagi == 1.0 * 1e12) { mata_uang = "BctEz"; }
                    else if (pembagi == 1.0 * 1e9) { mata_uang = "BctFx"; }
                    else if (pembagi == 1.0 * 1e6) { mata_uang = "BctGc"; }
                    else if (pembagi == 1.0 * 1e3) { mata_uang = "BctHv"; }
                }

                textBilangan = "";
                if (rb >= 100)
                {
                    // Hundreds digit: the word for digit 1 to 9 followed by the hundreds suffix.
                    // For 234 that is the entry for 2.
                    textBilangan = huruf[(int)Math.Truncate(rb / 100) - 1] + "BctVb";
                }

                rb = rb % 100;
                if (rb < 10)
                {
                    // A group equal to 1 at the thousands scale uses the first huruf entry instead
                    // of the kata3 unit word, so a single thousand is spelled differently from
                    // other groups.
                    if (rb == 1 && (mata_uang == "BctHv"))
                    {
                        textBilangan = textBilangan + "Bcp3D";
                    }
                    else if (rb > 0)
                    {
                        textBilangan = textBilangan + kata3[(int)(rb) - 1];
                    }
                }
                else if (rb >= 11 && rb <= 19)
                {
                    // 11 to 19 combine the units-digit word with the teens suffix. 10 does not
                    // fall here; it goes to the tens branch with no units word.
                    textBilangan = textBilangan + huruf[(int)(rb % 10) - 1] + "BctGbq";
                }
                else
                {
                    // 20 to 99, and 10: the tens-digit word with the tens suffix, then the units
                    // word when the units digit is nonzero. For 34 that is the word for 3 with the
                    // suffix, then the word for 4.
                    textBilangan = textBilangan + huruf[(int)Math.Truncate(rb / 10) - 1] + "BctGbt";
                    if (rb % 10 > 0)
                    {
                        textBilangan += kata3[(int)(rb % 10) - 1];
                    }
                }
                Kata += textBilangan + mata_uang;
                pembagi /= 1000;
            }

            // A zero integer part produces no words in the loop, so one fixed word is put in its
            // place before the cents are added.
            if (Math.Truncate(Bilangan) == 0)
            { Kata = "Bct5B"; }

            textFlot = string.Empty;
            // Cents from 1 to 9 use one prefix and a single digit word. From 10 up another prefix
            // is used and each digit is read separately with kata3, so 50 gives the word for 5 and
            // no second word.
            if (flo < 10)
            {
                if (flo > 0)
                {
                    textFlot = "BctIc" + kata3[(int)flo - 1];
                }
            }
            else
            {
                textFlot = "BctJd" + kata3[(int)(Math.Truncate(flo / 10)) - 1];
                if (flo % 10 > 0)
                {
                    textFlot += kata3[(int)(flo % 10) - 1];
                }
            }
            Kata += textFlot;

            // The sign was dropped by Math.Abs, so a negative amount gets a fixed prefix, and
            // every result ends with a fixed suffix.
            if (Bilangan < 0)
            {
                Kata = "BctLf" + Kata;
            }
            Kata += "BctMg";
        }
        else
        {
            return "BctKe";
        }

        return Kata.Trim();
    }



    /// <summary>
    /// Scales by the smaller of the width and height ratios, so the aspect ratio is kept and the
    /// result fits inside resizeTo. Resizing 400x200 to 100x100 gives ratios 0.25 and 0.5, uses
    /// 0.25 and returns a 100x50 image. Sizes are cut to whole pixels, and a size that comes out as
    /// 0 makes the Bitmap constructor throw. The caller owns the returned Bitmap; the original
    /// image is left as it was.
    /// </summary>
    public static Image ResizeImage(Image originalImage, Size resizeTo)
    {
        float nPercent, nPercentW, nPercentH;
        Graphics grPhoto;

        int sourceX = originalImage.Width;
        int sourceY = originalImage.Height;

        nPercent = 0;
        nPercentW = 0;
        nPercentH = 0;

        nPercentW = ((float)resizeTo.Width / (float)sourceX);
        nPercentH = ((float)resizeTo.Height / (float)sourceY);

        if (nPercentH < nPercentW)
            nPercent = nPercentH;
        else
            nPercent = nPercentW;

        int destWidth = (int)(sourceX * nPercent);
        int destHeight = (int)(sourceY * nPercent);

        Bitmap bmPhoto = new Bitmap(destWidth, destHeight);
        grPhoto = Graphics.FromImage(bmPhoto);
        // Bicubic interpolation keeps downscaled images smoother than the default mode, at some
        // cost in speed.
        grPhoto.InterpolationMode = InterpolationMode.HighQualityBicubic;
        grPhoto.DrawImage(originalImage, 0, 0, destWidth, destHeight);
        grPhoto.Dispose();

        return bmPhoto;
    }
    /// <summary>
    /// Finds the open form named XtraForm1 and passes menu1 to its ShowStatusText. OpenForms
    /// returns null when no form has that name, and the call then throws NullReferenceException, so
    /// the form has to be open.
    /// </summary>
    public static void NotifyMainForm(string menu1)
    {
        ((EditorMainForm)Application.OpenForms["XtraForm1"]).ShowStatusText(menu1);
    }

    public sealed class CaseFormatter : ICustomFormatter, IFormatProvider
    {
        #region IFormatProvider Members
        public object GetFormat(Type formatType)
        {
            return this;
        }
        #endregion
        #region ICustomFormatter Members
        public string Format(String format, Object arg, IFormatProvider formatProvider)
        {
            string s = arg.ToString();
            string r;
            if (format == "BcwD")
            {
                r = s.ToUpper();
            }
            else
            {
                if (format == "BchawyY")
                {
                    r = s.ToLower();
                }
                else
                {
                    r = s;
                }
            }
            return r;
        }
        #endregion
    }

    /// <summary>
    /// Calls the Win32 MessageBeep in user32, where type selects the system sound. It returns false
    /// when the call fails.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "MessageBeep", CharSet = CharSet.Auto)]
    public static extern bool MessageBeep(uint type);
}
