// Stand-in for DevExpress's RepositoryItemRadioGroup: the items of a radio group and how many columns they fill.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.CollectionChanged += (sender, e) => OnPropertyChanged();
        }

        public override string EditorTypeName
        {
            get { return "RadioGroup"; }
        }

        public RadioGroupItemCollection Items { get; }

        public int Columns
        {
            get { return columns; }
            set { columns = value; OnPropertyChanged(); }
        }

        public override string GetDisplayText(object editValue)
        {
            int index = Items.GetItemIndexByValue(editValue);
            return index < 0 ? base.GetDisplayText(editValue) : Items[index].Description;
        }
    }
}
