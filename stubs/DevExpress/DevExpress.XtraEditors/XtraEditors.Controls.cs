// Stand-in for DevExpress XtraEditors.Controls (editor buttons, items, columns, event args), written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Undo, Redo, Combo, Delete, Plus, Minus, OK, SpinUp, SpinDown, SpinLeft, SpinRight, DropDown, Clear, Search, Separator }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
	public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
	public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, Default, Native, NullFilter, Html, XP, Style3D }
	public enum CheckBoxStyle { Default, Custom, CheckBox, Radio, SvgCheckBox1, SvgRadio1, SvgRadio2, SvgToggle1, SvgStar1, SvgFlag1, SvgHeart1, SvgThumb1, SvgLock1 }
	public enum ProgressViewStyle { Solid, Broken }
	public enum ProgressKind { Horizontal, Vertical }
	public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
	public enum ShowDropDown { SingleClick, DoubleClick, Never }
	public enum FilterButtonShowMode { Default, SmartTag, Button }
	public enum CameraMenuItemVisibility { Auto, Always, Never }
	public enum PopupFilterMode { Default, StartsWith, Contains }
	public enum BestFitMode { None, BestFit, BestFitResizePopup }

	[TypeConverter(typeof(BlankConverter<EditorButtonImageOptions>))]
	public class EditorButtonImageOptions
	{
		public SvgImage SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
		public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
		public Image Image { get; set; }
		public int ImageIndex { get; set; } = -1;
		public object Images { get; set; }
		public ImageLocation Location { get; set; }
		public bool EnableTransparency { get; set; } = true;
		public DefaultBoolean AllowGlyphSkinning { get; set; }
	}

	[TypeConverter(typeof(BlankConverter<EditorButton>))]
	public class EditorButton
	{
		public EditorButton() : this(ButtonPredefines.Ellipsis) { }
		public EditorButton(ButtonPredefines kind) { Kind = kind; }
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut,
			AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
			string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
		{
			// The isLeft, shortcut, appearanceHovered, appearancePressed and appearanceDisabled
			// arguments are dropped in this stub, unlike DevExpress, which keeps them on the
			// button.
			Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; ImageOptions = imageOptions ?? new EditorButtonImageOptions();
			if (appearance != null) Appearance.Assign(appearance); ToolTip = toolTip; Tag = tag; SuperTip = superTip; ToolTipAnchor = toolTipAnchor;
		}
		public ButtonPredefines Kind { get; set; }
		public string Caption { get; set; } = "";
		public int Width { get; set; } = -1;
		public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
		bool enabled = true;
		public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
		bool visible = true;
		public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
		public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();
		public string ToolTip { get; set; }
		public object Tag { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public ToolTipAnchor ToolTipAnchor { get; set; }
		/// <summary>
		/// This collection never assigns Index, so it stays 0, unlike DevExpress, where it gives
		/// the button's position in its collection.
		/// </summary>
		public int Index { get; internal set; }
		internal event EventHandler Changed;
	}

	public class EditorButtonCollection : CollectionBase
	{
		internal event EventHandler Changed;
		public EditorButton this[int index] => (EditorButton)List[index];
		public int Add(EditorButton button) => List.Add(button);
		public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
		public void Insert(int index, EditorButton button) => List.Insert(index, button);
		public void Remove(EditorButton button) => List.Remove(button);
		public int IndexOf(EditorButton button) => List.IndexOf(button);
		public bool Contains(EditorButton button) => List.Contains(button);
		public void CopyTo(EditorButton[] array) => List.CopyTo(array, 0);
		protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Changed += (s, e) => Changed?.Invoke(this, e); Changed?.Invoke(this, EventArgs.Empty); }
		protected override void OnRemoveComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
		protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
	}

	public class ButtonPressedEventArgs : EventArgs
	{
		public ButtonPressedEventArgs(EditorButton button) { Button = button; }
		public EditorButton Button { get; }
	}
	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	public class SpinEventArgs : HandledEventArgs
	{
		public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
		public bool IsSpinUp { get; set; }
	}
	public delegate void SpinEventHandler(object sender, SpinEventArgs e);

	public class ChangingEventArgs : CancelEventArgs
	{
		/// <summary>
		/// oldValue is dropped and there is no OldValue property, unlike DevExpress, which exposes
		/// both the old and the new value.
		/// </summary>
		public ChangingEventArgs(object oldValue, object newValue) { NewValue = newValue; }
		public object NewValue { get; set; }
	}
	public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

	public class CustomDisplayTextEventArgs : EventArgs
	{
		public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
		public object Value { get; }
		public string DisplayText { get; set; }
	}
	public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

	public class ConvertEditValueEventArgs : EventArgs
	{
		public ConvertEditValueEventArgs(object value) { Value = value; }
		public object Value { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

	public class BaseContainerValidateEditorEventArgs : CancelEventArgs
	{
		public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
		public object Value { get; set; }
		public bool Valid { get => !Cancel; set => Cancel = !value; }
		public string ErrorText { get; set; }
	}
	public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

	public class OpenLinkEventArgs : EventArgs
	{
		public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
		public object EditValue { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

	public class ItemCheckEventArgs : EventArgs
	{
		public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
		public int Index { get; }
		public CheckState State { get; }
	}
	public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

	public class LookUpColumnInfo
	{
		public LookUpColumnInfo() { }
		public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
		public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
		public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
		public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
			: this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
		public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
			: this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
		public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
			: this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { AllowSort = allowSort; }
		public string FieldName { get; set; }
		public string Caption { get; set; }
		public int Width { get; set; } = 20;
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; }
		public bool Visible { get; set; } = true;
		public HorzAlignment Alignment { get; set; }
		public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
		public DefaultBoolean AllowSort { get; set; }
	}

	public class LookUpColumnInfoCollection : CollectionBase
	{
		public LookUpColumnInfo this[int index] => (LookUpColumnInfo)List[index];
		public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; } }
		public int Add(LookUpColumnInfo column) => List.Add(column);
		public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) List.Add(c); }
	}

	public class ComboBoxItemCollection : CollectionBase
	{
		internal event EventHandler Changed;
		public object this[int index] { get => List[index]; set => List[index] = value; }
		public int Add(object item) => List.Add(item);
		public void AddRange(object[] items) { foreach (var i in items) List.Add(i); }
		public void AddRange(ICollection items) { foreach (var i in items) List.Add(i); }
		public void Insert(int index, object item) => List.Insert(index, item);
		public void Remove(object item) => List.Remove(item);
		public bool Contains(object item) => List.Contains(item);
		public int IndexOf(object item) => List.IndexOf(item);
		/// <summary>
		/// BeginUpdate and EndUpdate do nothing in this stub, so each change raises Changed at
		/// once, unlike DevExpress, which holds change notifications until EndUpdate.
		/// </summary>
		public void BeginUpdate() { }
		public void EndUpdate() { }
		protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
		protected override void OnRemoveComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
		protected override void OnSetComplete(int index, object oldValue, object newValue) => Changed?.Invoke(this, EventArgs.Empty);
		protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
	}

	public class ImageComboBoxItem
	{
		public ImageComboBoxItem() { }
		public ImageComboBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
		public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
		public ImageComboBoxItem(string description, int imageIndex) { Description = description; Value = description; ImageIndex = imageIndex; }
		public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
		public string Description { get; set; }
		public object Value { get; set; }
		public int ImageIndex { get; set; } = -1;
		public override string ToString() => Description;
	}

	public class ImageComboBoxItemCollection : ComboBoxItemCollection
	{
		public new ImageComboBoxItem this[int index] => (ImageComboBoxItem)List[index];
		public ImageComboBoxItem GetItemByValue(object value) { foreach (ImageComboBoxItem i in List) if (Equals(i.Value, value)) return i; return null; }
	}

	public class RadioGroupItem
	{
		public RadioGroupItem() { }
		public RadioGroupItem(object value, string description) { Value = value; Description = description; }
		public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
		public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
		public object Value { get; set; }
		public string Description { get; set; }
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public object Tag { get; set; }
	}

	public class RadioGroupItemCollection : CollectionBase
	{
		internal event EventHandler Changed;
		public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
		public int Add(RadioGroupItem item) => List.Add(item);
		public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
		public RadioGroupItem GetItemByValue(object value) { int i = GetItemIndexByValue(value); return i < 0 ? null : this[i]; }
		public int GetItemIndexByValue(object value) { for (int i = 0; i < List.Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
		protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
		protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
	}

	public class CheckedListBoxItem
	{
		public CheckedListBoxItem() { }
		public CheckedListBoxItem(object value) { Value = value; }
		public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
		public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
		public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { CheckState = checkState; }
		public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, description, checkState) { Enabled = enabled; }
		public object Value { get; set; }
		public string Description { get; set; }
		public CheckState CheckState { get; set; }
		public bool Enabled { get; set; } = true;
		public object Tag { get; set; }
		public override string ToString() => Description ?? Convert.ToString(Value);
	}

	public class CheckedListBoxItemCollection : CollectionBase
	{
		internal event EventHandler Changed;
		public CheckedListBoxItem this[int index] => (CheckedListBoxItem)List[index];
		public CheckedListBoxItem this[object value] { get { foreach (CheckedListBoxItem i in List) if (Equals(i.Value, value)) return i; return null; } }
		public int Add(CheckedListBoxItem item) => List.Add(item);
		public int Add(object value) => List.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
		public int Add(object value, bool isChecked) => List.Add(new CheckedListBoxItem(value, isChecked));
		public int Add(object value, string description) => List.Add(new CheckedListBoxItem(value, description));
		public int Add(object value, string description, CheckState state, bool enabled) => List.Add(new CheckedListBoxItem(value, description, state, enabled));
		public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) List.Add(i); }
		/// <summary>
		/// BeginUpdate does nothing and EndUpdate only raises Changed, so each add inside the pair
		/// still raises Changed as well.
		/// </summary>
		public void BeginUpdate() { }
		public void EndUpdate() { Changed?.Invoke(this, EventArgs.Empty); }
		protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
		protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
	}

	public class DateRange
	{
		public DateRange(DateTime startDate, DateTime endDate) { StartDate = startDate; EndDate = endDate; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
	}

	public enum StringId
	{
		None, OK, Cancel, ClearAll, SelectAll, DateEditToday, DateEditClear, LookUpEditValueIsNull, FilterOutlookDateText, ProgressExport, ProgressCancel, TabHeaderButtonClose, TabHeaderSelectorButton,
		TextEditMenuCopy, TextEditMenuCut, TextEditMenuDelete, TextEditMenuPaste, TextEditMenuSelectAll, TextEditMenuUndo,
		NavigatorAppendButtonHint, NavigatorCancelEditButtonHint, NavigatorEditButtonHint, NavigatorEndEditButtonHint, NavigatorFirstButtonHint, NavigatorLastButtonHint, NavigatorNextButtonHint,
		NavigatorNextPageButtonHint, NavigatorPreviousButtonHint, NavigatorPreviousPageButtonHint, NavigatorRemoveButtonHint, NavigatorTextStringFormat,
		XtraMessageBoxOkButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxYesButtonText, XtraMessageBoxNoButtonText, XtraMessageBoxAbortButtonText, XtraMessageBoxRetryButtonText, XtraMessageBoxIgnoreButtonText
	}

	public class Localizer
	{
		public static Localizer Active { get; set; } = new Localizer();
		public virtual string Language => "English";
		public virtual string GetLocalizedString(StringId id)
		{
			switch (id)
			{
				case StringId.OK: case StringId.XtraMessageBoxOkButtonText: return "OK";
				case StringId.Cancel: case StringId.XtraMessageBoxCancelButtonText: return "Cancel";
				case StringId.XtraMessageBoxYesButtonText: return "Yes";
				case StringId.XtraMessageBoxNoButtonText: return "No";
				case StringId.XtraMessageBoxAbortButtonText: return "Abort";
				case StringId.XtraMessageBoxRetryButtonText: return "Retry";
				case StringId.XtraMessageBoxIgnoreButtonText: return "Ignore";
				case StringId.DateEditToday: return "Today";
				case StringId.DateEditClear: return "Clear";
				case StringId.LookUpEditValueIsNull: return "";
				// Any id without a case returns its enum name, such as TextEditMenuCopy, unlike
				// DevExpress, which returns English text.
				default: return id.ToString();
			}
		}
		// The button text of a dialog result, in the active language.
		internal static string ButtonText(System.Windows.Forms.DialogResult r)
		{
			switch (r)
			{
				case System.Windows.Forms.DialogResult.OK: return Active.GetLocalizedString(StringId.XtraMessageBoxOkButtonText);
				case System.Windows.Forms.DialogResult.Cancel: return Active.GetLocalizedString(StringId.XtraMessageBoxCancelButtonText);
				case System.Windows.Forms.DialogResult.Yes: return Active.GetLocalizedString(StringId.XtraMessageBoxYesButtonText);
				case System.Windows.Forms.DialogResult.No: return Active.GetLocalizedString(StringId.XtraMessageBoxNoButtonText);
				case System.Windows.Forms.DialogResult.Abort: return Active.GetLocalizedString(StringId.XtraMessageBoxAbortButtonText);
				case System.Windows.Forms.DialogResult.Retry: return Active.GetLocalizedString(StringId.XtraMessageBoxRetryButtonText);
				case System.Windows.Forms.DialogResult.Ignore: return Active.GetLocalizedString(StringId.XtraMessageBoxIgnoreButtonText);
				default: return r.ToString();
			}
		}
	}
}
