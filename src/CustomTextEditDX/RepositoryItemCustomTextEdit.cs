/*
 * Describes the settings object for a custom text editor and registers that editor with the editor
 * registry. Registration pairs one name with the editor class, this settings class, the standard
 * text view info and a text painter. EditorTypeName returns that same name, so the settings object
 * and the registry entry refer to each other.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
namespace CustomTextEditDX
{
    [UserRepositoryItem("RegisterCustomTextEdit")]
    public class RepositoryItemCustomTextEdit : RepositoryItemTextEdit
    {
        public const string CustomEditName = "CustomTextEdit";
        /// <summary>
        /// Runs once, before the type is first used, so the editor is registered before any
        /// instance is created.
        /// </summary>
        static RepositoryItemCustomTextEdit()
        {
            RepositoryItemCustomTextEdit.RegisterCustomTextEdit();
        }
        public RepositoryItemCustomTextEdit()
        {
        }
        /// <summary>
        /// Must return the same key that RegisterCustomTextEdit passes to the registry, or the name
        /// will not match the registered entry.
        /// </summary>
        public override string EditorTypeName
        {
            get
            {
                return StringTable.bju(-3987447);
            }
        }
        public static void RegisterCustomTextEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(StringTable.bju(-3987447), typeof(CustomTextEditor), typeof(RepositoryItemCustomTextEdit), typeof(TextEditViewInfo), new DevExpress.XtraEditors.Drawing.TextEditPainter(), true, null));
        }
        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate here and EndUpdate in the finally block batch change notifications and
            // keep the update count balanced, even if base.Assign throws or the method returns
            // early.
            base.BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemCustomTextEdit repositoryItemCustomTextEdit = item as RepositoryItemCustomTextEdit;
                bool flag = repositoryItemCustomTextEdit == null;
                if (flag)
                {
                    return;
                }
            }
            finally  {
                base.EndUpdate();
            }
        }
        public bool IsPasswordBoxEx
        {
            get
            {
                bool isPasswordBox = base.IsPasswordBox;
                return isPasswordBox;
            }
        }
    }
}
