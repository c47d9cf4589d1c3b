// Stand-in for the DevExpress WinForms library (commercial, not available here): the editors that
// QuadaVo uses (text, memo, check, lookup, date, time, radio group, progress bar) over plain
// System.Windows.Forms controls, with their Properties objects. EditValue keeps what was set,
// null included, and follows what the user picks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings of one editor. Its Appearance applies to the editor that owns it; a grid's
    /// repository item has no owner.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal RepositoryItem(Control owner)
        {
            OwnerEdit = owner;
            Appearance = new AppearanceObject(owner);
        }

        internal Control OwnerEdit { get; private set; }
        public AppearanceObject Appearance { get; private set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Settings of a check box; Caption is the owning CheckEdit's Text.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public RepositoryItemCheckEdit() : base(null) { }

        internal RepositoryItemCheckEdit(Control owner) : base(owner) { }

        public string Caption
        {
            get { return OwnerEdit != null ? OwnerEdit.Text : caption; }
            set
            {
                if (OwnerEdit != null)
                    OwnerEdit.Text = value;
                else
                    caption = value;
            }
        }

        public bool AutoHeight { get; set; }
        public string Name { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
    }

    /// <summary>Settings of the text-based editors. PasswordChar and MaxLength apply to the text box.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal RepositoryItemTextEdit(Control owner) : base(owner)
        {
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            Mask = new MaskProperties();
            Buttons = new EditorButtonCollection();
        }

        /// <summary>
        /// Only DateEdit and TimeEdit read DisplayFormat, and only its FormatString, when the
        /// handle is created. EditFormat and Mask are kept but never applied, whereas DevExpress
        /// editors format and mask the text they show.
        /// </summary>
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public MaskProperties Mask { get; private set; }
        public EditorButtonCollection Buttons { get; private set; }
        /// <summary>
        /// Kept but never shown in this stub; a DevExpress editor shows NullText while its value is
        /// null.
        /// </summary>
        public string NullText { get; set; }

        /// <summary>
        /// PasswordChar and MaxLength read and write the owning TextBox. On an item whose owner is
        /// not a TextBox, such as a DateEdit's or TimeEdit's Properties or VistaTimeProperties,
        /// they throw instead of storing the value as DevExpress does.
        /// </summary>
        public char PasswordChar
        {
            get { return ((TextBox)OwnerEdit).PasswordChar; }
            set { ((TextBox)OwnerEdit).PasswordChar = value; }
        }

        public int MaxLength
        {
            get { return ((TextBox)OwnerEdit).MaxLength; }
            set { ((TextBox)OwnerEdit).MaxLength = value; }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemDateEdit(Control owner) : base(owner)
        {
            VistaTimeProperties = new RepositoryItemTextEdit(null);
        }

        public RepositoryItemTextEdit VistaTimeProperties { get; private set; }
    }

    /// <summary>The list a LookUpEdit offers: DataSource rows, shown by DisplayMember, valued by ValueMember.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        internal RepositoryItemLookUpEdit(LookUpEdit owner) : base(owner)
        {
            Columns = new LookUpColumnInfoCollection();
        }

        /// <summary>
        /// Kept but not used: the drop-down shows only each row's DisplayMember text, not the
        /// columns DevExpress would show.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; ((LookUpEdit)OwnerEdit).FillList(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; ((LookUpEdit)OwnerEdit).FillList(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; ((LookUpEdit)OwnerEdit).FillList(); }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        internal RepositoryItemRadioGroup(RadioGroup owner) : base(owner)
        {
            Items = new RadioGroupItemCollection(owner);
        }

        public RadioGroupItemCollection Items { get; private set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        internal RepositoryItemProgressBar(ProgressBar owner) : base(owner) { }

        public int Minimum
        {
            get { return ((ProgressBar)OwnerEdit).Minimum; }
            set { ((ProgressBar)OwnerEdit).Minimum = value; }
        }

        public int Maximum
        {
            get { return ((ProgressBar)OwnerEdit).Maximum; }
            set { ((ProgressBar)OwnerEdit).Maximum = value; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItemCollection : System.Collections.ObjectModel.Collection<RadioGroupItem>
    {
        private readonly RadioGroup owner;

        internal RadioGroupItemCollection(RadioGroup owner)
        {
            this.owner = owner;
        }

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
                Add(item);
        }

        /// <summary>
        /// Only insertion rebuilds the buttons. Remove, Clear or replacing an item leaves the old
        /// buttons, whereas a DevExpress RadioGroup redraws on any change to its items.
        /// </summary>
        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.BuildButtons();
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; private set; }

        /// <summary>An empty editor keeps the width it was given.</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            return new Size(Math.Max(size.Width, Width), size.Height);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A check box; Properties.Caption and Text are the same text.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; private set; }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource. EditValue is the ValueMember of the
    /// chosen row; a value that no row has is kept and shows as no choice.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        private object editValue;
        private readonly List<object> keys = new List<object>();
        private IBindingList watchedList;
        private bool filling;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit(this);
        }

        public RepositoryItemLookUpEdit Properties { get; private set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !SameValue(editValue, value);
                editValue = value;
                ShowValue();
                if (changed && EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
            }
        }

        internal void FillList()
        {
            IList list = ListBindingHelper.GetList(Properties.DataSource) as IList;
            IBindingList bindingList = list as IBindingList;
            if (watchedList != bindingList)
            {
                if (watchedList != null)
                    watchedList.ListChanged -= List_ListChanged;
                watchedList = bindingList;
                if (watchedList != null)
                    watchedList.ListChanged += List_ListChanged;
            }
            filling = true;
            Items.Clear();
            keys.Clear();
            if (list != null)
            {
                foreach (object row in list)
                {
                    object display = ReadMember(row, Properties.DisplayMember);
                    Items.Add(display == null ? "" : display.ToString());
                    keys.Add(ReadMember(row, Properties.ValueMember));
                }
            }
            filling = false;
            ShowValue();
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            FillList();
        }

        private static object ReadMember(object row, string member)
        {
            if (member.Length == 0)
                return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }

        private void ShowValue()
        {
            int index = -1;
            for (int i = 0; i < keys.Count && index < 0; i++)
                if (SameValue(keys[i], editValue))
                    index = i;
            filling = true;
            SelectedIndex = index;
            filling = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!filling && SelectedIndex >= 0 && SelectedIndex < keys.Count)
                EditValue = keys[SelectedIndex];
        }

        // The rows' keys are Int32 while callers may set another numeric type, so values also
        // match by their invariant text.
        private static bool SameValue(object a, object b)
        {
            if (Equals(a, b))
                return true;
            if (a == null || b == null || a is DBNull || b is DBNull)
                return false;
            return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// A date/time picker whose EditValue may be null. The check box beside the value shows
    /// whether there is one; a date the picker cannot show is kept and shows unchecked.
    /// </summary>
    public class DateTimeEditBase : DateTimePicker
    {
        private object editValue;
        private bool pickerHoldsValue = true;
        private bool showing;
        private readonly string defaultFormat;

        internal DateTimeEditBase(string defaultFormat)
        {
            this.defaultFormat = defaultFormat;
            // A cleared check box stands for null in this stub. A DevExpress DateEdit has no such
            // check box and shows a null value as empty text.
            ShowCheckBox = true;
            Format = DateTimePickerFormat.Custom;
            CustomFormat = defaultFormat;
            ShowValue();
        }

        internal RepositoryItemTextEdit FormatProperties { get; set; }

        /// <summary>The shown date, or null while the check box is clear.</summary>
        public object EditValue
        {
            get
            {
                if (!pickerHoldsValue)
                    return editValue;
                return Checked ? (object)Value : null;
            }
            set
            {
                editValue = value;
                ShowValue();
            }
        }

        private void ShowValue()
        {
            showing = true;
            if (editValue is DateTime && (DateTime)editValue >= MinDate && (DateTime)editValue <= MaxDate)
            {
                Value = (DateTime)editValue;
                Checked = true;
                pickerHoldsValue = true;
            }
            else
            {
                Checked = false;
                pickerHoldsValue = editValue == null;
            }
            showing = false;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            // The format is read only when the handle is created, so a DisplayFormat set
            // afterwards is not shown; DevExpress applies it when it is set.
            string format = FormatProperties.DisplayFormat.FormatString;
            CustomFormat = string.IsNullOrEmpty(format) ? defaultFormat : format;
            base.OnHandleCreated(e);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (!showing)
                pickerHoldsValue = true;
        }
    }

    public class DateEdit : DateTimeEditBase
    {
        public DateEdit() : base(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern)
        {
            Properties = new RepositoryItemDateEdit(this);
            FormatProperties = Properties;
        }

        public RepositoryItemDateEdit Properties { get; private set; }

        /// <summary>The EditValue as a date; DateTime.MinValue while there is none.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }
    }

    public class TimeEdit : DateTimeEditBase
    {
        public TimeEdit() : base("HH:mm")
        {
            ShowUpDown = true;
            Properties = new RepositoryItemTextEdit(this);
            FormatProperties = Properties;
        }

        public RepositoryItemTextEdit Properties { get; private set; }
    }

    /// <summary>
    /// Radio buttons made from Properties.Items, one under the other. SelectedIndex is -1 while
    /// none is chosen.
    /// </summary>
    public class RadioGroup : Panel
    {
        private int selectedIndex = -1;
        private bool updating;

        public RadioGroup()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Properties = new RepositoryItemRadioGroup(this);
        }

        public RepositoryItemRadioGroup Properties { get; private set; }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count)
                    value = -1;
                if (value == selectedIndex)
                    return;
                selectedIndex = value;
                ShowSelection();
                if (SelectedIndexChanged != null)
                    SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        internal void BuildButtons()
        {
            updating = true;
            while (Controls.Count > 0)
                Controls[0].Dispose();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioButton button = new RadioButton();
                button.Text = Properties.Items[i].Description;
                button.Tag = i;
                button.CheckedChanged += Button_CheckedChanged;
                Controls.Add(button);
            }
            updating = false;
            ShowSelection();
            PerformLayout();
        }

        private void ShowSelection()
        {
            updating = true;
            foreach (RadioButton button in Controls)
                button.Checked = (int)button.Tag == selectedIndex;
            updating = false;
        }

        private void Button_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (!updating && button.Checked)
                SelectedIndex = (int)button.Tag;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Controls.Count == 0)
                return;
            int rowHeight = ClientSize.Height / Controls.Count;
            for (int i = 0; i < Controls.Count; i++)
                Controls[i].SetBounds(4, i * rowHeight, Math.Max(0, ClientSize.Width - 8), rowHeight);
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar(this);
        }

        public RepositoryItemProgressBar Properties { get; private set; }

        /// <summary>The bar's value, kept between Properties.Minimum and Maximum.</summary>
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }
}
