// Stand-in for DevExpress's ButtonEdit: a TextEdit with its EditorButtons shown as small buttons at its right edge.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        private readonly Panel buttonPanel = new Panel();
        private readonly List<EditorButton> shownButtons = new List<EditorButton>();

        public ButtonEdit()
        {
            buttonPanel.Dock = DockStyle.Right;
            buttonPanel.Width = 0;
            Controls.Add(buttonPanel);
            UpdateDisplay();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "ButtonEdit"; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        protected override bool IsTextReadOnly
        {
            get { return base.Properties is RepositoryItemButtonEdit item && item.TextEditStyle != TextEditStyles.Standard; }
        }

        /// <summary>The buttons shown when the Buttons collection is empty.</summary>
        protected virtual EditorButton[] CreateDefaultButtons()
        {
            return new[] { new EditorButton(ButtonPredefines.Ellipsis) };
        }

        /// <summary>Presses one of the editor's buttons, as a click on it does.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled || !Enabled)
            {
                return;
            }
            OnEditorButtonClick(button);
        }

        protected virtual void OnEditorButtonClick(EditorButton button)
        {
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            if (buttonPanel == null || !(base.Properties is RepositoryItemButtonEdit))
            {
                return;
            }
            MaskBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            List<EditorButton> wanted = new List<EditorButton>();
            foreach (EditorButton button in Properties.Buttons.Count > 0 ? (IEnumerable<EditorButton>)Properties.Buttons : GetDefaultButtons())
            {
                if (button.Visible)
                {
                    wanted.Add(button);
                }
            }
            if (SameButtons(wanted))
            {
                return;
            }
            shownButtons.Clear();
            shownButtons.AddRange(wanted);
            buttonPanel.Controls.Clear();
            int width = 0;
            for (int i = wanted.Count - 1; i >= 0; i--)
            {
                EditorButton editorButton = wanted[i];
                Button button = new Button();
                button.Text = editorButton.GetGlyphText();
                button.Image = editorButton.Image;
                button.Enabled = editorButton.Enabled;
                button.TabStop = false;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.Font = new Font(FontFamily.GenericSansSerif, 6f);
                button.Dock = DockStyle.Right;
                button.Width = editorButton.Width > 0 ? editorButton.Width : 18;
                button.Click += (sender, e) => PerformClick(editorButton);
                buttonPanel.Controls.Add(button);
                width += button.Width;
            }
            buttonPanel.Width = width;
        }

        private EditorButton[] defaultButtons;

        private EditorButton[] GetDefaultButtons()
        {
            return defaultButtons ?? (defaultButtons = CreateDefaultButtons());
        }

        private bool SameButtons(List<EditorButton> wanted)
        {
            if (wanted.Count != shownButtons.Count || buttonPanel.Controls.Count != wanted.Count)
            {
                return false;
            }
            for (int i = 0; i < wanted.Count; i++)
            {
                if (!ReferenceEquals(wanted[i], shownButtons[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
