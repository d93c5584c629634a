// A stand-in for the DevExpress WinForms suite (not served by any registry), written from the
// program's callers on Windows Forms: the tree list, which shows the records of a flat list as a
// tree (a record sits under the record whose KeyFieldName value equals its ParentFieldName value)
// in a TreeView and reports the focused node's record.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool AllowIncrementalSearch { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class TreeListAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.None };
        readonly List<TreeListNode> allNodes = new List<TreeListNode>();
        object dataSource;
        TreeListNode focusedNode;
        int updateLock;

        public TreeList()
        {
            Nodes = new TreeListNodes();
            Columns = new TreeListColumnCollection();
            Controls.Add(View);
            View.AfterSelect += (s, e) => { if (updateLock == 0) SetFocused(e.Node?.Tag as TreeListNode); };
            Size = new System.Drawing.Size(200, 200);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListAppearances Appearance { get; } = new TreeListAppearances();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";

        public object DataSource { get => dataSource; set { dataSource = value; Populate(); } }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListNode FocusedNode { get => focusedNode; set => SetFocusedNode(value); }

        public void SetFocusedNode(TreeListNode node)
        {
            if (node?.ViewNode != null) View.SelectedNode = node.ViewNode;
            SetFocused(node);
        }

        public TreeListNode FindNodeByID(int id) => id >= 0 && id < allNodes.Count ? allNodes[id] : null;

        public object GetDataRecordByNode(TreeListNode node) => node?.Record;

        public void BeginUpdate()
        {
            updateLock++;
            View.BeginUpdate();
        }

        public void EndUpdate()
        {
            View.EndUpdate();
            // Ending the outermost update here rebuilds every node from the data source, so the
            // view's nodes are recreated collapsed; DevExpress's EndUpdate does not reload the
            // data into new nodes.
            if (--updateLock == 0) Populate();
        }

        public void BeginInit() => updateLock++;
        public void EndInit() { if (--updateLock == 0) Populate(); }

        void SetFocused(TreeListNode node)
        {
            if (node == focusedNode) return;
            TreeListNode old = focusedNode;
            focusedNode = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        /// <summary>Builds a node for each record (its Id is the record's index), puts each under
        /// its parent record, or at the root when no record has its parent key, and focuses the
        /// node of the focused node's Id, or the first node. The view's selection changes while
        /// its nodes are rebuilt move no focus: only that last focus change is raised.</summary>
        void Populate()
        {
            if (updateLock > 0) return;
            updateLock++;
            allNodes.Clear();
            Nodes.Items.Clear();
            View.Nodes.Clear();
            IList records = ListBindingHelper.GetList(dataSource) as IList;
            if (records != null)
            {
                PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(dataSource);
                PropertyDescriptor key = properties.Find(KeyFieldName ?? "", true), parent = properties.Find(ParentFieldName ?? "", true);
                // Only the first visible column, by lowest VisibleIndex, supplies each node's
                // text, and column changes show only at the next rebuild; the DevExpress tree list
                // shows every visible column as a cell.
                TreeListColumn textColumn = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
                PropertyDescriptor text = textColumn == null ? null : properties.Find(textColumn.FieldName ?? "", true);
                var byKey = new Dictionary<object, TreeListNode>();
                foreach (object record in records)
                {
                    var node = new TreeListNode(allNodes.Count, record, Convert.ToString(text?.GetValue(record)));
                    allNodes.Add(node);
                    object keyValue = key?.GetValue(record);
                    if (keyValue != null && !byKey.ContainsKey(keyValue)) byKey.Add(keyValue, node);
                }
                foreach (TreeListNode node in allNodes)
                {
                    object parentValue = parent?.GetValue(node.Record);
                    TreeListNode parentNode = parentValue != null && byKey.TryGetValue(parentValue, out TreeListNode found) && found != node ? found : null;
                    (parentNode?.Nodes ?? Nodes).Items.Add(node);
                    (parentNode?.ViewNode.Nodes ?? View.Nodes).Add(node.ViewNode);
                }
            }
            updateLock--;
            if (allNodes.Count == 0) SetFocused(null);
            else SetFocusedNode(focusedNode != null && focusedNode.Id < allNodes.Count ? allNodes[focusedNode.Id] : allNodes[0]);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeListNode(int id, object record, string text)
        {
            Id = id;
            Record = record;
            ViewNode = new TreeNode(text) { Tag = this };
        }

        internal TreeListNode() { }

        internal readonly object Record;
        internal readonly TreeNode ViewNode;

        public int Id { get; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();

        public void ExpandAll() => ViewNode.ExpandAll();
    }

    /// <summary>The row of a tree list where filter values are typed; it has no record.</summary>
    public class TreeListAutoFilterNode : TreeListNode { }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> Items = new List<TreeListNode>();

        public TreeListNode this[int index] => Items[index];
        public int Count => Items.Count;

        public IEnumerator<TreeListNode> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Items.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        /// <summary>
        /// Here Visible is kept apart from VisibleIndex, and a column gives node text only when
        /// Visible is set; in DevExpress a column's Visible follows its VisibleIndex and is true
        /// when the index is zero or more.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public ColumnSortMode SortMode { get; set; }
        public SortOrder SortOrder { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns) Add(column);
        }
    }
}
