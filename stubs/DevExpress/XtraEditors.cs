// Stand-in for the vendor's editor controls (text, combo, buttons, panels, splitter, repository items), built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Close, OK }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public new void AddRange(IEnumerable<EditorButton> buttons) { base.AddRange(buttons); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>Items of a combo editor; adds go straight to the list the editor shows.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly IList target;
        public ComboBoxItemCollection(IList target) { this.target = target; }
        public int Count { get { return target.Count; } }
        public object this[int index] { get { return target[index]; } }
        public int Add(object item) { return target.Add(item); }
        public void AddRange(object[] items) { foreach (object o in items) target.Add(o); }
        public void Clear() { target.Clear(); }
        public IEnumerator GetEnumerator() { return target.GetEnumerator(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings shared by a stand-alone editor or a grid column.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        public string NullText { get; set; } = "";
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Text the grid shows for a cell value.</summary>
        public virtual string GetDisplayText(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        /// <summary>
        /// No button is drawn and pressing nothing raises this here; it fires only through
        /// RaiseButtonClick, unlike the vendor's editor, which raises it when a shown button is
        /// pressed.
        /// </summary>
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Raises ButtonClick for the given button (the first one when null).</summary>
        public void RaiseButtonClick(object sender, EditorButton button)
        {
            if (button == null) button = Buttons.Count > 0 ? Buttons[0] : new EditorButton();
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        /// <summary>
        /// Fires only through RaiseCheckedChanged here; the vendor's item raises it when a cell's
        /// check state changes.
        /// </summary>
        public event EventHandler CheckedChanged;
        public void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
    }

    /// <summary>Shows the DisplayMember of the DataSource row whose ValueMember equals the value.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";

        public override string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return NullText;
            IList list = DataSource == null ? null : ListBindingHelper.GetList(DataSource) as IList;
            if (list != null && list.Count > 0)
            {
                PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
                PropertyDescriptor vp = props.Find(ValueMember, true), dp = props.Find(DisplayMember, true);
                if (vp != null && dp != null)
                    foreach (object item in list)
                        if (Equals(Convert.ToString(vp.GetValue(item)), Convert.ToString(value)))
                            return Convert.ToString(dp.GetValue(item));
            }
            return Convert.ToString(value);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox(IList items) { Items = new ComboBoxItemCollection(items); }
        public ComboBoxItemCollection Items { get; private set; }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public new void AddRange(IEnumerable<RepositoryItem> items) { base.AddRange(items); }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A text box whose value is EditValue.</summary>
    public class TextEdit : TextBox, ISupportInitialize
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit Properties { get; private set; }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// Always reads back the text as a string, so a number put in comes back as text, unlike
        /// the vendor's editor, which returns the object assigned until the user edits it.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value); } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A drop-down combo whose items are Properties.Items and whose value is EditValue.</summary>
    public class ComboBoxEdit : ComboBox, ISupportInitialize
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(Items); }
        public RepositoryItemComboBox Properties { get; private set; }
        public event EventHandler EditValueChanged;
        public object EditValue { get { return SelectedItem ?? Text; } set { Text = value == null ? "" : Convert.ToString(value); } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button { }

    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// Hides the panel's own BorderStyle and only keeps the value; no border is drawn by it,
        /// unlike the vendor's panel, which paints the chosen style.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two panels with a splitter; Horizontal puts them side by side, SplitterPosition is the first panel's size.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private int position = -1;
        public new BorderStyles BorderStyle { get; set; }
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { position = value; ApplyPosition(); }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        private void ApplyPosition()
        {
            int room = Orientation == Orientation.Vertical ? Width : Height;
            if (position >= 0 && position < room - SplitterWidth)
                try { SplitterDistance = position; } catch (Exception) { }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplyPosition(); }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the plain Windows message box, without the skinned dialog the vendor's box draws.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control that keeps the repository items its in-place editors use.</summary>
    public class EditorContainer : Control
    {
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }
}
