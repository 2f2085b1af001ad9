using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Regelneef
{
    /// <summary>
    /// Remembers which nodes of a tree list are expanded and which node has focus, by their key
    /// (the ID field, the tree's key field), so that after the tree is bound to fresh data the same
    /// view can be brought back. Nodes whose key is gone are skipped.
    /// </summary>
    public class TreeListViewState
    {
        private const string keyFieldName = "ID";
        private readonly TreeList treeList;
        private readonly List<object> expandedKeys = new List<object>();
        private object focusedKey;

        public TreeListViewState(TreeList treeList)
        {
            this.treeList = treeList;
        }

        public void Clear()
        {
            expandedKeys.Clear();
            focusedKey = null;
        }

        public void SaveState()
        {
            Clear();
            SaveExpanded(treeList.Nodes);
            focusedKey = treeList.FocusedNode?.GetValue(keyFieldName);
        }

        /// <summary>
        /// Parents are stored before their children, so LoadState expands from the top down.
        /// </summary>
        private void SaveExpanded(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Expanded)
                    expandedKeys.Add(node.GetValue(keyFieldName));
                SaveExpanded(node.Nodes);
            }
        }

        public void LoadState()
        {
            foreach (object key in expandedKeys)
            {
                TreeListNode node = treeList.FindNodeByKeyID(key);
                if (node != null)
                    node.Expanded = true;
            }
            TreeListNode focusedNode = focusedKey == null ? null : treeList.FindNodeByKeyID(focusedKey);
            if (focusedNode != null)
                treeList.FocusedNode = focusedNode;
        }
    }
}
