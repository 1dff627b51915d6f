// Stand-in for DevExpress's RepositoryItem: the settings and events shared by an editor, or by the in-place editors of a grid column.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int updateCount;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
            AutoHeight = true;
        }

        public string Name { get; set; } = string.Empty;
        public bool ReadOnly { get; set; }
        public bool AutoHeight { get; set; }
        public bool Enabled { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string AccessibleName { get; set; }
        public AccessibleRole AccessibleRole { get; set; } = AccessibleRole.Default;
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceDisabled { get; }
        public AppearanceObject AppearanceFocused { get; }
        public AppearanceObject AppearanceReadOnly { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        /// <summary>The editor that owns this item; null for an item kept in a repository for grid columns.</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public virtual string EditorTypeName
        {
            get { return "BaseEdit"; }
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyEventHandler KeyDown;
        public event EventHandler Click;
        public event EventHandler Enter;
        public event EventHandler Leave;

        public virtual void BeginInit()
        {
            BeginUpdate();
        }

        public virtual void EndInit()
        {
            EndUpdate();
        }

        public virtual void BeginUpdate()
        {
            updateCount++;
        }

        public virtual void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
            {
                OnPropertiesChanged();
            }
        }

        /// <summary>Copies the settings of another item of the same kind (every public writable property).</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null)
            {
                return;
            }
            Type common = GetType();
            while (!common.IsInstanceOfType(item))
            {
                common = common.BaseType;
            }
            foreach (PropertyInfo property in common.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0
                    && property.GetSetMethod() != null && property.Name != "Site" && property.Name != "Name")
                {
                    property.SetValue(this, property.GetValue(item, null), null);
                }
            }
            if (item.DisplayFormat != null)
            {
                DisplayFormat.FormatType = item.DisplayFormat.FormatType;
                DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            }
            if (item.EditFormat != null)
            {
                EditFormat.FormatType = item.EditFormat.FormatType;
                EditFormat.FormatString = item.EditFormat.FormatString;
            }
        }

        /// <summary>Creates a new editor of this item's kind that works with this item's settings and events.</summary>
        public virtual BaseEdit CreateEditor()
        {
            EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            BaseEdit edit = info != null ? (BaseEdit)Activator.CreateInstance(info.EditorType) : new TextEdit();
            edit.AttachProperties(this);
            return edit;
        }

        /// <summary>The text this item shows for a value.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull)
            {
                return string.Empty;
            }
            return FormatValue(DisplayFormat, editValue);
        }

        /// <summary>A value as text in a format ("n2" or "{0:n2}"); plain text when there is none.</summary>
        internal static string FormatValue(FormatInfo format, object value)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            if (format.FormatType != FormatType.None && !string.IsNullOrEmpty(format.FormatString))
            {
                try
                {
                    return string.Format(format.Format, format.FormatString.Contains("{") ? format.FormatString : "{0:" + format.FormatString + "}", value);
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(value, format.Format);
        }

        /// <summary>Applies this item's appearance to the control that shows it.</summary>
        internal void ApplyAppearance(Control control)
        {
            AppearanceObject appearance = Appearance;
            if (appearance.Options.UseFont && appearance.Font != null)
            {
                control.Font = appearance.Font;
            }
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty)
            {
                control.ForeColor = appearance.ForeColor;
            }
            // A see-through colour is left out: most WinForms controls refuse it.
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty && appearance.BackColor.A == 255)
            {
                control.BackColor = appearance.BackColor;
            }
        }

        protected virtual void OnPropertiesChanged()
        {
            if (OwnerEdit != null)
            {
                OwnerEdit.OnPropertiesChanged();
            }
        }

        /// <summary>Called by a setting that changes what the editor shows.</summary>
        protected void OnPropertyChanged()
        {
            if (updateCount == 0)
            {
                OnPropertiesChanged();
            }
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(sender, e);
        }

        internal void RaiseKeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(sender, e);
        }

        internal void RaiseClick(object sender, EventArgs e)
        {
            Click?.Invoke(sender, e);
        }

        internal void RaiseEnter(object sender, EventArgs e)
        {
            Enter?.Invoke(sender, e);
        }

        internal void RaiseLeave(object sender, EventArgs e)
        {
            Leave?.Invoke(sender, e);
        }
    }
}
