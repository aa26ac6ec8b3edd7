/*
 * The favorites editor's tree: one favorites list, its systems, and their departments and sites,
 * loaded on demand through the same placeholders as the main window's tree.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class fleTreeView : GuiTreeView
    {
        public fleTreeView(TreeView tree, FavoriteRoot list) : base(tree)
        {
            GuiTreeNode root = new GuiTreeNode(list.DispName, list);
            root.Nodes.Add(new GuiTreeNode("", ListRequest));
            tree.Nodes.Add(root);
        }

        /// <summary>Shows a record's new name on its node.</summary>
        public void RenameNode(SntlDB_Node node)
        {
            GuiTreeNode n = Find(tree.Nodes, node);
            if (n != null) n.Refresh();
        }

        private static GuiTreeNode Find(TreeNodeCollection nodes, SntlDB_Node node)
        {
            foreach (GuiTreeNode n in nodes)
            {
                if (n.Tag == node) return n;
                GuiTreeNode found = Find(n.Nodes, node);
                if (found != null) return found;
            }
            return null;
        }
    }
}
