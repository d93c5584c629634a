// A stand-in for the DevExpress WinForms suite (not served by any registry), written from the
// program's callers on Windows Forms: the tab control and its pages.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>Shows the pages of TabPages whose PageVisible is set.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }

        /// <summary>
        /// A hidden page leaves the underlying tab control entirely and returns in TabPages order;
        /// TabPages still lists it, as in DevExpress.
        /// </summary>
        internal void ShowPages()
        {
            TabPage selected = SelectedTab;
            base.TabPages.Clear();
            foreach (XtraTabPage page in TabPages.Pages.Where(p => p.PageVisible)) base.TabPages.Add(page);
            if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;

        internal XtraTabControl Owner;

        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.ShowPages(); } }
    }

    public class XtraTabPageCollection
    {
        readonly XtraTabControl owner;

        internal readonly List<XtraTabPage> Pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count => Pages.Count;
        public XtraTabPage this[int index] => Pages[index];

        public void Add(XtraTabPage page) => AddRange(new[] { page });

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
            {
                page.Owner = owner;
                Pages.Add(page);
            }
            owner.ShowPages();
        }
    }
}
