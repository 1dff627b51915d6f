// Stand-in helper for the XtraBars stand-ins: makes the tool strip items showing a link collection.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public static class BarItemViews
    {
        /// <summary>The views of the links in order, with a separator before each link that begins a group.</summary>
        public static List<ToolStripItem> Create(BarItemLinkCollection links, BarItemViewKind kind)
        {
            var views = new List<ToolStripItem>();
            foreach (BarItemLink link in links)
            {
                if (link.Item == null)
                {
                    continue;
                }
                if (link.BeginGroup && views.Count > 0)
                {
                    views.Add(new ToolStripSeparator());
                }
                views.Add(link.Item.CreateView(link, kind));
            }
            return views;
        }

        public static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, BarItemViewKind kind)
        {
            Clear(target);
            target.AddRange(Create(links, kind).ToArray());
        }

        public static void Clear(ToolStripItemCollection target)
        {
            while (target.Count > 0)
            {
                ToolStripItem item = target[target.Count - 1];
                target.RemoveAt(target.Count - 1);
                item.Dispose();
            }
        }
    }
}
