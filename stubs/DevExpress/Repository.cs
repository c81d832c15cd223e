// Stand-in for the DevExpress editor settings (repository items, editor buttons) used by the program, built on System.Windows.Forms.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum TextEditStyles { Standard, DisableTextEditor }

    public enum BorderStyles { Default, NoBorder }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        internal ButtonPredefines Kind { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // Settings holder; the ones an editor owns pass their values on to it.
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextEdit owner;
        private bool readOnly;
        private int maxLength;

        public RepositoryItemTextEdit() : this(null) { }

        internal RepositoryItemTextEdit(TextEdit owner)
        {
            this.owner = owner;
            Appearance = new AppearanceObject();
            if (owner != null) Appearance.Changed += owner.ApplyAppearance;
        }

        public bool ReadOnly
        {
            get { return owner != null ? owner.ReadOnly : readOnly; }
            set { readOnly = value; if (owner != null) owner.ReadOnly = value; }
        }

        public int MaxLength
        {
            get { return maxLength; }
            // A MaxLength of 0 or less reaches the WinForms box as 32767 characters, the TextBox
            // default. DevExpress reads 0 as no limit, so in this stub such a value still caps
            // input at 32767 characters.
            set { maxLength = value; if (owner != null) owner.MaxLength = value > 0 ? value : 32767; }
        }

        public AppearanceObject Appearance { get; }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        /// <summary>
        /// This stub has only an internal constructor that needs the owning ComboBoxEdit, unlike
        /// DevExpress, where a RepositoryItemComboBox can be created on its own with new.
        /// </summary>
        internal RepositoryItemComboBox(ComboBoxEdit owner)
        {
            Items = new ComboBoxItemCollection(owner);
        }

        public DXCollection<EditorButton> Buttons { get; } = new DXCollection<EditorButton>();
        public TextEditStyles TextEditStyle { get; set; }
        public ComboBoxItemCollection Items { get; }
    }

    public class ComboBoxItemCollection : DXCollection<object>
    {
        private readonly ComboBoxEdit owner;

        internal ComboBoxItemCollection(ComboBoxEdit owner) { this.owner = owner; }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); owner.ItemsChanged(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); owner.ItemsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.ItemsChanged(); }
        protected override void ClearItems() { base.ClearItems(); owner.ItemsChanged(); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckEdit owner;

        internal RepositoryItemCheckEdit(CheckEdit owner) { this.owner = owner; }

        public string Caption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public DXCollection<EditorButton> Buttons { get; } = new DXCollection<EditorButton>();
        public CalendarTimeProperties CalendarTimeProperties { get; } = new CalendarTimeProperties();
    }

    public class CalendarTimeProperties : RepositoryItem
    {
        public DXCollection<EditorButton> Buttons { get; } = new DXCollection<EditorButton>();
    }
}
