// Stand-in for DevExpress's BaseEdit: a WinForms control that holds an EditValue, shows it, and raises the change events;
// its settings and shared events live in its Properties (a RepositoryItem).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control, ISupportInitialize
    {
        private RepositoryItem properties;
        private object editValue;
        private object oldEditValue;
        private int lockUpdate;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, true);
            AttachProperties(CreatePropertiesForType());
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties
        {
            get { return properties; }
        }

        public virtual string EditorTypeName
        {
            get { return "BaseEdit"; }
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, false); }
        }

        public object OldEditValue
        {
            get { return oldEditValue; }
        }

        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string ErrorText { get; set; } = string.Empty;
        public object MenuManager { get; set; }
        public bool InplaceType { get; set; }

        public bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; OnPropertiesChanged(); }
        }

        public event EventHandler EditValueChanged
        {
            add { properties.EditValueChanged += value; }
            remove { properties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { properties.EditValueChanging += value; }
            remove { properties.EditValueChanging -= value; }
        }

        /// <summary>Makes this editor use the given item's settings and events (as an in-place editor does).</summary>
        public void AttachProperties(RepositoryItem item)
        {
            if (properties != null && properties.OwnerEdit == this)
            {
                properties.OwnerEdit = null;
            }
            properties = item;
            if (item.OwnerEdit == null)
            {
                item.OwnerEdit = this;
            }
            OnPropertiesChanged();
        }

        /// <summary>Creates the repository item: the one registered under this editor's name, else the editor's own kind.</summary>
        private RepositoryItem CreatePropertiesForType()
        {
            EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            if (info != null && info.EditorType == GetType() && info.PropertiesType != null)
            {
                return info.CreateRepositoryItem();
            }
            return CreateRepositoryItem();
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        /// <summary>Called when a setting in Properties changes; shows the value again.</summary>
        public virtual void OnPropertiesChanged()
        {
            if (properties == null)
            {
                return;
            }
            properties.ApplyAppearance(this);
            UpdateDisplay();
        }

        /// <summary>Sets the value; a change made by the user raises EditValueChanging first and may be canceled.</summary>
        protected void SetEditValue(object value, bool byUser)
        {
            if (Equals(editValue, value))
            {
                return;
            }
            if (byUser)
            {
                ChangingEventArgs args = new ChangingEventArgs(editValue, value);
                properties.RaiseEditValueChanging(this, args);
                if (args.Cancel)
                {
                    UpdateDisplay();
                    return;
                }
                value = args.NewValue;
            }
            oldEditValue = editValue;
            editValue = value;
            IsModified = byUser;
            lockUpdate++;
            try
            {
                UpdateDisplay();
            }
            finally
            {
                lockUpdate--;
            }
            OnEditValueChanged();
        }

        protected bool IsUpdatingDisplay
        {
            get { return lockUpdate > 0; }
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Shows the current value in the hosted control.</summary>
        protected virtual void UpdateDisplay()
        {
        }

        /// <summary>Commits what the user typed (if anything) to EditValue.</summary>
        public virtual bool DoValidate()
        {
            CancelEventArgs e = new CancelEventArgs();
            OnValidating(e);
            return !e.Cancel;
        }

        public virtual void BeginInit()
        {
            properties.BeginInit();
        }

        public virtual void EndInit()
        {
            properties.EndInit();
        }

        public virtual void SelectAll()
        {
        }

        public virtual void Reset()
        {
            EditValue = null;
        }

        protected void HookInner(Control inner)
        {
            inner.KeyDown += (sender, e) => OnKeyDown(e);
            inner.KeyUp += (sender, e) => OnKeyUp(e);
            inner.KeyPress += (sender, e) => OnKeyPress(e);
            inner.Click += (sender, e) => OnClick(e);
            inner.DoubleClick += (sender, e) => OnDoubleClick(e);
            inner.MouseDown += (sender, e) => OnMouseDown(e);
            inner.MouseUp += (sender, e) => OnMouseUp(e);
            inner.MouseClick += (sender, e) => OnMouseClick(e);
            inner.MouseDoubleClick += (sender, e) => OnMouseDoubleClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled)
            {
                properties.RaiseKeyDown(this, e);
            }
            if (!e.Handled && e.KeyCode == Keys.Enter && !e.Alt && !e.Control && EnterMoveNextControl && Parent != null)
            {
                e.Handled = true;
                Parent.SelectNextControl(this, !e.Shift, true, true, true);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (EnterMoveNextControl && e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this, e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            properties.RaiseEnter(this, e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            properties.RaiseLeave(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Controls.Count > 0 && Controls[0].CanFocus)
            {
                Controls[0].Focus();
            }
        }

        protected virtual BaseAccessible CreateAccessibleInstance()
        {
            return null;
        }

        protected override AccessibleObject CreateAccessibilityInstance()
        {
            BaseAccessible accessible = CreateAccessibleInstance();
            if (accessible == null)
            {
                return base.CreateAccessibilityInstance();
            }
            if (accessible is BaseEditAccessible editAccessible)
            {
                editAccessible.Edit = this;
            }
            return accessible.Accessible;
        }
    }
}
