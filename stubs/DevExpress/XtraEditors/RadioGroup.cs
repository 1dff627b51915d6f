// Stand-in for DevExpress's RadioGroup: an editor showing Properties.Items as radio buttons; EditValue is the chosen item's Value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        private bool settingCheck;
        private int lastIndex = -1;

        public RadioGroup()
        {
            Size = new Size(100, 96);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties
        {
            get { return (RepositoryItemRadioGroup)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "RadioGroup"; }
        }

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        public event EventHandler SelectedIndexChanged;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemRadioGroup();
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void UpdateDisplay()
        {
            if (!(base.Properties is RepositoryItemRadioGroup))
            {
                return;
            }
            RadioGroupItemCollection items = Properties.Items;
            if (Controls.Count != items.Count)
            {
                Controls.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    int index = i;
                    RadioButton button = new RadioButton();
                    button.AutoCheck = false;
                    button.Click += (sender, e) =>
                    {
                        if (!Properties.ReadOnly && Properties.Items[index].Enabled)
                        {
                            SetEditValue(Properties.Items[index].Value, true);
                        }
                    };
                    HookInner(button);
                    Controls.Add(button);
                }
                PerformLayout();
            }
            int selected = SelectedIndex;
            settingCheck = true;
            try
            {
                for (int i = 0; i < items.Count; i++)
                {
                    RadioButton button = (RadioButton)Controls[i];
                    button.Text = items[i].Description;
                    button.Enabled = items[i].Enabled;
                    button.Checked = i == selected;
                    button.TabStop = i == selected || (selected < 0 && i == 0);
                }
            }
            finally
            {
                settingCheck = false;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int count = Controls.Count;
            if (count == 0)
            {
                return;
            }
            int columns = Properties.Columns > 0 ? Math.Min(Properties.Columns, count) : count;
            int rows = (count + columns - 1) / columns;
            Rectangle area = ClientRectangle;
            area.Inflate(-2, -2);
            int cellWidth = Math.Max(1, area.Width / columns);
            int cellHeight = Math.Max(1, area.Height / rows);
            for (int i = 0; i < count; i++)
            {
                Controls[i].Bounds = new Rectangle(area.Left + (i % columns) * cellWidth, area.Top + (i / columns) * cellHeight, cellWidth, cellHeight);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Properties.BorderStyle != BorderStyles.NoBorder)
            {
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.SunkenOuter);
            }
        }
    }
}
