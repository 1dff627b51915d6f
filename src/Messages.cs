/// <summary>
/// The program's own message texts: captions of its message boxes and the texts of the record
/// forms' confirmations.
/// </summary>
internal static class Messages
{
    public static string Caption = "Information";

    public static string ProductTitle = "Application";

    public static string ErrorMessage = "An error occurred: ";

    public static string DatabaseErrorMessage = "Database error: ";

    public static string saveMessage = "The record was saved.";

    public static string addMessage = "The record was added.";

    public static string noRecordChangeMessage = "No record was changed.";

    public static string deleteMessage = "Delete the records of ";

    public static string deleteMessage1 = "?";

    public static string deleteMessage2 = "The records were deleted.";

    public static string deleteMessage3 = "Select an item first. ";

    /// <summary>
    /// The key condition of the basket-mix update: column, comparison and value.
    /// </summary>
    public static class BasketMixKey
    {
        public static string Column = "Codigo";

        public static string Comparison = "=";

        public static string Value = "1";
    }
}
