public sealed partial class AppUtilities
{
    /// <summary>
    /// The state an edit form is in; each form uses its own names for its states.
    /// </summary>
    public enum FormMode
    {
        None,
        Normal,
        Browse,
        View,
        ViewRecord,
        Entry,
        New,
        NewRecord,
        Add,
        AddNew,
        Create,
        Edit,
        Editing,
        Modify,
        ModRecord,
        Update,
        Updated,
        Exists,
        Saved,
        Done,
        Delete,
        Deleted,
        Locked,
        Constructor,
        PostConstructor
    }

    /// <summary>
    /// Whether the rows of a grid were changed since they were last saved.
    /// </summary>
    public enum EditMode
    {
        Saved,
        Modified
    }
}
