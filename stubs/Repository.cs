// Stand-in for DevExpress.XtraEditors.Repository and DevExpress.XtraEditors.Controls: the settings
// objects behind each editor (its Properties) and the editor buttons, with the members the screens use.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Plus, Minus, Ellipsis }
    public enum BorderStyles { Default, NoBorder, Simple }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Caption = ""; }
        /// <summary>
        /// The width, enabled and visible flags, left placement, image location, image, shortcut,
        /// appearance, super tip and transparency flag passed here are dropped, and only kind,
        /// caption, tool tip and tag are kept; DevExpress's EditorButton keeps those values as
        /// properties of the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency) : this(kind)
        {
            Caption = caption;
            ToolTip = toolTip;
            Tag = tag;
        }
        public ButtonPredefines Kind { get; private set; }
        public string Caption { get; private set; }
        public string ToolTip { get; private set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, 0, caption) { }
        public LookUpColumnInfo(string fieldName, int width, string caption)
        {
            FieldName = fieldName;
            Width = width;
            Caption = caption;
        }
        public string FieldName { get; private set; }
        public int Width { get; private set; }
        public string Caption { get; private set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) Add(c); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    // The settings of an editor; its owner puts them on the control when the settings' EndInit runs.
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Mask = new MaskProperties();
            Buttons = new EditorButtonCollection();
            AutoHeight = true;
        }
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public MaskProperties Mask { get; private set; }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get; set; }
        public string NullText { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object editor, EditorButton button)
        {
            if (ButtonClick != null) ButtonClick(editor, new ButtonPressedEventArgs(button));
        }

        internal event EventHandler Changed;
        public void BeginInit() { }
        public void EndInit() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit { }
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { IsFloatValue = true; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit() { VistaTimeProperties = new RepositoryItemTimeEdit(); }
        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool ShowHeader { get; set; }
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; EndInit(); }
        }
    }
}
