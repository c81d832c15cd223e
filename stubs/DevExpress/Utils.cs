// Stand-in for the DevExpress utility types (appearance, tooltips, mouse args) used by the program, built on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum FormatType { None, Numeric, DateTime }

    public enum GroupStyle { Default, Light }

    // Collection with the AddRange the designer code calls.
    public class DXCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }
    }

    public class AppearanceOptions
    {
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;

        internal TextOptions(AppearanceObject owner) { this.owner = owner; }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; owner.OnChanged(); }
        }
    }

    // Appearance settings; owners that show them listen to Changed.
    public class AppearanceObject
    {
        private Color backColor, foreColor, borderColor;
        private Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(this);
        }

        internal event Action Changed;

        internal void OnChanged() { Changed?.Invoke(); }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        internal ContentAlignment ToContentAlignment(bool top)
        {
            switch (TextOptions.HAlignment)
            {
                case HorzAlignment.Center: return top ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return top ? ContentAlignment.TopRight : ContentAlignment.MiddleRight;
                default: return top ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft;
            }
        }

        internal DataGridViewContentAlignment ToCellAlignment()
        {
            switch (TextOptions.HAlignment)
            {
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.NotSet;
            }
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItemCollection : DXCollection<ToolTipItem>
    {
        private readonly SuperToolTip owner;

        internal ToolTipItemCollection(SuperToolTip owner) { this.owner = owner; }

        public ToolTipItem Add(string text)
        {
            ToolTipItem item = new ToolTipItem { Text = text };
            Add(item);
            return item;
        }

        protected override void InsertItem(int index, ToolTipItem item) { base.InsertItem(index, item); owner.OnChanged(); }
        protected override void SetItem(int index, ToolTipItem item) { base.SetItem(index, item); owner.OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); owner.OnChanged(); }
    }

    // The item texts are shown as the tooltip of the bar item that holds the SuperToolTip.
    public class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(this); }

        public ToolTipItemCollection Items { get; }
        /// <summary>
        /// FixedTooltipWidth and MaxWidth are only stored here, and ToolTipText just joins the
        /// non-empty item texts with new lines, whereas DevExpress uses MaxWidth to limit the
        /// tooltip's width.
        /// </summary>
        public bool FixedTooltipWidth { get; set; }
        public int MaxWidth { get; set; }

        internal event Action Changed;

        internal void OnChanged() { Changed?.Invoke(); }

        internal string ToolTipText
        {
            get { return string.Join(Environment.NewLine, Items.Where(i => !string.IsNullOrEmpty(i.Text)).Select(i => i.Text)); }
        }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Count }
    public enum ColumnSortOrder { None, Ascending, Descending }
}
