// Stand-in for DevExpress's CheckEdit: an editor hosting a CheckBox; EditValue is true or false.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox checkBox = new CheckBox();
        private bool settingCheck;

        public CheckEdit()
        {
            checkBox.Dock = DockStyle.Fill;
            checkBox.CheckedChanged += OnInnerCheckedChanged;
            Controls.Add(checkBox);
            HookInner(checkBox);
            Size = new Size(75, 19);
            EditValue = false;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "CheckEdit"; }
        }

        public bool Checked
        {
            get { return Properties.IsChecked(EditValue); }
            set { EditValue = value; }
        }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        /// <summary>The caption shown beside the box (Properties.Caption).</summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        public event EventHandler CheckedChanged;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        protected override void UpdateDisplay()
        {
            if (checkBox == null || !(base.Properties is RepositoryItemCheckEdit))
            {
                return;
            }
            checkBox.Text = Properties.Caption;
            checkBox.AutoCheck = !Properties.ReadOnly;
            checkBox.CheckAlign = Properties.GlyphAlignment == DevExpress.Utils.HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            settingCheck = true;
            try
            {
                checkBox.CheckState = CheckState;
            }
            finally
            {
                settingCheck = false;
            }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnInnerCheckedChanged(object sender, EventArgs e)
        {
            if (!settingCheck)
            {
                SetEditValue(checkBox.Checked, true);
            }
        }
    }
}
