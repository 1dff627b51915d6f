// Stand-in for DevExpress's EditorClassInfoCollection: the registered editors, found by name.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfoCollection : Collection<EditorClassInfo>
    {
        public EditorClassInfo this[string name]
        {
            get
            {
                for (int i = Count - 1; i >= 0; i--)
                {
                    if (this[i].Name == name)
                    {
                        return this[i];
                    }
                }
                return null;
            }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }
    }
}
