// Stand-in for DevExpress's NavigatorButtons: the buttons of a ControlNavigator; DoClick performs a button's action.
namespace DevExpress.XtraEditors
{
    public class NavigatorButtons
    {
        private readonly ControlNavigator owner;

        public NavigatorButtons(ControlNavigator owner)
        {
            this.owner = owner;
        }

        public NavigatorButton First { get; } = new NavigatorButton(NavigatorButtonType.First);
        public NavigatorButton PrevPage { get; } = new NavigatorButton(NavigatorButtonType.PrevPage);
        public NavigatorButton Prev { get; } = new NavigatorButton(NavigatorButtonType.Prev);
        public NavigatorButton Next { get; } = new NavigatorButton(NavigatorButtonType.Next);
        public NavigatorButton NextPage { get; } = new NavigatorButton(NavigatorButtonType.NextPage);
        public NavigatorButton Last { get; } = new NavigatorButton(NavigatorButtonType.Last);
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append);
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove);
        public NavigatorButton Edit { get; } = new NavigatorButton(NavigatorButtonType.Edit);
        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit);
        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit);

        /// <summary>Performs the button's action on the navigated control, unless a ButtonClick handler handles it.</summary>
        public void DoClick(NavigatorButton button)
        {
            if (button == null || !button.Enabled)
            {
                return;
            }
            NavigatorButtonClickEventArgs args = new NavigatorButtonClickEventArgs(button);
            owner.RaiseButtonClick(args);
            if (!args.Handled && owner.NavigatableControl != null)
            {
                owner.NavigatableControl.DoAction(button.ButtonType);
            }
        }
    }
}
