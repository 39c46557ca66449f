using System.Collections.Generic;
using System.Windows.Forms;

namespace Logbook.Code.View
{
    /// <summary>
    /// Keeps which nodes of a tree were expanded and which was selected, so that a rebuilt tree
    /// shows the same. Nodes are matched by what they stand for, not by their text, which changes
    /// with units and language.
    /// </summary>
    public class TreeViewState
    {
        private readonly Dictionary<string, HashSet<string>> _expanded = new Dictionary<string, HashSet<string>>();
        private readonly Dictionary<string, string> _selected = new Dictionary<string, string>();

        public void SaveTreeView(TreeView tree, string key)
        {
            var expanded = new HashSet<string>();
            foreach (var node in AllNodes(tree.Nodes))
            {
                if (node.IsExpanded)
                    expanded.Add(NodeKey(node));
            }
            _expanded[key] = expanded;
            _selected[key] = tree.SelectedNode == null ? null : NodeKey(tree.SelectedNode);
        }

        public void RestoreTreeView(TreeView tree, string key)
        {
            if (!_expanded.ContainsKey(key))
                return;
            foreach (var node in AllNodes(tree.Nodes))
            {
                var nodeKey = NodeKey(node);
                if (_expanded[key].Contains(nodeKey))
                    node.Expand();
                if (nodeKey == _selected[key])
                    tree.SelectedNode = node;
            }
        }

        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (var child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        /// <summary>
        /// A dive is known by its id wherever it stands (under its serial or in the trash); other
        /// nodes by their type and data under their parent. A computer user node carries no data,
        /// so its name stands for it.
        /// </summary>
        private static string NodeKey(TreeNode node)
        {
            var specification = (NodeSpecification)node.Tag;
            var dive = specification.Data as SmallType;
            if (dive != null)
                return "dive " + dive.Id;

            var data = specification.Data ?? (specification.TypeOfNode == NodeType.DiveComputerUserName ? node.Text : "");
            var own = specification.TypeOfNode + " " + data;
            return node.Parent == null ? own : NodeKey(node.Parent) + "/" + own;
        }
    }
}
