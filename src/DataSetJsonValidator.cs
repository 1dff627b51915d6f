/*
 * Reports whether a string fetched from StringTable deserializes as a DataSet through Json.NET,
 * turning any deserialization exception into false.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;

using Newtonsoft.Json;
using System.Data.SQLite;

// Проверка JSON-описания набора данных
//
// (версия 3.0.0.13)
// Проверяет, что строка из таблицы строк разбирается как DataSet
//

internal sealed class DataSetJsonValidator
{
    public static bool IsValidDataSetJson()
    {
        bool result = false;
        // This lookup sits outside the try, so an exception here propagates instead of yielding
        // false.
        string json = StringTable.bju(-4115176);

        try
        {
            // The deserialized DataSet is discarded; only whether parsing succeeds matters.
            JsonConvert.DeserializeObject<DataSet>(json);

            result = true;
        }
        catch (Exception)
        {
            result = false;
        }

        return result;
    }
}
