// Stand-in for DevExpress's LinksInfo: the designer's LinksPersistInfo list, turned into links of its owner.
namespace DevExpress.XtraBars
{
    public class LinksInfo
    {
        private readonly BarItemLinkCollection links;

        public LinksInfo(BarItemLinkCollection links)
        {
            this.links = links;
        }

        public void Add(LinkPersistInfo info)
        {
            if (info != null && info.Item != null)
            {
                links.Add(info.Item, info.BeginGroup);
            }
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
            {
                Add(info);
            }
        }
    }
}
