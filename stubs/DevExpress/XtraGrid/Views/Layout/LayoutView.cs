// Stand-in for DevExpress's LayoutView: a card view whose cards lay out LayoutViewFields; the grid control shows its columns' data.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : ColumnView
    {
        public LayoutView()
        {
            OptionsBehavior.View = this;
        }

        public LayoutViewCard TemplateCard { get; set; }
        public LayoutViewHiddenItems HiddenItems { get; } = new LayoutViewHiddenItems();
        public Size CardMinSize { get; set; }
        public int CardHorzInterval { get; set; }
        public int CardVertInterval { get; set; }
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public LayoutViewOptionsBehavior OptionsBehavior { get; } = new LayoutViewOptionsBehavior();
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
        public LayoutViewOptionsPrint OptionsPrint { get; } = new LayoutViewOptionsPrint();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsFind OptionsFind { get; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsFind();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public LayoutViewPrintAppearances AppearancePrint { get; } = new LayoutViewPrintAppearances();

        internal override bool IsEditable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

        protected internal override GridColumn CreateColumn() => new LayoutViewColumn();

        public void ShowFindPanel()
        {
            if (IsMainView)
                GridControl.ShowFindPanel();
        }
    }

    public class LayoutViewHiddenItems : List<DevExpress.XtraLayout.BaseLayoutItem>
    {
    }
}
