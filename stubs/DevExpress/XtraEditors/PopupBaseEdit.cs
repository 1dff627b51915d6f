// Stand-in for DevExpress's PopupBaseEdit: a ButtonEdit whose drop-down button (or F4 / Alt+Down) opens a drop-down
// window; the value picked there becomes the EditValue.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown;

        public PopupBaseEdit()
        {
            MaskBox.Click += (sender, e) =>
            {
                if (IsTextReadOnly && !IsPopupOpen)
                {
                    ShowPopup();
                }
            };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "PopupBaseEdit"; }
        }

        public bool IsPopupOpen
        {
            get { return dropDown != null && dropDown.Visible; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        protected override EditorButton[] CreateDefaultButtons()
        {
            return new[] { new EditorButton(ButtonPredefines.Combo) };
        }

        /// <summary>The control shown in the drop-down window; null when there is nothing to show.</summary>
        protected virtual Control CreatePopupControl()
        {
            return null;
        }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled || !IsHandleCreated)
            {
                return;
            }
            Control content = CreatePopupControl();
            if (content == null)
            {
                return;
            }
            ToolStripControlHost host = new ToolStripControlHost(content);
            host.AutoSize = false;
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.Size = content.Size;
            dropDown = new ToolStripDropDown();
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
            dropDown.Show(this, new Point(0, Height));
            content.Focus();
        }

        /// <summary>Closes the drop-down, keeping the value shown.</summary>
        public void ClosePopup()
        {
            CloseDropDown();
        }

        /// <summary>Closes the drop-down; an accepted value becomes the EditValue.</summary>
        protected void ClosePopup(object value, bool accept)
        {
            // The picked list is closed but not disposed: Mono still holds it as the window that
            // takes the next click, and a disposed one ends the program there.
            ToolStripDropDown closing = dropDown;
            dropDown = null;
            closing?.Close();
            if (accept)
            {
                SetEditValue(value, true);
            }
            MaskBox.Focus();
        }

        private void CloseDropDown()
        {
            if (dropDown != null)
            {
                ToolStripDropDown closing = dropDown;
                dropDown = null;
                closing.Close();
                closing.Dispose();
            }
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            base.OnEditorButtonClick(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen)
                {
                    ClosePopup();
                }
                else
                {
                    ShowPopup();
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
            {
                e.Handled = true;
                ShowPopup();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseDropDown();
            }
            base.Dispose(disposing);
        }
    }
}
