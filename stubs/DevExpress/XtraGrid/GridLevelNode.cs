// Stand-in for DevExpress's GridLevelNode, GridLevelTree and GridLevelNodeCollection: the detail levels (by relation name) of a grid.
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection();
        }

        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; }
    }

    public class GridLevelTree : GridLevelNode
    {
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (GridLevelNode node in nodes)
                Add(node);
        }
    }
}
