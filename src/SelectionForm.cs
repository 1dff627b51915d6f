/// <summary>
/// Customer picker for DateDifferenceForm: lists the customers with the statement the customer
/// lookups are filled from (LookUpBinder.LoadLookUpWithDateParam) and writes the picked code into its
/// Selector through SetHint, from where the caller takes it.
/// </summary>
public sealed class SelectionForm : RecordListForm3
{
    /// <summary>
    /// The form that receives the picked code through SetHint; set by the caller before ShowDialog.
    /// </summary>
    public DateDifferenceForm Selector = null;

    public SelectionForm()
    {
        Name = "SelectionForm";
        ShowSelectButton();
    }

    protected override void OnPicked(string value)
    {
        if (Selector != null)
        {
            Selector.SetHint(value);
        }
    }
}
