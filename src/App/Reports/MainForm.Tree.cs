/*
 * Builds the flat list of menu items the tree list binds to, and reacts to focus changes in that
 * tree. LoadTree first records the focused node and both grid rows. It then clears the shared
 * items list and adds a root item plus three header items under a parent id. When no local user
 * may edit, it also adds one branch per distinct customer name, each with its own three headers.
 * AddHeaderNodes hands out ids by advancing a counter shared through a ref parameter. After
 * binding, LoadTree refocuses the earlier node and grid rows, while OnFocusedNodeChanged saves
 * grid layouts and refreshes the report, gated by the followFocusChanges field that LoadTree sets
 * around the rebuild.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Entity;

namespace App.Reports
{
    public partial class MainForm : BaseForm
    {
        public void LoadTree()
        {
            // These locals are declared outside the try so the catch can hand every one of them to
            // the logger, including those not yet assigned.
            int focusedNodeId = 0;
            int gridRowHandle = 0;
            int gridRowHandle2 = 0;
            List<Musteri> customers = null;
            int nextId = 0;
            int parentId = 0;
            string customerName = null;
            MenuItem customerItem = null;
            MenuItem rootItem = null;

            try
            {
                // The focus is captured before the rebuild so it can be restored afterwards; when
                // nothing is focused, the id comes from the catalog.
                focusedNodeId = treeList.FocusedNode != null
                                    ? treeList.FocusedNode.Id
                                    : PermissionCatalog.GetInt(3080);
                gridRowHandle = gridView.FocusedRowHandle;
                gridRowHandle2 = gridView2.FocusedRowHandle;
                customers = CustomerFilterFactory.GetCustomers().ToList();
                followFocusChanges = PermissionCatalog.GetInt(3084) != 0;

                treeList.BeginUpdate();
                // The items list is reused across loads, so clearing it first leaves only the
                // items added in this call.
                items.Clear();

                nextId = PermissionCatalog.GetInt(3088);
                parentId = PermissionCatalog.GetInt(3092);

                rootItem = new MenuItem();
                rootItem.Id = nextId;
                nextId = nextId + PermissionCatalog.GetInt(3096);
                rootItem.Caption = TextResources.GetString(7075);
                rootItem.Kind = (OptionKind)PermissionCatalog.GetInt(3100);
                items.Add(rootItem);

                // AddHeaderNodes advances nextId through its ref parameter and also returns that
                // same value, so this assignment leaves it unchanged.
                nextId = AddHeaderNodes(ref nextId, parentId);

                if (!LocalUserCanEdit)
                {
                    // Customer branches are built only while no local user may edit, and Distinct
                    // gives customers sharing a name a single branch.
                    foreach (string name in customers.Select(GetCustomerName).Distinct())
                    {
                        customerName = name;
                        // Each customer item takes the current counter as its id, and the counter
                        // moves past it before its headers are added. For instance, with the
                        // counter at 10 and every step 1, the customer gets 10, its headers get
                        // 11, 12 and 13, and 14 is left for the next customer.
                        parentId = nextId;
                        nextId = parentId + PermissionCatalog.GetInt(3104);
                        customerItem = new MenuItem();
                        customerItem.Id = parentId;
                        customerItem.Caption = customerName;
                        items.Add(customerItem);
                        AddHeaderNodes(ref nextId, parentId);
                    }
                }

                // Binding happens between BeginUpdate and EndUpdate, so the tree is redrawn once,
                // after all items are in place.
                treeList.DataSource = items;
                treeList.EndUpdate();
                // The node at the catalog-given index is expanded with all its descendants.
                treeList.Nodes[PermissionCatalog.GetInt(3108)].ExpandAll();

                // followFocusChanges is read again after the rebuild, so the handler during binding
                // follows the earlier value.
                followFocusChanges = PermissionCatalog.GetInt(3112) != 0;

                // The saved node is refocused only when its id exceeds the catalog threshold and
                // binding left a different node focused; in that case the grid rows return to
                // their saved handles.
                if (focusedNodeId > PermissionCatalog.GetInt(3116))
                {
                    if (treeList.FocusedNode != null)
                    {
                        if (focusedNodeId != treeList.FocusedNode.Id)
                        {
                            treeList.SetFocusedNode(treeList.FindNodeByID(focusedNodeId));
                            gridView.FocusedRowHandle = gridRowHandle;
                            gridView2.FocusedRowHandle = gridRowHandle2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, focusedNodeId, gridRowHandle, gridRowHandle2, customers, nextId, parentId, customerName, customerItem, rootItem);
                // A bare throw rethrows the exception with its original stack trace once it has
                // been logged.
                throw;
            }
        }

        /// <summary>
        /// Appends three items under parentId, each taking the current counter as its id before the
        /// counter advances by that item's own catalog step. Their captions come from TextResources
        /// and their kinds from the catalog.
        /// </summary>
        private int AddHeaderNodes(ref int nextId, int parentId)
        {
            MenuItem firstItem = null;
            MenuItem secondItem = null;
            MenuItem thirdItem = null;

            try
            {
                firstItem = new MenuItem();
                firstItem.Id = nextId;
                nextId = nextId + PermissionCatalog.GetInt(3120);
                firstItem.Caption = TextResources.GetString(7090);
                firstItem.UstMenuId = new int?(parentId);
                firstItem.Kind = (OptionKind)PermissionCatalog.GetInt(3124);
                items.Add(firstItem);

                secondItem = new MenuItem();
                secondItem.Id = nextId;
                nextId = nextId + PermissionCatalog.GetInt(3128);
                secondItem.Caption = TextResources.GetString(7113);
                secondItem.UstMenuId = new int?(parentId);
                secondItem.Kind = (OptionKind)PermissionCatalog.GetInt(3132);
                items.Add(secondItem);

                thirdItem = new MenuItem();
                thirdItem.Id = nextId;
                nextId = nextId + PermissionCatalog.GetInt(3136);
                thirdItem.Caption = TextResources.GetString(7138);
                thirdItem.UstMenuId = new int?(parentId);
                thirdItem.Kind = (OptionKind)PermissionCatalog.GetInt(3140);
                items.Add(thirdItem);

                return nextId;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, nextId, parentId, firstItem, secondItem, thirdItem);
                throw;
            }
        }

        /// <summary>
        /// Shows the editor as a modal dialog and disposes it once the dialog has closed.
        /// </summary>
        private void OpenEditorClick(object sender, ItemClickEventArgs e)
        {
            EditorForm editorForm = null;

            try
            {
                editorForm = new EditorForm();
                editorForm.ShowDialog();
                editorForm.Dispose();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, e, editorForm);
                throw;
            }
        }

        /// <summary>
        /// Handles focus changes only while followFocusChanges is set, so LoadTree controls
        /// whether a rebuild's own focus changes trigger refreshes.
        /// </summary>
        private void OnFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            int itemId = 0;
            MenuItem currentItem = null;

            try
            {
                // This handler returns early while LoadTree has turned following off, or before
                // the window handle exists.
                if (!followFocusChanges)
                {
                    return;
                }
                if (!IsHandleCreated)
                    return;
                // The focused flag on each item is updated before the check for a missing old
                // node, so the flags are refreshed even on the tree's first focus.
                items.ForEach(SetMenuItemFocusedFlag);
                if (e.OldNode == null)
                    return;
                if (e.Node != null)
                {
                    // The auto-filter row is skipped, so only data nodes are cast to MenuItem to
                    // read their id.
                    if (e.Node as TreeListAutoFilterNode == null)
                    {
                        itemId = ((MenuItem)treeList.GetDataRecordByNode(e.Node)).Id;
                        SaveReportGridLayout(itemId);
                        SaveDetailGridLayout(itemId);
                    }
                }

                // SelectedItem is read after the layouts are saved, and its Focused flag and the
                // RefreshReport argument both come from catalog values.
                currentItem = SelectedItem;

                if (currentItem != null)
                {
                    currentItem.Focused = PermissionCatalog.GetInt(3144) != 0;
                    RefreshReport(PermissionCatalog.GetInt(3148) != 0);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, e, itemId, currentItem);
                throw;
            }
        }

        private void SaveReportGridLayout(int itemId)
        {
            try
            {
                // The layout is saved only while the grid control is visible; itemId reaches only
                // the error log.
                if (gridControl.Visible)
                    GridLayoutHelper.SaveLayout(gridView);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, itemId);
                throw;
            }
        }

        private bool RestoreReportGridLayout(int itemId)
        {
            try
            {
                // Returns whatever RestoreLayout reports; itemId is used only when logging a
                // failure.
                return GridLayoutHelper.RestoreLayout(gridView);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, this, itemId);
                throw;
            }
        }
    }
}
