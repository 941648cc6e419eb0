// Stand-in for DevExpress.XtraEditors (DevExpress is served by no registry here): the forms, containers,
// buttons and editors that the screens use, each built on the plain System.Windows.Forms control
// that does the same work, with only the members that the code calls.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum ImageLocation { Default, MiddleCenter }

    // Keeps the designer's pixel sizes: the fonts here are not those the screens were laid out with.
    public class XtraForm : Form
    {
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified) { }
        protected override bool ScaleChildren { get { return false; } }
    }
    public class XtraUserControl : UserControl { }

    public static class XtraMessageBox
    {
        /// <summary>
        /// This stub always shows the standard Windows message box, not the skinned DevExpress
        /// dialog.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public new SplitFixedPanel FixedPanel
        {
            get { return (SplitFixedPanel)base.FixedPanel; }
            set { base.FixedPanel = (FixedPanel)value; }
        }
        // The size of the fixed panel (the first one when none is fixed).
        public int SplitterPosition
        {
            get { return FixedPanel == SplitFixedPanel.Panel2 ? Panel2.Width : SplitterDistance; }
            set { SplitterDistance = FixedPanel == SplitFixedPanel.Panel2 ? Width - value - SplitterWidth : value; }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { AppearanceCaption = new Utils.AppearanceObject(); }
        public Utils.AppearanceObject AppearanceCaption { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button
    {
        private static readonly System.Windows.Forms.ToolTip tips = new System.Windows.Forms.ToolTip();
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
        public string ToolTip
        {
            get { return tips.GetToolTip(this); }
            set { tips.SetToolTip(this, value); }
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
            // Only ReadOnly, AutoHeight and Appearance of Properties reach the box in this stub,
            // and its other settings have no effect, while DevExpress applies them all.
            Properties.Changed += delegate
            {
                ReadOnly = Properties.ReadOnly;
                AutoSize = Properties.AutoHeight;
                Properties.Appearance.ApplyTo(this);
            };
        }
        public RepositoryItemTextEdit Properties { get; private set; }
    }

    // A number box whose EditValue may also be empty (null); EditValueChanged follows every change.
    public class SpinEdit : NumericUpDown
    {
        private bool isNull, quiet;
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit();
            Maximum = 1000000000000000m;
            Minimum = -Maximum;
            DecimalPlaces = 2;
            ThousandsSeparator = true;
            Properties.Changed += delegate
            {
                // Only a positive MaxValue is read here, so the lower bound stays at minus 10^15
                // whatever MinValue says. Decimals are fixed at 2 or 0 rather than following the
                // edit mask as in DevExpress.
                if (Properties.MaxValue > 0) Maximum = Properties.MaxValue;
                DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
                ReadOnly = Properties.ReadOnly;
                Properties.Appearance.ApplyTo(this);
            };
            ValueChanged += delegate
            {
                if (quiet) return;
                isNull = false;
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            };
        }
        public RepositoryItemSpinEdit Properties { get; private set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return isNull ? null : (object)base.Value; }
            set
            {
                bool toNull = value == null || value is DBNull || value.ToString() == "";
                decimal v = toNull ? 0 : Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value)));
                if (toNull == isNull && v == base.Value) return;
                quiet = true;
                base.Value = v;
                quiet = false;
                isNull = toNull;
                if (isNull) Text = "";
                else UpdateEditText();
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }
        public new decimal Value
        {
            get { return isNull ? 0 : base.Value; }
            set { EditValue = value; }
        }
    }

    // A drop-down list over Properties.DataSource; EditValue is the ValueMember of the chosen row.
    public class LookUpEdit : ComboBox
    {
        private object editValue;
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit();
            Properties.Changed += delegate { Bind(); };
            SelectionChangeCommitted += delegate { editValue = SelectedValue; };
        }
        public RepositoryItemLookUpEdit Properties { get; private set; }
        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; ShowValue(); }
        }
        private void Bind()
        {
            // Only a DataTable is bound in this stub, and any other list type leaves the box
            // empty, while the DevExpress LookUpEdit takes any list.
            DataTable table = Properties.DataSource as DataTable;
            DataSource = null;
            if (table == null) return;
            if (table.Columns.Contains(Properties.DisplayMember ?? "")) DisplayMember = Properties.DisplayMember;
            if (table.Columns.Contains(Properties.ValueMember ?? "")) ValueMember = Properties.ValueMember;
            DataSource = table;
            ShowValue();
        }
        private void ShowValue()
        {
            DataTable table = DataSource as DataTable;
            if (table == null || ValueMember == "") return;
            int index = -1;
            for (int i = 0; i < table.DefaultView.Count && index < 0; i++)
                if (table.DefaultView[i][ValueMember] + "" == editValue + "") index = i;
            SelectedIndex = index;
        }
    }

    // A date or time box whose EditValue may also be empty (null).
    public abstract class DateTimeEditBase : DateTimePicker
    {
        private bool isNull = true, quiet;
        private readonly DateTimePickerFormat format;
        protected DateTimeEditBase(DateTimePickerFormat format)
        {
            this.format = format;
            CustomFormat = " ";
            Format = DateTimePickerFormat.Custom;
            // A date the user picks fills an empty box.
            ValueChanged += delegate { if (quiet) return; isNull = false; Format = format; };
        }
        public object EditValue
        {
            get { return isNull ? null : (object)Value; }
            set
            {
                isNull = value == null || value is DBNull || value.ToString() == "";
                quiet = true;
                if (!isNull) Value = Convert.ToDateTime(value);
                quiet = false;
                Format = isNull ? DateTimePickerFormat.Custom : format;
            }
        }
        public DateTime DateTime
        {
            get { return isNull ? DateTime.MinValue : Value; }
            set { EditValue = value; }
        }
        protected void Apply(RepositoryItem properties)
        {
            // ReadOnly disables and greys out the whole picker here, whereas a read-only
            // DevExpress editor stays enabled and only blocks changes.
            properties.Changed += delegate { Enabled = !properties.ReadOnly; };
        }
    }

    public class DateEdit : DateTimeEditBase
    {
        public DateEdit() : base(DateTimePickerFormat.Short)
        {
            Properties = new RepositoryItemDateEdit();
            Apply(Properties);
        }
        public RepositoryItemDateEdit Properties { get; private set; }
    }

    public class TimeEdit : DateTimeEditBase
    {
        public TimeEdit() : base(DateTimePickerFormat.Time)
        {
            ShowUpDown = true;
            Properties = new RepositoryItemTimeEdit();
            Apply(Properties);
        }
        public RepositoryItemTimeEdit Properties { get; private set; }
    }
}
