/*
 * Builds the accessibility state of a text editor, adding Protected when its repository item is
 * marked as a password box and Focused when the editor or a child control holds focus.
 */
using System.Windows.Forms;

using CustomTextEditDX;
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

public sealed class PasswordTextEditAccessible : TextAccessible
{
    public PasswordTextEditAccessible(RepositoryItemTextEdit item) : base(item)
    {
    }
    protected override AccessibleStates GetState()
    {
        AccessibleStates accessibleStates = base.GetState();
        // The item is read as RepositoryItemCustomTextEdit to reach its password-box setting.
        bool flag = (base.Item as RepositoryItemCustomTextEdit).IsPasswordBoxEx;
        if (flag)
        {
            accessibleStates |= AccessibleStates.Protected;
        }
        accessibleStates = this.UpdateReadonlyState(accessibleStates);
        // Focus is tested after UpdateReadonlyState, so that call never sees the Focused flag.
        flag = base.Edit.ContainsFocus;
        if (flag)
        {
            accessibleStates |= AccessibleStates.Focused;
        }
        return accessibleStates;
    }
}
