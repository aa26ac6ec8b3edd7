/*
 * The main window's tree: the master database (states, counties, systems, departments and sites)
 * and the favorites lists. A node that is not loaded yet has one placeholder child whose Tag is a
 * request string; MainForm replaces it through the Add* methods when the node is opened.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class GuiTreeNode : TreeNode
    {
        public GuiTreeNode(string text, object tag) : base(text)
        {
            Tag = tag;
        }

        /// <summary>Shows the record's name again, in red when it is avoided.</summary>
        public void Refresh()
        {
            SntlDB_Node obj = Tag as SntlDB_Node;
            if (obj == null) return;
            if (!(obj is FavoriteRoot || obj is pf_FaveList)) Text = obj.ToString();
            ForeColor = obj.Avoid.Value ? Color.Red : Color.Empty;
        }

        public void RefreshWithSubnodes()
        {
            Refresh();
            foreach (GuiTreeNode n in Nodes) n.RefreshWithSubnodes();
        }
    }

    public class GuiTreeView
    {
        public const string StateRequest = "Calvelin Dummy Message -HPDB State Read Request-";
        public const string ListRequest = "Calvelin Dummy Message -Favorites List Read Request-";
        public const string ScopeRequest = "Calvelin Dummy Message -Scope Read Request-";
        public const string SystemRequest = "Calvelin Dummy Message -System Read Request-";

        protected TreeView tree;
        private GuiTreeNode favoritesNode;

        public GuiTreeView(TreeView tree)
        {
            this.tree = tree;
            tree.Nodes.Clear();
        }

        protected static GuiTreeNode NewNode(SntlDB_Node obj, string request)
        {
            GuiTreeNode node = new GuiTreeNode(obj.ToString(), obj);
            if (request != null) node.Nodes.Add(new GuiTreeNode("", request));
            node.Refresh();
            return node;
        }

        public void AddHpdb(MasterDb db)
        {
            GuiTreeNode root = NewNode(db, null);
            foreach (StateDb s in db.StateList) root.Nodes.Add(NewNode(s, StateRequest));
            tree.Nodes.Add(root);
            root.Expand();
        }

        public void AddFavoriteList()
        {
            favoritesNode = NewNode(Database.FavoriteDatabase.FaveDbConfig, null);
            tree.Nodes.Add(favoritesNode);
            RefreshFavoriteList();
        }

        /// <summary>
        /// Focuses the tree and selects its first node when no node of it is selected (after a
        /// rebuild the old selection is no longer in the tree), so the list shows current records.
        /// </summary>
        public void Focus()
        {
            tree.Focus();
            TreeNode selected = tree.SelectedNode;
            if ((selected == null || selected.TreeView == null) && tree.Nodes.Count > 0) tree.SelectedNode = tree.Nodes[0];
        }

        public void AddHpdbRootNode(GuiTreeNode node, StateDb state)
        {
            node.Nodes.Clear();
            foreach (hpdbSystem s in state.SystemList) node.Nodes.Add(NewNode(s, SystemRequest));
            foreach (CountyDb c in state.CountyList) node.Nodes.Add(NewNode(c, ScopeRequest));
        }

        public void AddScope(GuiTreeNode node, StateDb state, CountyDb county)
        {
            foreach (hpdbSystem s in county.SystemList) node.Nodes.Add(NewNode(s, SystemRequest));
        }

        public void AddRootFavoriteListNode(GuiTreeNode node, FavoriteRoot fr)
        {
            node.Tag = fr;
            foreach (hpdbSystem s in fr.flSystemList) node.Nodes.Add(NewNode(s, SystemRequest));
        }

        public void AppendScanDepartment(GuiTreeNode node, hpdbSystem sys)
        {
            foreach (SntlDB_Node d in sys.Children) node.Nodes.Add(NewNode(d, null));
        }

        /// <summary>The child of parent whose record is obj.</summary>
        public GuiTreeNode GetMatchNode(GuiTreeNode parent, SntlDB_Node obj)
        {
            foreach (GuiTreeNode n in parent.Nodes)
            {
                if (n.Tag == obj) return n;
            }
            return null;
        }

        private GuiTreeNode FindListNode(string name)
        {
            foreach (GuiTreeNode n in favoritesNode.Nodes)
            {
                if (n.Text == name) return n;
            }
            return null;
        }

        /// <summary>Rebuilds the favorites branch from the configuration.</summary>
        public void RefreshFavoriteList()
        {
            favoritesNode.Nodes.Clear();
            foreach (pf_FaveList f in Database.FavoriteDatabase.FaveDbConfig.FaveListArrary.List)
            {
                favoritesNode.Nodes.Add(NewNode(f, ListRequest));
            }
        }

        /// <summary>Rebuilds one list's branch, adding its node when it is new.</summary>
        public void RefreshFavoriteList(string listName)
        {
            GuiTreeNode node = FindListNode(listName);
            pf_FaveList entry = Database.FavoriteDatabase.FaveDbConfig.Find(listName);
            if (entry == null) return;
            if (node == null)
            {
                node = NewNode(entry, ListRequest);
                favoritesNode.Nodes.Add(node);
                return;
            }
            if (node.Tag is FavoriteRoot)
            {
                node.Nodes.Clear();
                AddRootFavoriteListNode(node, (FavoriteRoot)node.Tag);
            }
        }

        /// <summary>Rebuilds one list's branch and opens the system named parentSystem in it.</summary>
        public void RefreshFavoriteList(string listName, string parentSystem)
        {
            RefreshFavoriteList(listName);
            GuiTreeNode node = FindListNode(listName);
            if (node == null || !(node.Tag is FavoriteRoot)) return;
            node.Expand();
            foreach (GuiTreeNode n in node.Nodes)
            {
                if (n.Text == parentSystem) n.EnsureVisible();
            }
        }

        public void RemovedFavoritesLisEntryNode(List<string> names)
        {
            foreach (string name in names) RemovedFavoritesLisEntryNode(name);
        }

        public void RemovedFavoritesLisEntryNode(string name)
        {
            GuiTreeNode node = FindListNode(name);
            if (node != null) node.Remove();
        }
    }
}
