// Stand-in for DevExpress XtraEditors.Repository (editor settings), written from the callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
	public class ContextImageOptions
	{
		public SvgImage SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
		public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
		public Image Image { get; set; }
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public ContextImageAlignment Alignment { get; set; }
	}

	public class RepositoryItem : Component, ISupportInitialize
	{
		bool readOnly, enabled = true;
		internal event EventHandler Changed;
		internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
		protected void Set<T>(ref T field, T value) { field = value; OnChanged(); }
		public string Name { get; set; }
		public bool AutoHeight { get; set; } = true;
		public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
		public bool Enabled { get => enabled; set => Set(ref enabled, value); }
		public bool AllowFocused { get; set; } = true;
		public bool AllowMouseWheel { get; set; } = true;
		public DefaultBoolean AllowHtmlDraw { get; set; }
		public string NullText { get; set; } = "";
		public string AccessibleName { get; set; }
		public string AccessibleDescription { get; set; }
		public AccessibleRole AccessibleRole { get; set; }
		public BorderStyles BorderStyle { get; set; }
		public Padding Padding { get; set; }
		public object Tag { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public FormatInfo EditFormat { get; } = new FormatInfo();
		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;
		public event CustomDisplayTextEventHandler CustomDisplayText;
		public event KeyEventHandler KeyDown;
		public event KeyEventHandler KeyUp;
		public event KeyPressEventHandler KeyPress;
		public event EventHandler Click;
		public event EventHandler Enter;
		public event EventHandler Leave;
		internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
		internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
		internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
		internal void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
		internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
		public virtual void BeginInit() { }
		public virtual void EndInit() => OnChanged();
		/// <summary>
		/// Does nothing here, and property setters keep raising Changed at once. In the library,
		/// BeginUpdate holds change notifications back until the matching EndUpdate, so a batch of
		/// edits reports one change.
		/// </summary>
		public void BeginUpdate() { }
		public void EndUpdate() => OnChanged();
		/// <summary>
		/// Copies nothing here, whereas the library's Assign copies the settings of the given item
		/// into this one.
		/// </summary>
		public virtual void Assign(RepositoryItem item) { }
		public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
		public virtual string GetDisplayText(FormatInfo format, object editValue)
		{
			var text = format.GetDisplayText(editValue);
			if (CustomDisplayText == null) return text;
			var a = new CustomDisplayTextEventArgs(editValue, text);
			CustomDisplayText(this, a);
			return a.DisplayText;
		}
		public virtual BaseEdit CreateEditor() => null;
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		int maxLength;
		CharacterCasing casing;
		public MaskProperties Mask { get; } = new MaskProperties();
		public MaskSettings MaskSettings { get; } = new MaskSettings();
		public int MaxLength { get => maxLength; set => Set(ref maxLength, value); }
		public CharacterCasing CharacterCasing { get => casing; set => Set(ref casing, value); }
		public string NullValuePrompt { get; set; } = "";
		public bool NullValuePromptShowForEmptyValue { get; set; }
		public ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }
		public DefaultBoolean AllowNullInput { get; set; }
		public DefaultBoolean UseAdvancedMode { get; set; }
		public bool AllowMaskEditOnActiveEditor { get; set; }
		public bool HideSelection { get; set; } = true;
		public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public event SpinEventHandler Spin;
		internal void RaiseSpin(object sender, SpinEventArgs e) => Spin?.Invoke(sender, e);
		public override BaseEdit CreateEditor() => new TextEdit();
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		TextEditStyles style;
		EditorButton[] defaults;
		public RepositoryItemButtonEdit() { AddDefaultButtons(); defaults = new EditorButton[Buttons.Count]; Buttons.CopyTo(defaults); Buttons.Changed += (s, e) => OnChanged(); }
		protected virtual void AddDefaultButtons() => Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
		// Designer code adds every button itself after BeginInit, so the default buttons make way for them.
		public override void BeginInit()
		{
			base.BeginInit();
			if (defaults != null && Buttons.Count == defaults.Length) foreach (var b in defaults) Buttons.Remove(b);
			defaults = null;
		}
		public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
		public TextEditStyles TextEditStyle { get => style; set => Set(ref style, value); }
		public BorderStyles ButtonsStyle { get; set; }
		public event ButtonPressedEventHandler ButtonClick;
		public event ButtonPressedEventHandler ButtonPressed;
		internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
		internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
		public override BaseEdit CreateEditor() => new ButtonEdit();
	}

	public class RepositoryItemPopupBase : RepositoryItemButtonEdit
	{
		protected override void AddDefaultButtons() => Buttons.Add(new EditorButton(ButtonPredefines.Combo));
		public bool PopupSizeable { get; set; } = true;
		public Size PopupFormSize { get; set; }
		public Size PopupFormMinSize { get; set; }
		public bool ShowPopupShadow { get; set; } = true;
		public KeyShortcut CloseUpKey { get; set; }
		public ShowDropDown ShowDropDown { get; set; }
		public event CancelEventHandler QueryPopUp;
		public event EventHandler Popup;
		internal bool RaiseQueryPopUp(object sender) { var a = new CancelEventArgs(); QueryPopUp?.Invoke(sender, a); return !a.Cancel; }
		internal void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);
	}

	public class RepositoryItemComboBox : RepositoryItemPopupBase
	{
		readonly ComboBoxItemCollection items;
		public RepositoryItemComboBox() { items = CreateItemCollection(); items.Changed += (s, e) => OnChanged(); }
		protected virtual ComboBoxItemCollection CreateItemCollection() => new ComboBoxItemCollection();
		public ComboBoxItemCollection Items => items;
		public int DropDownRows { get; set; } = 7;
		public bool UseDropDownRowsAsMaxCount { get; set; }
		public bool CaseSensitiveSearch { get; set; }
		public bool HotTrackItems { get; set; } = true;
		public bool UseCtrlScroll { get; set; }
		public bool Sorted { get; set; }
		public int PopupWidth { get; set; }
		public bool AutoComplete { get; set; } = true;
		public event EventHandler SelectedIndexChanged;
		public event EventHandler SelectedValueChanged;
		internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
		public override BaseEdit CreateEditor() => new ComboBoxEdit();
	}

	public class RepositoryItemImageComboBox : RepositoryItemComboBox
	{
		protected override ComboBoxItemCollection CreateItemCollection() => new ImageComboBoxItemCollection();
		public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
		public object SmallImages { get; set; }
		public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
		public override string GetDisplayText(FormatInfo format, object editValue) => Items.GetItemByValue(editValue)?.Description ?? base.GetDisplayText(format, editValue);
		public override BaseEdit CreateEditor() => new ImageComboBoxEdit();
	}

	/// <summary>
	/// Adds no items here, unlike the library's font editor, which fills its list with the
	/// installed font names.
	/// </summary>
	public class RepositoryItemFontEdit : RepositoryItemComboBox { }

	public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
	{
		object dataSource;
		string displayMember = "", valueMember = "";
		public object DataSource { get => dataSource; set => Set(ref dataSource, value); }
		public string DisplayMember { get => displayMember; set => Set(ref displayMember, value ?? ""); }
		public string ValueMember { get => valueMember; set => Set(ref valueMember, value ?? ""); }
		public int PopupWidth { get; set; }
		public int DropDownRows { get; set; } = 7;
		/// <summary>
		/// Has no effect here; in the library it finishes initializing the item ahead of use.
		/// </summary>
		public void ForceInitialize() { }
		internal IList List => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
		internal object GetMember(object row, string member)
		{
			if (row == null) return null;
			if (string.IsNullOrEmpty(member)) return row;
			var p = ListBindingHelper.GetListItemProperties(dataSource)?.Find(member, true) ?? TypeDescriptor.GetProperties(row).Find(member, true);
			return p?.GetValue(row);
		}
		public object GetDataSourceRowByKeyValue(object keyValue)
		{
			var list = List;
			if (list == null) return null;
			foreach (var row in list) if (ValueEquals(GetMember(row, ValueMember), keyValue)) return row;
			return null;
		}
		public object GetKeyValueByDisplayText(string displayText)
		{
			var list = List;
			if (list == null) return null;
			foreach (var row in list) if (Convert.ToString(GetMember(row, DisplayMember)) == displayText) return GetMember(row, ValueMember);
			return null;
		}
		internal static bool ValueEquals(object a, object b)
		{
			if (a == null || a is DBNull) return b == null || b is DBNull;
			if (b == null || b is DBNull) return false;
			if (Equals(a, b)) return true;
			try { return Convert.ToDecimal(a).Equals(Convert.ToDecimal(b)); } catch { return Convert.ToString(a) == Convert.ToString(b); }
		}
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			var row = GetDataSourceRowByKeyValue(editValue);
			return row == null ? (editValue == null ? NullText : base.GetDisplayText(format, editValue)) : Convert.ToString(GetMember(row, DisplayMember));
		}
	}

	public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
	{
		public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
		public bool ShowHeader { get; set; } = true;
		public bool ShowFooter { get; set; } = true;
		public int SortColumnIndex { get; set; }
		public BestFitMode BestFitMode { get; set; }
		public bool UseDropDownRowsAsMaxCount { get; set; }
		public override BaseEdit CreateEditor() => new LookUpEdit();
	}

	public class RepositoryItemDateEdit : RepositoryItemPopupBase
	{
		public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
		public DateTime MinValue { get; set; } = DateTime.MinValue;
		public DateTime MaxValue { get; set; } = DateTime.MinValue;
		public DateTime MinDate { get => MinValue; set => MinValue = value; }
		public DateTime MaxDate { get => MaxValue; set => MaxValue = value; }
		public bool ShowWeekNumbers { get; set; }
		public DayOfWeek FirstDayOfWeek { get; set; } = DayOfWeek.Monday;
		public override BaseEdit CreateEditor() => new DateEdit();
	}

	public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
	{
		protected override void AddDefaultButtons() => Buttons.Add(new EditorButton(ButtonPredefines.SpinUp));
	}

	public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
	{
		public override BaseEdit CreateEditor() => new TimeEdit();
	}

	public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
	{
		public decimal MinValue { get; set; }
		public decimal MaxValue { get; set; }
		public decimal Increment { get; set; } = 1;
		public bool IsFloatValue { get; set; } = true;
		public override BaseEdit CreateEditor() => new SpinEdit();
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
		public bool WordWrap { get; set; } = true;
		public override BaseEdit CreateEditor() => new MemoEdit();
	}

	public class CheckBoxOptions
	{
		public CheckBoxStyle Style { get; set; }
	}

	public class CheckEditImageOptions
	{
		public Image ImageChecked { get; set; }
		public Image ImageUnchecked { get; set; }
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		string caption = "";
		public string Caption { get => caption; set => Set(ref caption, value ?? ""); }
		public CheckStyles CheckStyle { get; set; }
		public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
		public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
		public object ValueChecked { get; set; } = true;
		public object ValueUnchecked { get; set; } = false;
		public int RadioGroupIndex { get; set; } = -1;
		public bool AutoWidth { get; set; }
		public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
		public event EventHandler CheckedChanged;
		internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
		public override BaseEdit CreateEditor() => new CheckEdit();
	}

	public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
	{
		public string OnText { get; set; } = "On";
		public string OffText { get; set; } = "Off";
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
		public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
		public int Columns { get; set; }
		public event EventHandler SelectedIndexChanged;
		internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
	}

	public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
	{
		protected override void AddDefaultButtons() { }
		public KeyShortcut StartKey { get; set; }
		public bool SingleClick { get; set; } = true;
		public string Caption { get; set; }
		public string Image { get; set; }
		public event OpenLinkEventHandler OpenLink;
		internal void RaiseOpenLink(object sender, OpenLinkEventArgs e) => OpenLink?.Invoke(sender, e);
	}

	public class RepositoryItemPictureEdit : RepositoryItem
	{
		public PictureSizeMode SizeMode { get; set; }
		public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
		public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
	}

	public class RepositoryItemImageEdit : RepositoryItemPopupBase
	{
		public PictureSizeMode SizeMode { get; set; }
	}

	public class RepositoryItemProgressBar : RepositoryItem
	{
		public int Maximum { get; set; } = 100;
		public int Minimum { get; set; }
		public int Step { get; set; } = 10;
		public bool ShowTitle { get; set; }
		public bool PercentView { get; set; } = true;
		public ProgressViewStyle ProgressViewStyle { get; set; }
		public ProgressKind ProgressKind { get; set; }
		public Color StartColor { get; set; }
		public Color EndColor { get; set; }
		public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
	}

	public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
	{
	}

	public class RepositoryItemHypertextLabel : RepositoryItem { }

	public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
	{
		public RepositoryItemCheckedComboBoxEdit() { Items.Changed += (s, e) => OnChanged(); }
		public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
		public char SeparatorChar { get; set; } = ',';
		public object DataSource { get; set; }
		public string DisplayMember { get; set; } = "";
		public string ValueMember { get; set; } = "";
		public DefaultBoolean ShowToolTipForTrimmedText { get; set; }
		public int DropDownRows { get; set; } = 7;
	}

	public class RepositoryItemCollection : CollectionBase
	{
		public RepositoryItem this[int index] => (RepositoryItem)List[index];
		public int Add(RepositoryItem item) => List.Add(item);
		public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
		public bool Contains(RepositoryItem item) => List.Contains(item);
		public void Remove(RepositoryItem item) => List.Remove(item);
	}
}
