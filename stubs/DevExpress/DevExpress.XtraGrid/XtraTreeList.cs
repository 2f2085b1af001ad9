// Stand-in for DevExpress XtraTreeList (a data-bound tree on a WinForms TreeView), written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public enum DragNodesMode { None, Single, Multiple }
	public enum DropNodesMode { Default, Standard, Advanced }
	public enum NodeCheckBoxStyle { Default, Check, Radio, None }
	public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }
	public enum FilterMode { Default, Standard, Smart, Extended, ParentBranch, EntireBranch, Matches }
	public enum NodeChangeTypeEnum { Add, Remove, Expanded, Collapsed, CheckedState, Selected, Tag, ImageIndex, SelectImageIndex, StateImageIndex, Unknown }

	public class TreeListOptionsView
	{
		public bool ShowAutoFilterRow { get; set; }
		public bool ShowRoot { get; set; } = true;
		public bool ShowIndentAsRowStyle { get; set; }
		public NodeCheckBoxStyle RootCheckBoxStyle { get; set; }
		public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
	}
	public class TreeListOptionsBehavior
	{
		public bool Editable { get; set; } = true;
		public bool PopulateServiceColumns { get; set; }
	}
	public class TreeListOptionsSelection
	{
		public bool MultiSelect { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; } = true;
	}
	public class TreeListOptionsFilter
	{
		public FilterMode FilterMode { get; set; }
		public bool ExpandNodesOnFiltering { get; set; }
	}
	public class TreeListOptionsDragAndDrop
	{
		public DragNodesMode DragNodesMode { get; set; }
		public DropNodesMode DropNodesMode { get; set; }
	}

	// Shows DataSource rows as a tree (ID/ParentID); the first visible column gives the node text.
	public class TreeList : TreeView, ISupportInitialize
	{
		object dataSource;
		IList list;
		int initCount;
		bool building;
		internal readonly Dictionary<TreeNode, TreeListNode> map = new Dictionary<TreeNode, TreeListNode>();

		public TreeList()
		{
			Columns = new TreeListColumnCollection(this);
			Nodes = new TreeListNodes(this, null, base.Nodes);
			HideSelection = false;
			FullRowSelect = true;
			AfterSelect += (s, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
			// NodeChanged is raised here only for check changes, and always with Unknown; the real
			// tree reports check changes as CheckedState and raises the event for other node
			// changes too.
			AfterCheck += (s, e) => { if (!building && map.TryGetValue(e.Node, out var n)) NodeChanged?.Invoke(this, new NodeChangedEventArgs(n, NodeChangeTypeEnum.Unknown)); };
			AfterExpand += (s, e) => UpdateImage(e.Node);
			AfterCollapse += (s, e) => UpdateImage(e.Node);
			ItemDrag += OnItemDrag;
		}
		/// <summary>
		/// Fixed here, whereas the real TreeList exposes KeyFieldName and ParentFieldName as
		/// settable properties that default to these names.
		/// </summary>
		const string KeyFieldName = "ID", ParentFieldName = "ParentID";
		public string CheckBoxFieldName { get; set; } = "";
		public TreeListColumnCollection Columns { get; }
		public new TreeListNodes Nodes { get; }
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		ToolTipController toolTipController;
		public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; value?.Attach(this); } }
		public object StateImageList { get => ImageList; set => ImageList = value as ImageList; }
		public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
		public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
		public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
		public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
		public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
		/// <summary>
		/// The setter is ignored and the getter always gives the first visible column; in the real
		/// tree, setting this moves focus to that column's cell.
		/// </summary>
		public TreeListColumn FocusedColumn { get => Columns.VisibleColumns.FirstOrDefault(); set { } }
		public TreeListNode FocusedNode { get => SelectedNode == null ? null : map.TryGetValue(SelectedNode, out var n) ? n : null; set => SelectedNode = value?.TreeNode; }
		/// <summary>
		/// Holds at most the focused node even with MultiSelect on, unlike the real selection,
		/// which lists every selected node.
		/// </summary>
		public TreeListMultiSelection Selection => new TreeListMultiSelection(FocusedNode == null ? new List<TreeListNode>() : new List<TreeListNode> { FocusedNode });
		public int AllNodesCount => map.Count;
		public object DataSource { get => dataSource; set { dataSource = value; if (value is IBindingList bl) { bl.ListChanged -= OnListChanged; bl.ListChanged += OnListChanged; } RefreshDataSource(); } }
		/// <summary>
		/// ItemChanged is skipped, so edited values reach the node text only at the next rebuild;
		/// the real tree updates the changed node.
		/// </summary>
		void OnListChanged(object sender, ListChangedEventArgs e) { if (!building && e.ListChangedType != ListChangedType.ItemChanged) RefreshDataSource(); }

		public void BeginInit() { initCount++; }
		public void EndInit() { if (--initCount <= 0) { initCount = 0; RefreshDataSource(); } }
		/// <summary>
		/// Does nothing here; the real method makes the control finish initialization and load its
		/// data at once.
		/// </summary>
		public void ForceInitialize() { }
		public new void BeginUpdate() { base.BeginUpdate(); }
		public new void EndUpdate() { base.EndUpdate(); }
		public void RefreshDataSource()
		{
			if (initCount > 0) return;
			building = true;
			BeginUpdate();
			try {
				base.Nodes.Clear(); map.Clear();
				// Radio styles give no check boxes here; the real tree draws radio buttons for
				// them.
				CheckBoxes = OptionsView.RootCheckBoxStyle == NodeCheckBoxStyle.Check || OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check;
				object src = dataSource is IListSource ls ? ls.GetList() : dataSource;
				list = src as IList;
				if (list == null) return;
				var props = ListBindingHelper.GetListItemProperties(list);
				var key = props.Find(KeyFieldName, true); var parent = props.Find(ParentFieldName, true); var check = string.IsNullOrEmpty(CheckBoxFieldName) ? null : props.Find(CheckBoxFieldName, true);
				var byKey = new Dictionary<object, TreeListNode>();
				var all = new List<TreeListNode>();
				int id = 0;
				foreach (var item in list) {
					var n = new TreeListNode(this, item, id++);
					if (key != null) { var k = key.GetValue(item); if (k != null && !byKey.ContainsKey(k)) byKey[k] = n; }
					all.Add(n);
				}
				foreach (var n in all) {
					var pk = parent?.GetValue(n.Data);
					var owner = pk != null && byKey.TryGetValue(pk, out var p) && p != n ? p.TreeNode.Nodes : base.Nodes;
					owner.Add(n.TreeNode);
					map[n.TreeNode] = n;
				}
				foreach (var n in all) {
					n.TreeNode.Text = NodeText(n);
					// Check state is read from the field only while building and never written
					// back, unlike the real CheckBoxFieldName binding, which keeps the two in
					// step.
					if (check != null && CheckBoxes) n.TreeNode.Checked = check.GetValue(n.Data) is bool b && b;
					UpdateImage(n.TreeNode);
				}
				SortNodes(base.Nodes);
			}
			finally { EndUpdate(); building = false; }
		}
		string NodeText(TreeListNode n)
		{
			var col = Columns.VisibleColumns.FirstOrDefault();
			if (col == null) return Convert.ToString(n.Data);
			var v = n.GetValue(col);
			var a = new CustomColumnDisplayTextEventArgs(col, v, col.Format.GetDisplayText(v));
			CustomColumnDisplayText?.Invoke(this, a);
			return a.DisplayText;
		}
		void UpdateImage(TreeNode tn)
		{
			if (GetStateImage == null || !map.TryGetValue(tn, out var n)) return;
			var a = new GetStateImageEventArgs(n);
			GetStateImage(this, a);
			tn.ImageIndex = tn.SelectedImageIndex = a.NodeImageIndex;
		}
		void SortNodes(TreeNodeCollection nodes)
		{
			// Only the first column with a sort order counts, and sorting runs only on rebuild;
			// the real tree sorts by every sorted column and re-sorts when data changes.
			var col = Columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
			if (col != null && nodes.Count > 1) {
				var sorted = nodes.Cast<TreeNode>().ToList();
				sorted.Sort((x, y) => {
					TreeListNode a = map[x], b = map[y];
					object v1 = a.GetValue(col), v2 = b.GetValue(col);
					int r;
					if (col.SortMode == ColumnSortMode.Custom && CustomColumnSort != null) { var e = new CustomColumnSortEventArgs(a, b, col, col.SortOrder); CustomColumnSort(this, e); r = e.Result; }
					else r = v1 == null ? (v2 == null ? 0 : -1) : v2 == null ? 1 : Comparer.Default.Compare(v1, v2);
					return col.SortOrder == SortOrder.Descending ? -r : r;
				});
				nodes.Clear();
				foreach (var t in sorted) nodes.Add(t);
			}
			foreach (TreeNode t in nodes) SortNodes(t.Nodes);
		}
		void OnItemDrag(object sender, ItemDragEventArgs e)
		{
			if (OptionsDragAndDrop.DragNodesMode == DragNodesMode.None || !(e.Item is TreeNode tn) || !map.TryGetValue(tn, out var n)) return;
			// Only the dragged node is carried, even with DragNodesMode.Multiple, where the real
			// tree drags all selected nodes.
			var nodes = new List<TreeListNode> { n };
			var a = new BeforeDragNodeEventArgs(n, nodes);
			BeforeDragNode?.Invoke(this, a);
			if (!a.CanDrag) return;
			var data = new DataObject();
			data.SetData(typeof(TreeListNode), n);
			data.SetData(typeof(IDragNodesProvider), new DragNodesProvider(nodes));
			DoDragDrop(data, DragDropEffects.Move | DragDropEffects.Copy);
		}
		sealed class DragNodesProvider : IDragNodesProvider { public DragNodesProvider(List<TreeListNode> n) { DragNodes = n; } public IList<TreeListNode> DragNodes { get; } }

		public TreeListHitInfo CalcHitInfo(Point pt)
		{
			var h = HitTest(pt);
			var n = h.Node != null && map.TryGetValue(h.Node, out var x) ? x : null;
			// The column is always the first visible one because the tree shows a single column;
			// the real hit info names the column under the point.
			return new TreeListHitInfo(n, n == null ? null : Columns.VisibleColumns.FirstOrDefault(), n != null && h.Location != TreeViewHitTestLocations.StateImage);
		}
		public object GetDataRecordByNode(TreeListNode node) => node?.Data;
		public TreeListNode FindNodeByKeyID(object keyId) => map.Values.FirstOrDefault(n => Equals(n.GetValue(KeyFieldName), keyId));
		public void DeleteNode(TreeListNode node)
		{
			if (node == null) return;
			building = true;
			try { foreach (var c in node.AllChildren().Append(node)) map.Remove(c.TreeNode); node.TreeNode.Remove(); list?.Remove(node.Data); }
			finally { building = false; }
		}
		public void DeleteSelectedNodes() { foreach (var n in Selection.ToList()) DeleteNode(n); }
		public List<TreeListNode> GetAllCheckedNodes() => map.Values.Where(n => n.Checked).ToList();
		/// <summary>
		/// Does nothing; ShowAutoFilterRow and FilterMode are only stored and CustomRowFilter is
		/// never raised, so no rows are filtered as they are in the real tree.
		/// </summary>
		public void ClearColumnsFilter() { }

		public event GetStateImageEventHandler GetStateImage;
		public event BeforeDragNodeEventHandler BeforeDragNode;
		public event NodeChangedEventHandler NodeChanged;
		public event CustomColumnSortEventHandler CustomColumnSort;
		public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
		public event EventHandler SelectionChanged;
		/// <summary>
		/// CustomDrawNodeCell and CustomDrawNodeCheckBox are never raised because the TreeView
		/// draws the nodes; the real tree raises them while painting.
		/// </summary>
		public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
		public event CustomDrawNodeCheckBoxEventHandler CustomDrawNodeCheckBox;
		public event CustomRowFilterEventHandler CustomRowFilter;
	}

	public class TreeListMultiSelection : IEnumerable<TreeListNode>
	{
		readonly List<TreeListNode> nodes;
		internal TreeListMultiSelection(List<TreeListNode> nodes) { this.nodes = nodes; }
		public int Count => nodes.Count;
		public TreeListNode this[int index] => nodes[index];
		public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => nodes.GetEnumerator();
	}

	public interface IDragNodesProvider { IList<TreeListNode> DragNodes { get; } }

	public class TreeListHitInfo
	{
		public TreeListHitInfo(TreeListNode node, TreeListColumn column, bool inRowCell) { Node = node; Column = column; InRowCell = inRowCell; }
		public TreeListNode Node { get; }
		public TreeListColumn Column { get; }
		public bool InRowCell { get; }
	}

	public class NodeEventArgs : EventArgs
	{
		public NodeEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; }
	}
	public class GetStateImageEventArgs : NodeEventArgs
	{
		public GetStateImageEventArgs(TreeListNode node) : base(node) { }
		public int NodeImageIndex { get; set; } = -1;
	}
	public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
	public class BeforeDragNodeEventArgs : NodeEventArgs
	{
		public BeforeDragNodeEventArgs(TreeListNode node, IList<TreeListNode> nodes) : base(node) { Nodes = nodes; }
		public IList<TreeListNode> Nodes { get; }
		public bool CanDrag { get; set; } = true;
	}
	public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);
	public class NodeChangedEventArgs : NodeEventArgs
	{
		public NodeChangedEventArgs(TreeListNode node, NodeChangeTypeEnum changeType) : base(node) { ChangeType = changeType; }
		public NodeChangeTypeEnum ChangeType { get; }
	}
	public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
	public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
	public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
	public class CustomDrawNodeCellEventArgs : EventArgs
	{
		public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) { Node = node; Column = column; Appearance = appearance; }
		public TreeListNode Node { get; }
		public TreeListColumn Column { get; }
		public AppearanceObject Appearance { get; }
	}
	public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
	public class CustomDrawNodeCheckBoxEventArgs : EventArgs
	{
		public CustomDrawNodeCheckBoxEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; }
		public bool Handled { get; set; }
	}
	public delegate void CustomDrawNodeCheckBoxEventHandler(object sender, CustomDrawNodeCheckBoxEventArgs e);
	public class CustomRowFilterEventArgs : NodeEventArgs
	{
		public CustomRowFilterEventArgs(TreeListNode node) : base(node) { }
	}
	public delegate void CustomRowFilterEventHandler(object sender, CustomRowFilterEventArgs e);
}

namespace DevExpress.XtraTreeList.Columns
{
	// These two event data classes sit here, not in DevExpress.XtraTreeList, so that files importing both that namespace and
	// DevExpress.XtraGrid.Views.Base keep seeing the grid's classes of the same name.
	public class CustomColumnSortEventArgs : EventArgs
	{
		public CustomColumnSortEventArgs(TreeListNode node1, TreeListNode node2, TreeListColumn column, SortOrder sortOrder) { Node1 = node1; Node2 = node2; Column = column; SortOrder = sortOrder; }
		public TreeListNode Node1 { get; }
		public TreeListNode Node2 { get; }
		public TreeListColumn Column { get; }
		public SortOrder SortOrder { get; }
		public int Result { get; set; }
	}
		public class CustomColumnDisplayTextEventArgs : EventArgs
	{
		public CustomColumnDisplayTextEventArgs(TreeListColumn column, object value, string displayText) { Column = column; Value = value; DisplayText = displayText; }
		public TreeListColumn Column { get; }
		public object Value { get; }
		public string DisplayText { get; set; }
	}
		public class TreeListOptionsColumn
	{
		public bool AllowSize { get; set; } = true;
		public bool FixedWidth { get; set; }
		public bool ReadOnly { get; set; }
	}
	public class TreeListOptionsColumnFilter
	{
		public bool AllowFilter { get; set; } = true;
	}
	public class TreeListColumn : Component
	{
		bool visible;
		int visibleIndex = -1;
		public string Name { get; set; } = "";
		public string FieldName { get; set; } = "";
		public string Caption { get; set; } = "";
		public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = TreeList?.Columns.Count(c => c.visible && c != this) ?? 0; } }
		public int VisibleIndex { get => visible ? visibleIndex : -1; set { visibleIndex = value; visible = value >= 0; } }
		public int Width { get; set; } = 75;
		public int MinWidth { get; set; } = 20;
		public object Tag { get; set; }
		public RepositoryItem ColumnEdit { get; set; }
		public FormatInfo Format { get; } = new FormatInfo();
		public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
		public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public SortOrder SortOrder { get; set; }
		public ColumnSortMode SortMode { get; set; }
		public UnboundColumnType UnboundType { get; set; }
		public TreeList TreeList { get; internal set; }
		public DevExpress.XtraGrid.Columns.GridColumnImageOptions ImageOptions { get; } = new DevExpress.XtraGrid.Columns.GridColumnImageOptions();
		public override string ToString() => Caption;
	}
	public class TreeListColumnCollection : List<TreeListColumn>
	{
		readonly TreeList tree;
		internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
		public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
		public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
		internal IEnumerable<TreeListColumn> VisibleColumns => this.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
	}
}

namespace DevExpress.XtraTreeList.Nodes
{
	public class TreeListNode
	{
		internal readonly TreeNode TreeNode;
		internal readonly object Data;
		public TreeListNode(TreeList treeList, object data, int id) { TreeList = treeList; Data = data; Id = id; TreeNode = new TreeNode(); Nodes = new TreeListNodes(treeList, this, TreeNode.Nodes); }
		public TreeList TreeList { get; }
		public int Id { get; }
		public TreeListNodes Nodes { get; }
		public TreeListNode ParentNode => TreeNode.Parent != null && TreeList.map.TryGetValue(TreeNode.Parent, out var p) ? p : null;
		public int Level => TreeNode.Level;
		public bool HasChildren => TreeNode.Nodes.Count > 0;
		public bool Expanded { get => TreeNode.IsExpanded; set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); } }
		public bool Checked { get => TreeNode.Checked; set => TreeNode.Checked = value; }
		public bool Selected { get => TreeList.SelectedNode == TreeNode; set { if (value) TreeList.SelectedNode = TreeNode; else if (TreeList.SelectedNode == TreeNode) TreeList.SelectedNode = null; } }
		public object GetValue(string fieldName) => Data == null ? null : ListBindingHelper.GetListItemProperties(Data).Find(fieldName, true)?.GetValue(Data);
		public object GetValue(TreeListColumn column) => column == null ? null : GetValue(column.FieldName);
		public object GetValue(int columnIndex) => GetValue(TreeList.Columns.ElementAtOrDefault(columnIndex));
		public void SetValue(object column, object value)
		{
			var name = column is TreeListColumn c ? c.FieldName : Convert.ToString(column);
			ListBindingHelper.GetListItemProperties(Data).Find(name, true)?.SetValue(Data, value);
			TreeNode.Text = Convert.ToString(GetValue(TreeList.Columns.FirstOrDefault(c => c.Visible)));
		}
		public object this[object column] { get => column is TreeListColumn c ? GetValue(c) : GetValue(Convert.ToString(column)); set => SetValue(column, value); }
		public void Expand() => TreeNode.Expand();
		public void Collapse() => TreeNode.Collapse();
		public void Collapse(bool recursive) => TreeNode.Collapse(!recursive);
		public void Remove() => TreeList.DeleteNode(this);
		internal IEnumerable<TreeListNode> AllChildren() => Nodes.SelectMany(n => n.AllChildren().Append(n)).ToList();
	}

	public class TreeListNodes : IEnumerable<TreeListNode>
	{
		readonly TreeList tree;
		readonly TreeListNode owner;
		readonly TreeNodeCollection nodes;
		internal TreeListNodes(TreeList tree, TreeListNode owner, TreeNodeCollection nodes) { this.tree = tree; this.owner = owner; this.nodes = nodes; }
		List<TreeListNode> Items => nodes.Cast<TreeNode>().Select(t => tree.map.TryGetValue(t, out var n) ? n : null).Where(n => n != null).ToList();
		public int Count => nodes.Count;
		public TreeListNode this[int index] => Items[index];
		public TreeListNode AutoFilterNode => null;
		public TreeListNode Add(object data)
		{
			var n = new TreeListNode(tree, data, tree.map.Count);
			nodes.Add(n.TreeNode); tree.map[n.TreeNode] = n; n.TreeNode.Text = Convert.ToString(data is object[] a && a.Length > 0 ? a[0] : data);
			return n;
		}
		public IEnumerator<TreeListNode> GetEnumerator() => Items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}

namespace DevExpress.XtraTreeList.ViewInfo
{
	public class TreeListCellToolTipInfo
	{
		public TreeListCellToolTipInfo(TreeListNode node, TreeListColumn column, object obj) { Node = node; Column = column; Object = obj; }
		public TreeListNode Node { get; }
		public TreeListColumn Column { get; }
		public object Object { get; }
		public override bool Equals(object obj) => obj is TreeListCellToolTipInfo o && o.Node == Node && o.Column == Column;
		public override int GetHashCode() => Node?.Id ?? 0;
	}
}
