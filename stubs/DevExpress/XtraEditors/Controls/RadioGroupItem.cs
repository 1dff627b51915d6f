// Stand-in for DevExpress's RadioGroupItem: a value and its caption in a RadioGroup.
namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; } = string.Empty;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
