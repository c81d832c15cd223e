// Stand-in for the DevExpress editor controls and form used by the program, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }

        public FormIconOptions IconOptions { get; }
    }

    public class FormIconOptions
    {
        private readonly Form form;

        internal FormIconOptions(Form form) { this.form = form; }

        public Image Image { get; set; }

        public Icon Icon
        {
            get { return form.Icon; }
            set { if (value != null) form.Icon = value; }
        }

        public bool ShowIcon
        {
            get { return form.ShowIcon; }
            set { form.ShowIcon = value; }
        }
    }

    // TextBox whose EditValue and Text are kept in sync.
    public class TextEdit : TextBox
    {
        private object editValue;
        private bool syncing;

        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }

        public RepositoryItemTextEdit Properties { get; }
        public BarManager MenuManager { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                syncing = true;
                try { base.Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
                finally { syncing = false; }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!syncing) editValue = base.Text;
            base.OnTextChanged(e);
        }

        internal void ApplyAppearance()
        {
            HorzAlignment a = Properties.Appearance.TextOptions.HAlignment;
            TextAlign = a == HorzAlignment.Center ? HorizontalAlignment.Center : a == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    // A ComboBox inside; the selection state (EditValue, SelectedIndex) is kept here so that
    // EditValue can hold values that are not in Properties.Items.
    public class ComboBoxEdit : Control
    {
        private readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
        private object editValue;
        private int selectedIndex = -1;
        private bool syncing;

        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
            SetStyle(ControlStyles.Selectable, false);
            Controls.Add(box);
            box.SelectedIndexChanged += (s, e) => { if (!syncing && box.SelectedIndex >= 0) SetValue(Properties.Items[box.SelectedIndex], box.SelectedIndex, false); };
            box.Leave += (s, e) => CommitText();
            box.KeyPress += (s, e) => { if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) e.Handled = true; };
            box.KeyDown += (s, e) =>
            {
                if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back || (e.Control && e.KeyCode == Keys.V) || (e.Shift && e.KeyCode == Keys.Insert)))
                    e.SuppressKeyPress = e.Handled = true;
                else if (e.KeyCode == Keys.Enter) CommitText();
            };
        }

        public RepositoryItemComboBox Properties { get; }
        public BarManager MenuManager { get; set; }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set { SetValue(value, IndexOf(value), true); }
        }

        // Out-of-range values are ignored.
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) return;
                SetValue(value >= 0 ? Properties.Items[value] : null, value, true);
            }
        }

        public object SelectedItem
        {
            get { return selectedIndex >= 0 ? Properties.Items[selectedIndex] : null; }
        }

        public override string Text
        {
            get { return Convert.ToString(editValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        // Equal item first, else the item with the same text.
        private int IndexOf(object value)
        {
            if (value == null) return -1;
            int i = Properties.Items.IndexOf(value);
            if (i >= 0) return i;
            string text = Convert.ToString(value, CultureInfo.CurrentCulture);
            for (i = 0; i < Properties.Items.Count; i++)
                if (string.Equals(Convert.ToString(Properties.Items[i], CultureInfo.CurrentCulture), text, StringComparison.Ordinal)) return i;
            return -1;
        }

        // Typed text is taken when the user leaves the box or presses Enter; text that names an item selects it.
        private void CommitText()
        {
            if (syncing || box.Text == Text) return;
            int index = IndexOf(box.Text);
            SetValue(index >= 0 ? Properties.Items[index] : box.Text, index, true);
        }

        private void SetValue(object value, int index, bool updateBox)
        {
            bool indexChanged = index != selectedIndex;
            bool valueChanged = !Equals(value, editValue);
            editValue = value;
            selectedIndex = index;
            if (updateBox) UpdateBox();
            if (indexChanged) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            if (valueChanged || indexChanged)
            {
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
                OnTextChanged(EventArgs.Empty);
            }
        }

        private void UpdateBox()
        {
            syncing = true;
            try
            {
                box.SelectedIndex = selectedIndex;
                if (selectedIndex < 0) box.Text = Text;
            }
            finally { syncing = false; }
        }

        internal void ItemsChanged()
        {
            syncing = true;
            try
            {
                box.Items.Clear();
                foreach (object item in Properties.Items) box.Items.Add(item);
            }
            finally { syncing = false; }
            selectedIndex = IndexOf(editValue);
            UpdateBox();
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }

        public RepositoryItemCheckEdit Properties { get; }
        public BarManager MenuManager { get; set; }
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += () =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
                TextAlign = Appearance.ToContentAlignment(true);
            };
        }

        public AppearanceObject Appearance { get; }

        // The appearance's colour: Color.Empty until one is set (Pruefen_Convert relies on it).
        public override Color BackColor
        {
            get { return Appearance.BackColor; }
            set { Appearance.BackColor = value; base.BackColor = value; }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
    }

    // Panel with a caption bar and a border in Appearance.BorderColor.
    public class GroupControl : Panel, ISupportInitialize
    {
        private const int CaptionHeight = 21;
        private bool showCaption = true;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
            Appearance = new AppearanceObject();
            Appearance.Changed += Invalidate;
            Padding = new Padding(2, CaptionHeight + 2, 2, 2);
        }

        public AppearanceObject Appearance { get; }
        /// <summary>
        /// GroupStyle is only stored here and never affects painting, unlike DevExpress, where it
        /// changes how the group caption and border are drawn.
        /// </summary>
        public GroupStyle GroupStyle { get; set; }

        public bool ShowCaption
        {
            get { return showCaption; }
            set
            {
                showCaption = value;
                Padding = new Padding(2, value ? CaptionHeight + 2 : 2, 2, 2);
                Invalidate();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color border = Appearance.BorderColor.IsEmpty ? SystemColors.ControlDark : Appearance.BorderColor;
            using (Pen pen = new Pen(border))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                if (!showCaption) return;
                using (SolidBrush brush = new SolidBrush(SystemColors.ControlLight))
                    e.Graphics.FillRectangle(brush, 1, 1, Width - 2, CaptionHeight - 1);
                e.Graphics.DrawLine(pen, 0, CaptionHeight, Width - 1, CaptionHeight);
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(6, 1, Math.Max(0, Width - 12), CaptionHeight - 1),
                    Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SimpleButton : Button
    {
    }
}
