// Stand-in for the DevExpress tab controls (XtraTabControl, TabPane) used by the program, built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraTab;

namespace DevExpress.XtraTab
{
    // Remembers every page ever added in tab order, so that a page hidden with PageVisible = false
    // (removed from TabPages) comes back at its original place.
    internal sealed class TabPageKeeper
    {
        private readonly TabControl owner;
        private readonly List<TabPage> all = new List<TabPage>();
        private TabPage pending;
        private bool busy;

        internal TabPageKeeper(TabControl owner) { this.owner = owner; }

        internal bool Initializing { get; set; }

        private static bool IsVisible(TabPage page)
        {
            XtraTabPage x = page as XtraTabPage;
            if (x != null) return x.PageVisible;
            NavigationPageBase n = page as NavigationPageBase;
            return n == null || n.PageVisible;
        }

        internal void Added(TabPage page)
        {
            if (busy) return;
            if (!all.Contains(page)) all.Add(page);
            if (page is XtraTabPage) ((XtraTabPage)page).Keeper = this;
            if (page is NavigationPageBase) ((NavigationPageBase)page).Keeper = this;
            if (page == pending && !Initializing) Select(page);
        }

        // Pages.AddRange order wins over the order of Controls.Add.
        internal void MoveToEnd(TabPage page)
        {
            all.Remove(page);
            all.Add(page);
            List<TabPage> wanted = all.Where(IsVisible).ToList();
            if (wanted.SequenceEqual(owner.TabPages.Cast<TabPage>())) return;
            TabPage selected = owner.SelectedTab;
            busy = true;
            try
            {
                owner.TabPages.Clear();
                owner.TabPages.AddRange(wanted.ToArray());
            }
            finally { busy = false; }
            foreach (TabPage p in wanted) Added(p);
            if (selected != null && wanted.Contains(selected)) owner.SelectedTab = selected;
        }

        internal void SetVisible(TabPage page, bool visible)
        {
            bool shown = owner.TabPages.Contains(page);
            if (visible == shown || !all.Contains(page)) return;
            busy = true;
            try
            {
                if (!visible)
                    owner.TabPages.Remove(page);
                else
                    owner.TabPages.Insert(all.TakeWhile(p => p != page).Count(p => owner.TabPages.Contains(p)), page);
            }
            finally { busy = false; }
        }

        // A page that is not shown yet is selected once it is added or at EndInit.
        internal TabPage Selected
        {
            get { return owner.SelectedTab; }
            set
            {
                if (value != null && owner.TabPages.Contains(value) && !Initializing) Select(value);
                else pending = value;
            }
        }

        private void Select(TabPage page)
        {
            owner.SelectedTab = page;
            pending = null;
        }

        internal void EndInit()
        {
            Initializing = false;
            if (pending != null && owner.TabPages.Contains(pending)) Select(pending);
            pending = null;
        }
    }

    // Tab control whose pages a TabPageKeeper tracks, so hidden pages can come back at their place.
    public abstract class KeeperTabControl : TabControl, ISupportInitialize
    {
        internal readonly TabPageKeeper keeper;

        protected KeeperTabControl() { keeper = new TabPageKeeper(this); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is TabPage) keeper.Added((TabPage)e.Control);
        }

        void ISupportInitialize.BeginInit() { keeper.Initializing = true; }
        void ISupportInitialize.EndInit() { keeper.EndInit(); }
    }

    public class XtraTabControl : KeeperTabControl
    {
        public XtraTabPage SelectedTabPage
        {
            get { return keeper.Selected as XtraTabPage; }
            set { keeper.Selected = value; }
        }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        internal TabPageKeeper Keeper { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; Keeper?.SetVisible(this, value); }
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : TabPage
    {
        private bool pageVisible = true;

        internal TabPageKeeper Keeper { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; Keeper?.SetVisible(this, value); }
        }
    }

    public class TabNavigationPage : NavigationPageBase
    {
        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    public class NavigationPageCollection : DXCollection<NavigationPageBase>
    {
        private readonly TabPageKeeper keeper;

        internal NavigationPageCollection(TabPageKeeper keeper) { this.keeper = keeper; }

        protected override void InsertItem(int index, NavigationPageBase item)
        {
            // The index argument is ignored. The page is always appended, and one already in the
            // collection is moved to the end, unlike DevExpress, where inserting places the page
            // at the given index.
            if (Contains(item)) Remove(item);
            base.InsertItem(Count, item);
            keeper.MoveToEnd(item);
        }
    }

    public class TabPanePageProperties
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }

    public class TabPaneButtonAppearances
    {
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class TabPane : KeeperTabControl
    {
        public TabPane()
        {
            Pages = new NavigationPageCollection(keeper);
        }

        public NavigationPageCollection Pages { get; }
        public Size RegularSize { get; set; }
        /// <summary>
        /// AppearanceButton and PageProperties are only held here, and no code listens to their
        /// Changed events. Unlike DevExpress, setting them does not change how tabs are drawn.
        /// </summary>
        public TabPaneButtonAppearances AppearanceButton { get; } = new TabPaneButtonAppearances();
        public TabPanePageProperties PageProperties { get; } = new TabPanePageProperties();

        public NavigationPageBase SelectedPage
        {
            get { return keeper.Selected as NavigationPageBase; }
            set { keeper.Selected = value; }
        }
    }
}
