/*
 * A toolbox-visible TextEdit subclass that registers its custom repository item once, exposes its
 * Properties as that item type and supplies a password-style accessibility object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using CustomTextEditDX;

[ToolboxItem(true)]
public sealed class CustomTextEditor : TextEdit
{
	/// <summary>
	/// Runs once before the type's first use, so registration happens before any instance exists.
	/// </summary>
	static CustomTextEditor()
	{
		RepositoryItemCustomTextEdit.RegisterCustomTextEdit();
	}

	public CustomTextEditor()
	{
	}

	protected override BaseAccessible CreateAccessibleInstance()
	{
		BaseAccessible baseAccessible = new PasswordTextEditAccessible(GetRepositoryItem());
		return baseAccessible;
	}

	public RepositoryItemCustomTextEdit GetRepositoryItem()
	{
		// The `as` cast yields null when Properties is some other item type.
		RepositoryItemCustomTextEdit repositoryItem = Properties as RepositoryItemCustomTextEdit;
		return repositoryItem;
	}

	public override string EditorTypeName
	{
		get { return StringTable.bju(-3987447); }
	}
}
