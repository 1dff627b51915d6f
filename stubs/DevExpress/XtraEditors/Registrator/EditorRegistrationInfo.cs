// Stand-in for DevExpress's EditorRegistrationInfo: the registry that maps editor names to editor and repository item types.
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorRegistrationInfo
    {
        private static EditorRegistrationInfo defaultInfo;
        private readonly EditorClassInfoCollection editors = new EditorClassInfoCollection();

        public static EditorRegistrationInfo Default
        {
            get
            {
                if (defaultInfo == null)
                {
                    defaultInfo = new EditorRegistrationInfo();
                    defaultInfo.RegisterStandardEditors();
                }
                return defaultInfo;
            }
        }

        public EditorClassInfoCollection Editors
        {
            get { return editors; }
        }

        private void RegisterStandardEditors()
        {
            Register("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit));
            Register("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit));
            Register("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox));
            Register("ImageComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemImageComboBox));
            Register("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit));
            Register("SearchLookUpEdit", typeof(SearchLookUpEdit), typeof(RepositoryItemSearchLookUpEdit));
            Register("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit));
            Register("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit));
            Register("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit));
            Register("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit));
            Register("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup));
            Register("PictureEdit", typeof(PictureEdit), typeof(RepositoryItemPictureEdit));
            Register("ImageEdit", typeof(PictureEdit), typeof(RepositoryItemImageEdit));
            Register("HyperLinkEdit", typeof(HyperLinkEdit), typeof(RepositoryItemHyperLinkEdit));
            Register("CheckedComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemCheckedComboBoxEdit));
        }

        private void Register(string name, System.Type editorType, System.Type propertiesType)
        {
            editors.Add(new EditorClassInfo(name, editorType, propertiesType, typeof(BaseEditViewInfo), new BaseEditPainter(), true, null));
        }
    }
}
