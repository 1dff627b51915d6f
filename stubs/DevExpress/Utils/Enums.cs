// Stand-in for DevExpress's small Utils enums: alignments, word wrap, format type, default boolean, locations.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }

    public enum HorzAlignment { Default = 0, Near = 1, Center = 2, Far = 3 }

    public enum VertAlignment { Default = 0, Top = 1, Center = 2, Bottom = 3 }

    public enum WordWrap { Default = 0, Wrap = 1, NoWrap = 2 }

    public enum FormatType { None = 0, Numeric = 1, DateTime = 2, Custom = 3 }

    public enum Locations { Default = 0, Left = 1, Right = 2, Top = 3, Bottom = 4 }

    public enum GroupElementLocation { Default = 0, BeforeText = 1, AfterText = 2 }
}
