// Stand-in for DevExpress, which no package registry serves: the editors that SplitScreenTool
// uses, built on Windows Forms controls, with only the members that its files call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line text editor; EditValue is its text.</summary>
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; private set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            // The getter returns Text, so any value that is set, such as a number, comes back as a
            // string. DevExpress's EditValue keeps the object that was assigned.
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        private string numericText = "";

        /// <summary>A numeric mask holds pasted text as well: digits after an optional leading minus.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric && !System.Text.RegularExpressions.Regex.IsMatch(Text, "^-?[0-9]*$"))
            {
                Text = numericText;
                return;
            }
            numericText = Text;
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A numeric mask takes digits, and a minus at the start.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // EditMask is ignored here, so only digits and a leading minus get through. DevExpress
            // lets through whatever its numeric mask allows, such as a decimal separator.
            if (Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == '-' && SelectionStart == 0))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// A time editor. EditValue keeps what the code sets; a change made by the user gives a
    /// DateTime. The display follows Properties.Mask.EditMask.
    /// </summary>
    public class TimeEdit : DateTimePicker
    {
        private object editValue;
        private bool settingValue;

        public TimeEdit()
        {
            Format = DateTimePickerFormat.Custom;
            ShowUpDown = true;
            // Properties has no box behind it, so its ReadOnly and accessible settings do nothing
            // here. Only Mask.EditMask is used, as the picker's custom format.
            Properties = new RepositoryItemTextEdit(null);
            Properties.Mask.Changed += delegate { CustomFormat = Properties.Mask.EditMask; };
        }

        public RepositoryItemTextEdit Properties { get; private set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                DateTime time;
                if (value != null && DateTime.TryParse(value.ToString(), out time))
                {
                    settingValue = true;
                    Value = DateTime.Today.Add(time.TimeOfDay);
                    settingValue = false;
                }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (!settingValue)
            {
                EditValue = Value;
            }
        }
    }

    /// <summary>A drop-down list; EditValue is the selected item.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            // Typing is not allowed, and setting EditValue to a value that is not among the items
            // leaves the selection as it was. DevExpress's ComboBoxEdit lets the user type text by
            // default, and its EditValue holds any value.
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; private set; }

        public object EditValue
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }
    }

    /// <summary>
    /// A drop-down of check boxes. The box shows the ticked items; the drop-down applies its ticks
    /// when it closes (with ShowButtons, only through OK) and then raises Closed.
    /// </summary>
    public class CheckedComboBoxEdit : UserControl
    {
        private const string SELECT_ALL = "(Select All)";
        private readonly TextBox textBox = new TextBox();
        private readonly Button dropButton = new Button();
        private ToolStripDropDown popup;
        private CheckedListBox popupList;
        private bool accept;

        public CheckedComboBoxEdit()
        {
            Properties = new RepositoryItemCheckedComboBoxEdit(this);
            textBox.ReadOnly = true;
            textBox.Dock = DockStyle.Fill;
            dropButton.Text = "▼";
            dropButton.Width = 22;
            dropButton.Dock = DockStyle.Right;
            dropButton.Click += delegate { ShowPopup(); };
            Controls.Add(textBox);
            Controls.Add(dropButton);
            Height = textBox.PreferredHeight;
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get; private set; }

        public event ClosedEventHandler Closed;

        /// <summary>The ticked items as "a, b"; setting it ticks exactly the items named.</summary>
        public object EditValue
        {
            get
            {
                List<string> ticked = new List<string>();
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (Properties.Items[i].CheckState == CheckState.Checked)
                    {
                        ticked.Add(Convert.ToString(Properties.Items[i].Value));
                    }
                }
                return string.Join(", ", ticked);
            }
            set
            {
                List<string> names = new List<string>();
                foreach (string name in Convert.ToString(value).Split(','))
                {
                    names.Add(name.Trim());
                }
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    bool ticked = names.Contains(Convert.ToString(Properties.Items[i].Value));
                    Properties.Items[i].CheckState = ticked ? CheckState.Checked : CheckState.Unchecked;
                }
            }
        }

        internal void RefreshText()
        {
            textBox.Text = (string)EditValue;
        }

        private void ShowPopup()
        {
            popupList = new CheckedListBox();
            popupList.CheckOnClick = true;
            popupList.IntegralHeight = false;
            popupList.Dock = DockStyle.Fill;
            if (Properties.SelectAllItemVisible)
            {
                popupList.Items.Add(SELECT_ALL);
                popupList.ItemCheck += SelectAllItemCheck;
            }
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                popupList.Items.Add(Properties.Items[i].Value, Properties.Items[i].CheckState);
            }
            Panel panel = new Panel();
            panel.Size = new Size(Math.Max(Width, 120), Math.Min((popupList.ItemHeight + 6) * popupList.Items.Count + 8, 280));
            panel.Controls.Add(popupList);
            if (Properties.ShowButtons)
            {
                FlowLayoutPanel buttons = new FlowLayoutPanel();
                buttons.FlowDirection = FlowDirection.RightToLeft;
                buttons.Dock = DockStyle.Bottom;
                buttons.Height = 30;
                Button cancel = new Button();
                cancel.Text = "Cancel";
                cancel.Click += delegate { popup.Close(); };
                Button ok = new Button();
                ok.Text = "OK";
                ok.Click += delegate { accept = true; popup.Close(); };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                panel.Controls.Add(buttons);
                panel.Height += buttons.Height;
            }
            accept = !Properties.ShowButtons;
            popup = new ToolStripDropDown();
            popup.Padding = Padding.Empty;
            ToolStripControlHost host = new ToolStripControlHost(panel);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            host.Size = panel.Size;
            popup.Items.Add(host);
            popup.Closed += PopupClosed;
            popup.Show(this, new Point(0, Height));
        }

        private void SelectAllItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.Index != 0) return;
            popupList.ItemCheck -= SelectAllItemCheck;
            for (int i = 1; i < popupList.Items.Count; i++)
            {
                popupList.SetItemCheckState(i, e.NewValue);
            }
            popupList.ItemCheck += SelectAllItemCheck;
        }

        private void PopupClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (accept)
            {
                int first = Properties.SelectAllItemVisible ? 1 : 0;
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    Properties.Items[i].CheckState = popupList.GetItemCheckState(i + first);
                }
            }
            Closed?.Invoke(this, new ClosedEventArgs());
        }
    }

    /// <summary>A colour editor: EditValue is a Color, shown in the box; a button opens a colour dialog.</summary>
    public class ColorPickEdit : UserControl
    {
        private readonly TextBox textBox = new TextBox();
        private object editValue;

        public ColorPickEdit()
        {
            textBox.ReadOnly = true;
            textBox.Dock = DockStyle.Fill;
            Controls.Add(textBox);
            Height = textBox.PreferredHeight;
            Properties = new RepositoryItemColorPickEdit(textBox);
            // No button is shown until Buttons.AddRange adds one, whereas DevExpress's
            // ColorPickEdit has its drop-down button from the start. Each button added here opens
            // a ColorDialog, not a colour palette.
            Properties.Buttons.Added += AddButton;
        }

        public RepositoryItemColorPickEdit Properties { get; private set; }

        /// <summary>A string holding a signed ARGB integer, a colour name or "R, G, B" becomes that Color.</summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                string text = value as string;
                if (text != null)
                {
                    value = text.Trim().Length == 0 ? null : new ColorConverter().ConvertFromInvariantString(text);
                }
                editValue = value;
                Color color = value == null ? SystemColors.Window : (Color)value;
                textBox.BackColor = color;
                textBox.ForeColor = color.GetBrightness() < 0.5 ? Color.White : Color.Black;
                textBox.Text = value == null ? "" : new ColorConverter().ConvertToInvariantString(color);
            }
        }

        private void AddButton(EditorButton editorButton)
        {
            Button button = new Button();
            button.Text = editorButton.Kind == ButtonPredefines.Ellipsis ? "..." : "▼";
            button.Width = 22;
            button.Dock = DockStyle.Right;
            button.Click += delegate
            {
                using (ColorDialog dialog = new ColorDialog())
                {
                    if (editValue != null) dialog.Color = (Color)editValue;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        EditValue = dialog.Color;
                    }
                }
            };
            Controls.Add(button);
        }
    }

    /// <summary>A check box; used as the sender of a grid check cell's CheckedChanged.</summary>
    public class CheckEdit : CheckBox
    {
    }

    /// <summary>A button whose Appearance colours it and whose ButtonStyle sets its border.</summary>
    public class SimpleButton : Button
    {
        private BorderStyles buttonStyle;

        public SimpleButton()
        {
            Appearance.Changed += delegate { ApplyAppearance(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public BorderStyles ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                FlatStyle = value == BorderStyles.UltraFlat ? FlatStyle.Flat : FlatStyle.Standard;
                ApplyAppearance();
            }
        }

        /// <summary>
        /// Only the back and border colours are applied here, so ForeColor and Font set on
        /// Appearance have no effect. DevExpress's SimpleButton uses them.
        /// </summary>
        private void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor)
            {
                BackColor = Appearance.BackColor;
                UseVisualStyleBackColor = false;
            }
            if (Appearance.Options.UseBorderColor)
            {
                FlatAppearance.BorderColor = Appearance.BorderColor;
            }
        }
    }

    /// <summary>A label whose Appearance sets its font and colour.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += delegate
            {
                // Only the font and fore colour are applied here, so Appearance.BackColor leaves
                // the label unchanged, unlike DevExpress's LabelControl.
                if (Appearance.Options.UseFont) Font = Appearance.Font;
                if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        UltraFlat
    }

    public enum ButtonPredefines
    {
        Combo,
        Ellipsis
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; private set; }
    }

    /// <summary>
    /// Unlike DevExpress's ClosedEventArgs, this has no CloseMode, so a Closed handler cannot tell
    /// OK from Cancel or a click outside the drop-down.
    /// </summary>
    public class ClosedEventArgs : EventArgs
    {
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    /// <summary>The items of a ComboBoxEdit, kept by its ComboBox.</summary>
    public class ComboBoxItemCollection
    {
        private readonly ComboBox owner;

        public ComboBoxItemCollection(ComboBox owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return owner.Items.Count; }
        }

        public object this[int index]
        {
            get { return owner.Items[index]; }
        }

        public int Add(object item)
        {
            return owner.Items.Add(item);
        }

        public void AddRange(ICollection items)
        {
            foreach (object item in items)
            {
                owner.Items.Add(item);
            }
        }

        public void RemoveAt(int index)
        {
            owner.Items.RemoveAt(index);
        }

        public void Clear()
        {
            owner.Items.Clear();
        }
    }

    public class CheckedListBoxItem
    {
        private readonly CheckedComboBoxEdit owner;
        private CheckState checkState;

        internal CheckedListBoxItem(CheckedComboBoxEdit owner, object value)
        {
            this.owner = owner;
            Value = value;
        }

        public object Value { get; private set; }

        public CheckState CheckState
        {
            get { return checkState; }
            set { checkState = value; owner.RefreshText(); }
        }
    }

    public class CheckedListBoxItemCollection
    {
        private readonly CheckedComboBoxEdit owner;
        private readonly List<CheckedListBoxItem> items = new List<CheckedListBoxItem>();

        internal CheckedListBoxItemCollection(CheckedComboBoxEdit owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public CheckedListBoxItem this[int index]
        {
            get { return items[index]; }
        }

        public int Add(object value)
        {
            items.Add(new CheckedListBoxItem(owner, value));
            return items.Count - 1;
        }

        public void Clear()
        {
            items.Clear();
            owner.RefreshText();
        }
    }

    public class EditorButtonCollection
    {
        private readonly List<EditorButton> buttons = new List<EditorButton>();

        internal event Action<EditorButton> Added;

        public void AddRange(EditorButton[] range)
        {
            foreach (EditorButton button in range)
            {
                buttons.Add(button);
                Added?.Invoke(button);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType
    {
        Default
    }

    public enum MaskType
    {
        None,
        Numeric
    }

    public class MaskProperties
    {
        private string editMask;

        public event EventHandler Changed;

        public string EditMask
        {
            get { return editMask; }
            set { editMask = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public MaskType MaskType { get; set; }
        /// <summary>
        /// These mask settings are only stored here and change nothing. The editors read only
        /// EditMask (through Changed) and MaskType.
        /// </summary>
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor or of a grid column's editor.</summary>
    public class RepositoryItem
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem, ISupportInitialize
    {
        private readonly TextBoxBase box;

        public RepositoryItemTextEdit(TextBoxBase box)
        {
            this.box = box;
        }

        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();

        public bool ReadOnly
        {
            get { return box != null && box.ReadOnly; }
            set { if (box != null) box.ReadOnly = value; }
        }

        public string AccessibleName
        {
            get { return box == null ? null : box.AccessibleName; }
            set { if (box != null) box.AccessibleName = value; }
        }

        public string AccessibleDescription
        {
            get { return box == null ? null : box.AccessibleDescription; }
            set { if (box != null) box.AccessibleDescription = value; }
        }

        public bool AutoHeight { get; set; }
        /// <summary>
        /// These are only stored here. NullValuePrompt shows no prompt in an empty box, unlike
        /// DevExpress, which draws it, and AutoHeight sizes nothing.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemTextEdit
    {
        public RepositoryItemColorPickEdit(TextBoxBase box) : base(box)
        {
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public RepositoryItemComboBox(ComboBox owner)
        {
            Items = new ComboBoxItemCollection(owner);
        }

        public ComboBoxItemCollection Items { get; private set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItem
    {
        public RepositoryItemCheckedComboBoxEdit(DevExpress.XtraEditors.CheckedComboBoxEdit owner)
        {
            Items = new CheckedListBoxItemCollection(owner);
        }

        public CheckedListBoxItemCollection Items { get; private set; }
        public bool SelectAllItemVisible { get; set; }
        public bool ShowButtons { get; set; }
    }

    /// <summary>A grid column's check box; CheckedChanged comes with a CheckEdit as its sender.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public event EventHandler CheckedChanged;

        internal void RaiseCheckedChanged(bool isChecked)
        {
            // Each call makes a new CheckEdit that holds only the new state, so the sender is not
            // the grid's in-place editor as in DevExpress and sits on no form.
            DevExpress.XtraEditors.CheckEdit checkEdit = new DevExpress.XtraEditors.CheckEdit();
            checkEdit.CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
            CheckedChanged?.Invoke(checkEdit, EventArgs.Empty);
        }
    }

    /// <summary>A grid column's number editor: the cell takes whole numbers only.</summary>
    public class RepositoryItemSpinEdit : RepositoryItem
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Shows an error mark beside a control (SetError, Clear).</summary>
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider()
        {
        }

        public DXErrorProvider(IContainer container) : base(container)
        {
        }
    }
}
