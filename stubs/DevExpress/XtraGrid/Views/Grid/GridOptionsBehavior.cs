// Stand-in for DevExpress's GridOptionsBehavior: whether a GridView can be edited and rows added.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior : ViewBaseOptions
    {
        private bool editable = true;
        private bool readOnly;
        private DefaultBoolean allowAddRows = DefaultBoolean.Default;

        public bool Editable { get => editable; set => Set(ref editable, value); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        public DefaultBoolean AllowAddRows { get => allowAddRows; set => Set(ref allowAddRows, value); }
        public bool AutoExpandAllGroups { get; set; }
        public bool FocusLeaveOnTab { get; set; }
    }
}
