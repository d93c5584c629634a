using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace App.Reports
{
    /// <summary>
    /// Base of the program's forms: the tool-tip controller and validation provider the designers
    /// set up, a wait form shown while work runs, and the selection helpers that keep a grid's
    /// focused record across a rebuild.
    /// </summary>
    public class BaseForm : DevExpress.XtraEditors.XtraForm
    {
        protected DefaultToolTipController toolTipController;
        protected ValidationProvider validationProvider;

        private readonly Dictionary<Guid, Form> waitForms = new Dictionary<Guid, Form>();
        private Guid currentWait;
        private string selectedIdField;

        public BaseForm()
        {
            toolTipController = new DefaultToolTipController();
            validationProvider = new ValidationProvider();
        }

        /// <summary>
        /// A report form's work when the main window activates it (SalesChartForm.IsActive), so
        /// it sees what its Load handler set up and what the main window handed it.
        /// </summary>
        protected virtual void OnReportActivated()
        {
        }

        /// <summary>
        /// Shows a small window with the caption over this form (over the screen while this form
        /// is hidden) and returns the id that closes it.
        /// </summary>
        public Guid ShowWaitForm(string caption)
        {
            Form wait = new Form();
            wait.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            wait.ShowInTaskbar = false;
            wait.ControlBox = false;
            wait.TopMost = true;
            wait.ClientSize = new Size(260, 60);
            wait.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = caption });
            wait.StartPosition = FormStartPosition.Manual;
            Rectangle area = Visible ? Bounds : Screen.PrimaryScreen.WorkingArea;
            wait.Location = new Point(area.Left + (area.Width - wait.Width) / 2, area.Top + (area.Height - wait.Height) / 2);
            wait.Show();
            wait.Refresh();
            currentWait = Guid.NewGuid();
            waitForms[currentWait] = wait;
            return currentWait;
        }

        /// <summary>
        /// Changes the caption of the wait form shown last.
        /// </summary>
        public void SetWaitCaption(string caption)
        {
            Form wait;
            if (waitForms.TryGetValue(currentWait, out wait))
            {
                wait.Controls[0].Text = caption;
                wait.Refresh();
            }
        }

        /// <summary>
        /// Closes the wait form of the id after the given delay in milliseconds. An id already
        /// closed (or never shown) is ignored, so the call may be repeated.
        /// </summary>
        public void CloseWaitForm(Guid id, int closingDelay)
        {
            Form wait;
            if (!waitForms.TryGetValue(id, out wait))
                return;
            waitForms.Remove(id);
            if (closingDelay > 0)
                Thread.Sleep(closingDelay);
            wait.Close();
            wait.Dispose();
        }

        /// <summary>
        /// Reads the field of the focused record of the form's first grid as a Guid (Guid.Empty
        /// without one) and remembers the field for RestoreSelection.
        /// </summary>
        public Guid GetSelectedId(string fieldName)
        {
            selectedIdField = fieldName;
            GridView view = FindGridView(this);
            object row = view == null ? null : view.GetFocusedRow();
            object value = row == null ? null : ReadField(row, fieldName);
            return value is Guid ? (Guid)value : Guid.Empty;
        }

        /// <summary>
        /// Focuses the record whose field read by GetSelectedId holds the id, or the row handle
        /// given when no record does.
        /// </summary>
        public void RestoreSelection(Guid id, int defaultRowHandle)
        {
            GridView view = FindGridView(this);
            if (view == null)
                return;
            int handle = defaultRowHandle;
            IList rows = ListBindingHelper.GetList(view.GridControl.DataSource) as IList;
            for (int index = 0; rows != null && selectedIdField != null && index < rows.Count; index++)
            {
                if (id.Equals(ReadField(rows[index], selectedIdField)))
                {
                    handle = index;
                    break;
                }
            }
            view.FocusedRowHandle = handle;
        }

        private static object ReadField(object row, string fieldName)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(row)[fieldName];
            return property == null ? null : property.GetValue(row);
        }

        private static GridView FindGridView(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                GridControl grid = control as GridControl;
                GridView view = grid == null ? FindGridView(control) : grid.MainView as GridView;
                if (view != null)
                    return view;
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            DisposeForm(disposing);
        }

        /// <summary>
        /// This form's own clean-up and the base dispose, apart from the virtual Dispose so that a
        /// derived form's override can hand on to it.
        /// </summary>
        internal void DisposeForm(bool disposing)
        {
            if (disposing)
            {
                foreach (Guid id in new List<Guid>(waitForms.Keys))
                    CloseWaitForm(id, 0);
                toolTipController.Dispose();
                validationProvider.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
