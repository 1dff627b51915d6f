// Stand-in for DevExpress's BarInfoCollection: the BarInfos of a designer bar manager.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UserDesigner
{
    public class BarInfoCollection : Collection<BarInfo>
    {
        public void AddRange(BarInfo[] items)
        {
            foreach (BarInfo item in items)
            {
                Add(item);
            }
        }
    }
}
