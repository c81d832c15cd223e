// Stand-in for the DevExpress bar controls (toolbar, status bar, bar items) used by the program, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Top, Bottom }

    public enum BarCanDockStyle { Bottom }

    public enum BarStaticItemSize { Content, None }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs() { }
    }

    // Builds, at EndInit, a ToolStrip for each bar and a StatusStrip for StatusBar, and puts each
    // into the BarDockControl docked on the same side of Form (or onto Form when there is none).
    // The ToolStrip wraps its items into more rows instead of hiding them in an overflow menu.
    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        private bool initializing, built;

        public BarManager(IContainer container) { container?.Add(this); }

        public DXCollection<Bar> Bars { get; } = new DXCollection<Bar>();
        public DXCollection<BarItem> Items { get; } = new DXCollection<BarItem>();
        public DXCollection<BarDockControl> DockControls { get; } = new DXCollection<BarDockControl>();
        public DXCollection<RepositoryItem> RepositoryItems { get; } = new DXCollection<RepositoryItem>();
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }

        public Control Form
        {
            get { return form; }
            set { form = value; if (!initializing) Build(); }
        }

        void ISupportInitialize.BeginInit() { initializing = true; }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Build();
        }

        private void Build()
        {
            // Bars are built only once, at EndInit or when Form is first set outside
            // initialization, so bars or links added afterwards never appear, whereas a DevExpress
            // BarManager shows them.
            if (built || form == null) return;
            built = true;
            foreach (Bar bar in Bars)
            {
                bool status = bar == StatusBar;
                ToolStrip strip = status ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
                strip.ShowItemToolTips = true;
                strip.Text = bar.Text;
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                {
                    if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(link.Item.ToolStripItem);
                }
                DockStyle side = status || bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                BarDockControl host = DockControls.FirstOrDefault(d => d.Dock == side);
                strip.Dock = side;
                if (host == null)
                {
                    form.Controls.Add(strip);
                    continue;
                }
                host.Controls.Add(strip);
                host.AutoSize = true;
                host.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }
        }
    }

    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// DockCol, DockRow, CanDockStyle and OptionsBar are only stored. Bars are laid out in the
        /// order of Bars, not by these values as in DevExpress.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public DXCollection<LinkPersistInfo> LinksPersistInfo { get; } = new DXCollection<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
    }

    // Each bar item owns the ToolStripItem that shows it.
    public abstract class BarItem
    {
        private string caption = string.Empty;
        private SuperToolTip superTip;

        internal BarItem(ToolStripItem toolStripItem) { ToolStripItem = toolStripItem; }

        internal ToolStripItem ToolStripItem { get; }

        public int Id { get; set; }

        public string Name
        {
            get { return ToolStripItem.Name; }
            set { ToolStripItem.Name = value; }
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                // An edit item's caption is kept but not shown, because the text of a
                // ToolStripTextBox is its edit value. DevExpress shows the caption beside the
                // editor.
                if (!(ToolStripItem is ToolStripTextBox)) ToolStripItem.Text = value;
            }
        }

        public bool Enabled
        {
            get { return ToolStripItem.Enabled; }
            set { ToolStripItem.Enabled = value; OnEnabledChanged(); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set
            {
                if (superTip != null) superTip.Changed -= ApplySuperTip;
                superTip = value;
                if (superTip != null) superTip.Changed += ApplySuperTip;
                ApplySuperTip();
            }
        }

        private void ApplySuperTip() { ToolStripItem.ToolTipText = superTip?.ToolTipText; }

        internal virtual void OnEnabledChanged() { }
    }

    public class BarItemImageOptions
    {
        private readonly ToolStripItem item;

        internal BarItemImageOptions(ToolStripItem item) { this.item = item; }

        public Image Image
        {
            get { return item.Image; }
            set { item.Image = value; }
        }

        public Image LargeImage { get; set; }
    }

    public class BarItemAppearances
    {
        internal BarItemAppearances(Action changed)
        {
            Normal.Changed += changed;
            Disabled.Changed += changed;
        }

        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() : base(new ToolStripButton())
        {
            ImageOptions = new BarItemImageOptions(ToolStripItem);
            ItemAppearance = new BarItemAppearances(OnEnabledChanged);
            ToolStripItem.Click += (s, e) => { if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs()); };
        }

        public event ItemClickEventHandler ItemClick;

        public BarItemImageOptions ImageOptions { get; }
        public BarItemAppearances ItemAppearance { get; }
        public Size Size { get; set; }

        // Colours of the current state; Disabled falls back to Normal where it is empty.
        internal override void OnEnabledChanged()
        {
            AppearanceObject normal = ItemAppearance.Normal, disabled = ItemAppearance.Disabled;
            bool on = ToolStripItem.Enabled;
            ToolStripItem.BackColor = on || disabled.BackColor.IsEmpty ? normal.BackColor : disabled.BackColor;
            ToolStripItem.ForeColor = on || disabled.ForeColor.IsEmpty ? normal.ForeColor : disabled.ForeColor;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() : base(new ToolStripStatusLabel())
        {
            ToolStripItem.DoubleClickEnabled = true;
            ToolStripItem.DoubleClick += (s, e) => ItemDoubleClick?.Invoke(this, new ItemClickEventArgs());
        }

        public event ItemClickEventHandler ItemDoubleClick;

        public BarStaticItemSize AutoSize { get; set; }
        public BorderStyles Border { get; set; }
    }

    // EditValue is shown in a ToolStripTextBox; what the user types becomes the EditValue.
    public class BarEditItem : BarItem
    {
        private object editValue;
        private Size size;
        private bool syncing;

        public BarEditItem() : base(new ToolStripTextBox())
        {
            SetWidth(100);
            ToolStripItem.TextChanged += (s, e) => { if (!syncing) editValue = ToolStripItem.Text; };
            ((ToolStripTextBox)ToolStripItem).Leave += (s, e) => HiddenEditor?.Invoke(this, new ItemClickEventArgs());
        }

        public event ItemClickEventHandler HiddenEditor;

        // Mono's ToolStrip sizes a text box by its text unless it has a minimum width.
        private void SetWidth(int width)
        {
            ToolStripTextBox box = (ToolStripTextBox)ToolStripItem;
            box.TextBox.MinimumSize = new Size(width, 0);
            box.Width = width;
        }

        /// <summary>
        /// Edit is only stored, and the editor is always a plain text box whatever repository item
        /// is assigned, whereas in DevExpress Edit decides which editor appears.
        /// </summary>
        public RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                syncing = true;
                try { ToolStripItem.Text = Convert.ToString(value); }
                finally { syncing = false; }
            }
        }

        public Size Size
        {
            get { return size; }
            set
            {
                size = value;
                if (value.Width > 0) SetWidth(value.Width);
            }
        }
    }

    public class BarHeaderItem : BarItem
    {
        public BarHeaderItem() : base(new ToolStripLabel()) { }
    }
}
