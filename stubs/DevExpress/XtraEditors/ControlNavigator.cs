// Stand-in for DevExpress's ControlNavigator: a strip of first/previous/next/last buttons that moves its NavigatableControl.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ControlNavigator : Control
    {
        public ControlNavigator()
        {
            Buttons = new NavigatorButtons(this);
            Size = new Size(180, 20);
            AddButton("|<", Buttons.First);
            AddButton("<<", Buttons.PrevPage);
            AddButton("<", Buttons.Prev);
            AddButton(">", Buttons.Next);
            AddButton(">>", Buttons.NextPage);
            AddButton(">|", Buttons.Last);
        }

        public NavigatorButtons Buttons { get; }
        public INavigatableControl NavigatableControl { get; set; }

        public event NavigatorButtonClickEventHandler ButtonClick;

        internal void RaiseButtonClick(NavigatorButtonClickEventArgs e)
        {
            ButtonClick?.Invoke(this, e);
        }

        private void AddButton(string text, NavigatorButton navigatorButton)
        {
            Button button = new Button();
            button.Text = text;
            button.TabStop = false;
            button.FlatStyle = FlatStyle.Flat;
            button.Width = 30;
            button.Dock = DockStyle.Left;
            button.Click += (sender, e) => Buttons.DoClick(navigatorButton);
            Controls.Add(button);
            button.BringToFront();
        }
    }
}
