/*
 * Flattens a tree into a list in depth-first pre-order: each node comes before its children, and
 * siblings keep their order. Each recursive call builds its own list and copies it into its
 * parent's list.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace WelveVio {
    public static class TreeViewExtensions {
        public static List<TreeNode> GetAllNodes(this TreeView _self) {
            var allNodes = new List<TreeNode>();

            foreach (TreeNode node in _self.Nodes) {
                allNodes.AddRange(node.GetAllNodes());
            }
            return allNodes;
        }

        public static List<TreeNode> GetAllNodes(this TreeNode _self) {
            var allNodes = new List<TreeNode>();

            // The starting node is added first, so the list from a node includes that node itself.
            allNodes.Add(_self);
            foreach (TreeNode node in _self.Nodes) {
                allNodes.AddRange(node.GetAllNodes());
            }

            return allNodes;
        }
    }
}
