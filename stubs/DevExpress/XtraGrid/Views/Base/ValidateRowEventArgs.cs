// Stand-in for DevExpress's ValidateRowEventArgs, InvalidRowExceptionEventArgs and their handlers: row validation before a row is committed.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row)
        {
        }

        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public class InvalidRowExceptionEventArgs : RowObjectEventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, Exception exception, string errorText) : base(rowHandle, row)
        {
            Exception = exception;
            ErrorText = errorText;
        }

        public Exception Exception { get; }
        public string ErrorText { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
    }
}
