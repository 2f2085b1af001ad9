// Stand-in for DevExpress XtraEditors editors (BaseEdit and its family), written from the callers.
// Each editor keeps EditValue and shows it in a WinForms input control inside it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, BeforeText, AfterText }
	public enum ShowNullValuePromptOptions { Default = 0, EmptyValue = 1, NullValue = 2, EditorFocused = 4, EditorReadOnly = 8, Always = 15 }
	public enum ContextImageAlignment { Near, Far }

	public class BaseEdit : Control, ISupportInitialize
	{
		readonly RepositoryItem properties;
		object editValue;
		internal bool updating;
		public BaseEdit()
		{
			SetStyle(ControlStyles.Selectable, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true); // an editor may stand on a transparent background
			properties = CreateRepositoryItem();
			properties.Changed += (s, e) => ApplyProperties();
			Size = new Size(100, 20);
			DataBindings.CollectionChanged += WatchSource;
		}
		// Mono's Binding watches only a source's <Name>Changed events, not INotifyPropertyChanged as .NET's does: a bound
		// source property that changes (any case of its name) is read into the editor here.
		void WatchSource(object sender, CollectionChangeEventArgs e)
		{
			if (e.Action == CollectionChangeAction.Add && e.Element is Binding b && b.DataSource is INotifyPropertyChanged source)
				source.PropertyChanged += (s, a) =>
				{
					if ((string.IsNullOrEmpty(a.PropertyName) || string.Equals(a.PropertyName, b.BindingMemberInfo.BindingField, StringComparison.OrdinalIgnoreCase))
						&& !IsDisposed && DataBindings.Cast<Binding>().Contains(b)) b.ReadValue();
				};
		}
		protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RepositoryItem Properties => properties;
		public bool IsModified { get; set; }
		/// <summary>
		/// Stored only in this stub; in DevExpress a non-empty ErrorText shows an error icon beside
		/// the editor.
		/// </summary>
		public string ErrorText { get; set; } = "";
		public string ToolTip { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public ToolTipAnchor ToolTipAnchor { get; set; }
		public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; value?.Attach(this, InnerControl); } }
		ToolTipController toolTipController;
		/// <summary>
		/// Stored only in this stub; in DevExpress a style controller gives the editor its
		/// appearance.
		/// </summary>
		public object StyleController { get; set; }
		public object MenuManager { get; set; }
		/// <summary>
		/// Stored only; the inner text box here always has a single-line border, while DevExpress
		/// draws the editor's border in this style.
		/// </summary>
		public BorderStyles BorderStyle { get; set; }
		public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;
		public event CustomDisplayTextEventHandler CustomDisplayText
		{
			add => properties.CustomDisplayText += value;
			remove => properties.CustomDisplayText -= value;
		}
		[Bindable(true)]
		public virtual object EditValue
		{
			get => editValue;
			set
			{
				if (Equals(editValue, value)) return;
				var a = new ChangingEventArgs(editValue, value);
				OnEditValueChanging(a);
				if (a.Cancel) { ShowEditValue(); return; }
				editValue = a.NewValue;
				ShowEditValue();
				OnEditValueChanged();
			}
		}
		// Sets the value from the input control (the control already shows it).
		internal void SetValueFromInner(object value)
		{
			if (updating || Equals(editValue, value)) return;
			var a = new ChangingEventArgs(editValue, value);
			OnEditValueChanging(a);
			if (a.Cancel) { ShowEditValue(); return; }
			editValue = a.NewValue;
			IsModified = true;
			OnEditValueChanged();
		}
		protected virtual void OnEditValueChanging(ChangingEventArgs e) { EditValueChanging?.Invoke(this, e); properties.RaiseEditValueChanging(this, e); }
		protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); properties.RaiseEditValueChanged(this, EventArgs.Empty); }
		void ShowEditValue() { updating = true; try { UpdateInner(); } finally { updating = false; } }
		protected virtual void UpdateInner() { }
		// Properties.Enabled is handed on when it changes; an editor's own Enabled (from code or its resources) stays otherwise.
		protected virtual void ApplyProperties() { if (properties.Enabled != enabledApplied) Enabled = enabledApplied = properties.Enabled; }
		bool enabledApplied = true;
		public virtual string DisplayText => properties.GetDisplayText(editValue);
		public override string Text { get => DisplayText; set => EditValue = value; }
		public virtual void Reset() => EditValue = null;
		public bool DoValidate() { var a = new CancelEventArgs(); OnValidating(a); if (!a.Cancel) OnValidated(EventArgs.Empty); return !a.Cancel; }
		public virtual void SelectAll() { }
		public void SendKey(KeyEventArgs e) { if (e.KeyCode == Keys.F4 && this is PopupBaseEdit p) p.ShowPopup(); else OnKeyDown(e); }
		public event ConvertEditValueEventHandler ParseEditValue;
		// Runs the ParseEditValue handlers over a value typed into the editor.
		internal object Parse(object value)
		{
			if (ParseEditValue == null) return value;
			var a = new ConvertEditValueEventArgs(value);
			ParseEditValue(this, a);
			return a.Handled ? a.Value : value;
		}
		public virtual void BeginInit() { }
		public virtual void EndInit() { ApplyProperties(); ShowEditValue(); }
		protected override void OnCreateControl() { base.OnCreateControl(); ApplyProperties(); ShowEditValue(); }
		// Hands the input control's keys, clicks and focus on to the editor and its Properties.
		internal void Hook(Control inner)
		{
			inner.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) properties.RaiseKeyDown(this, e); };
			inner.KeyUp += (s, e) => { OnKeyUp(e); properties.RaiseKeyUp(this, e); };
			inner.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) properties.RaiseKeyPress(this, e); };
			inner.Click += (s, e) => OnClick(e);
			inner.DoubleClick += (s, e) => OnDoubleClick(e);
			inner.MouseDown += (s, e) => OnMouseDown(e);
			inner.MouseUp += (s, e) => OnMouseUp(e);
			inner.MouseMove += (s, e) => OnMouseMove(e);
			inner.GotFocus += (s, e) => OnGotFocus(e);
			inner.LostFocus += (s, e) => OnLostFocus(e);
			inner.DragEnter += (s, e) => OnDragEnter(e);
			inner.DragOver += (s, e) => OnDragOver(e);
			inner.DragDrop += (s, e) => OnDragDrop(e);
		}
		protected Control InnerControl { get; set; }
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (InnerControl != null && !InnerControl.Focused && InnerControl.CanFocus) InnerControl.Focus(); }
		public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; if (InnerControl != null) InnerControl.AllowDrop = value; } }
		public override Color BackColor { get => base.BackColor; set { base.BackColor = value; if (InnerControl != null) InnerControl.BackColor = value; } }
		public override ContextMenuStrip ContextMenuStrip { get => base.ContextMenuStrip; set { base.ContextMenuStrip = value; if (InnerControl != null) InnerControl.ContextMenuStrip = value; } }
	}

	public class TextEdit : BaseEdit
	{
		internal readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
		public TextEdit()
		{
			var inner = CreateInner();
			InnerControl = inner;
			inner.Dock = DockStyle.Fill;
			Controls.Add(inner);
			Controls.Add(buttonPanel);
			Hook(inner);
			inner.TextChanged += (s, e) => { if (!updating) SetValueFromInner(Parse(ParseText(inner.Text))); OnTextChanged(e); };
			inner.Leave += (s, e) => { if (!updating) { updating = true; try { UpdateInner(); } finally { updating = false; } } };
			inner.MouseWheel += (s, e) => { if (Properties.Mask.EditMask.Length > 0) Properties.RaiseSpin(this, new SpinEventArgs(e.Delta > 0)); };
		}
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
		protected virtual Control CreateInner() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
		internal TextBoxBase TextBox => InnerControl as TextBoxBase;
		public event SpinEventHandler Spin { add => Properties.Spin += value; remove => Properties.Spin -= value; }
		bool NumericMask => Properties.Mask.MaskType == Mask.MaskType.Numeric;
		bool DateMask => Properties.Mask.MaskType == Mask.MaskType.DateTime || Properties.Mask.MaskType == Mask.MaskType.DateTimeAdvancingCaret;
		// A numeric mask gives a decimal, a date mask a DateTime, as the real editor does; other text stays a string.
		protected virtual object ParseText(string text)
		{
			if (NumericMask || DateMask)
			{
				if (string.IsNullOrWhiteSpace(text)) return null;
				if (NumericMask) return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var n) ? n : EditValue;
				return DateTime.TryParseExact(text, Properties.Mask.EditMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? d : EditValue;
			}
			return string.IsNullOrEmpty(text) && EditValue == null ? null : text;
		}
		protected virtual string FormatValue(object value)
		{
			if (value == null || value is DBNull) return "";
			if ((NumericMask || DateMask) && value is IFormattable f && Properties.Mask.EditMask.Length > 0)
				try { return f.ToString(Properties.Mask.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { }
			return Properties.Mask.UseMaskAsDisplayFormat || Properties.DisplayFormat.FormatType == FormatType.None ? Convert.ToString(value) : Properties.DisplayFormat.GetDisplayText(value);
		}
		protected override void UpdateInner() { if (InnerControl.Text != FormatValue(EditValue)) InnerControl.Text = FormatValue(EditValue); }
		public override string Text
		{
			get => InnerControl.Text;
			set { if (InnerControl.Text == (value ?? "")) { if (EditValue == null && !string.IsNullOrEmpty(value)) SetValueFromInner(ParseText(value)); return; } InnerControl.Text = value ?? ""; }
		}
		public override string DisplayText => InnerControl.Text;
		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			if (TextBox is TextBox tb)
			{
				tb.ReadOnly = Properties.ReadOnly;
				tb.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
				tb.CharacterCasing = Properties.CharacterCasing;
			}
		}
		public override void SelectAll() => TextBox?.SelectAll();
		public void Select(int start, int length) => TextBox?.Select(start, length);
		public int SelectionStart { get => TextBox?.SelectionStart ?? 0; set { if (TextBox != null) TextBox.SelectionStart = value; } }
		public int SelectionLength { get => TextBox?.SelectionLength ?? 0; set { if (TextBox != null) TextBox.SelectionLength = value; } }
		public string SelectedText { get => TextBox?.SelectedText ?? ""; set { if (TextBox != null) TextBox.SelectedText = value; } }
		public void Copy() => TextBox?.Copy();
	}

	public class ButtonEdit : TextEdit
	{
		public ButtonEdit() { }
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
		public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
		public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }
		protected virtual bool ShowsButton(EditorButton b) => b.Visible;
		protected virtual IEnumerable<EditorButton> DisplayButtons() => Properties.Buttons.Cast<EditorButton>().Where(ShowsButton);
		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			if (TextBox is TextBox tb) tb.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
			InnerControl.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
			foreach (var old in buttonPanel.Controls.Cast<Control>().ToList()) old.Dispose();
			int x = 0;
			foreach (EditorButton b in DisplayButtons())
			{
				var eb = b;
				var btn = new EditButton { Caption = ButtonText(b), Enabled = b.Enabled && Properties.Enabled, Width = b.Width > 0 ? b.Width : Math.Max(20, Height), Dock = DockStyle.Left, TabStop = false, Tag = b };
				btn.Click += (s, e) => PerformClick(eb);
				buttonPanel.Controls.Add(btn);
				btn.BringToFront();
				x += btn.Width;
			}
			buttonPanel.Width = Properties.TextEditStyle == TextEditStyles.HideTextEditor ? Width : x;
		}
		// A small button that paints its caption itself, so it shows even at editor height.
		sealed class EditButton : Button
		{
			public string Caption { get; set; }
			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				TextRenderer.DrawText(e.Graphics, Caption, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
			}
		}
		static string ButtonText(EditorButton b)
		{
			if (!string.IsNullOrEmpty(b.Caption)) return b.Caption;
			switch (b.Kind)
			{
				case ButtonPredefines.Ellipsis: return "...";
				case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "▼";
				case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
				case ButtonPredefines.Plus: return "+";
				case ButtonPredefines.Minus: return "-";
				case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "×";
				case ButtonPredefines.Search: return "?";
				case ButtonPredefines.OK: return "OK";
				default: return "";
			}
		}
		public virtual void PerformClick(EditorButton button)
		{
			if (button == null || !button.Enabled) return;
			var a = new ButtonPressedEventArgs(button);
			Properties.RaiseButtonPressed(this, a);
			Properties.RaiseButtonClick(this, a);
			OnButtonClick(button);
		}
		protected virtual void OnButtonClick(EditorButton button) { }
	}

	public class PopupBaseEdit : ButtonEdit
	{
		ToolStripDropDown popup;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
		public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
		public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
		public bool IsPopupOpen => popup != null && popup.Visible;
		protected virtual Control CreatePopupContent() => null;
		protected override void OnButtonClick(EditorButton button)
		{
			if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowPopup();
		}
		public virtual void ShowPopup()
		{
			if (Properties.ReadOnly || !Properties.RaiseQueryPopUp(this)) return;
			var content = CreatePopupContent();
			if (content == null) { Properties.RaisePopup(this); return; }
			popup = new ToolStripDropDown { Padding = Padding.Empty };
			popup.Items.Add(new ToolStripControlHost(content) { Padding = Padding.Empty, Margin = Padding.Empty });
			popup.Show(this, new Point(0, Height));
			Properties.RaisePopup(this);
		}
		public virtual void ClosePopup() => popup?.Close();
	}

	public class ComboBoxEdit : PopupBaseEdit
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
		protected override Control CreateInner()
		{
			var cb = new ComboBox { FlatStyle = FlatStyle.Flat };
			cb.SelectedIndexChanged += (s, e) => { if (!updating) { SetValueFromInner(ValueOf(cb.SelectedItem)); Properties.RaiseSelectedIndexChanged(this); } };
			return cb;
		}
		internal ComboBox Combo => (ComboBox)InnerControl;
		protected override bool ShowsButton(EditorButton b) => b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown;
		protected virtual object ValueOf(object item) => item;
		protected virtual object ItemOf(object value) => value;
		protected override object ParseText(string text) => Combo.SelectedIndex >= 0 ? ValueOf(Combo.SelectedItem) : string.IsNullOrEmpty(text) && EditValue == null ? null : text;
		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
			Combo.Enabled = !Properties.ReadOnly && Properties.Enabled;
			Combo.MaxDropDownItems = Math.Max(1, Math.Min(100, Properties.DropDownRows));
			updating = true;
			try
			{
				Combo.Items.Clear();
				foreach (var i in Properties.Items) Combo.Items.Add(i);
				UpdateInner();
			}
			finally { updating = false; }
		}
		protected override void UpdateInner()
		{
			var item = ItemOf(EditValue);
			int idx = item == null ? -1 : Combo.Items.IndexOf(item);
			if (idx < 0 && item != null) for (int i = 0; i < Combo.Items.Count; i++) if (Equals(ValueOf(Combo.Items[i]), EditValue) || Convert.ToString(Combo.Items[i]) == Convert.ToString(EditValue)) { idx = i; break; }
			if (Combo.SelectedIndex != idx) Combo.SelectedIndex = idx;
			if (idx < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = FormatValue(EditValue);
		}
		public int SelectedIndex { get => Properties.Items.IndexOf(ItemOf(EditValue)); set => EditValue = value >= 0 && value < Properties.Items.Count ? ValueOf(Properties.Items[value]) : null; }
		public object SelectedItem { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : EditValue; set => EditValue = ValueOf(value); }
		public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
		public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }
		public override void ShowPopup() { if (Properties.RaiseQueryPopUp(this)) { Combo.DroppedDown = true; Properties.RaisePopup(this); } }
		public override void ClosePopup() => Combo.DroppedDown = false;
	}

	/// <summary>
	/// Items show as text only in this stub; DevExpress draws each item's image beside its
	/// description.
	/// </summary>
	public class ImageComboBoxEdit : ComboBoxEdit
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
		protected override object ValueOf(object item) => item is ImageComboBoxItem i ? i.Value : item;
		protected override object ItemOf(object value) => Properties.Items.GetItemByValue(value);
		public new ImageComboBoxItem SelectedItem { get => ItemOf(EditValue) as ImageComboBoxItem; set => EditValue = value?.Value; }
	}

	public class FontEdit : ComboBoxEdit
	{
		public FontEdit() { foreach (var f in FontFamily.Families) Properties.Items.Add(f.Name); }
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemFontEdit();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemFontEdit Properties => (RepositoryItemFontEdit)base.Properties;
	}

	// Shows the DisplayMember of the rows of DataSource; EditValue is the ValueMember of the chosen row.
	public class LookUpEditBase : PopupBaseEdit
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
		protected override Control CreateInner()
		{
			// The drop-down lists only the DisplayMember text of each row, while the DevExpress
			// popup shows a grid of the fields named in Properties.Columns.
			var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Flat };
			cb.SelectedIndexChanged += (s, e) => { if (!updating && cb.SelectedIndex >= 0) SetValueFromInner(Properties.GetMember(rows[cb.SelectedIndex], Properties.ValueMember)); };
			cb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && !Properties.ReadOnly) EditValue = null; };
			return cb;
		}
		readonly List<object> rows = new List<object>();
		internal ComboBox Combo => (ComboBox)InnerControl;
		protected override bool ShowsButton(EditorButton b) => b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown;
		protected override object ParseText(string text) => EditValue;
		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			Combo.Enabled = !Properties.ReadOnly && Properties.Enabled;
			updating = true;
			try
			{
				rows.Clear();
				Combo.Items.Clear();
				var list = Properties.List;
				if (list != null) foreach (var r in list) rows.Add(r);
				// A column with a sort order sorts the list, as the real popup does.
				var sortColumn = (Properties as RepositoryItemLookUpEdit)?.Columns.Cast<LookUpColumnInfo>().FirstOrDefault(c => c.SortOrder != DevExpress.Data.ColumnSortOrder.None);
				if (sortColumn != null)
				{
					var sorted = rows.OrderBy(r => Properties.GetMember(r, sortColumn.FieldName) as IComparable, Comparer<IComparable>.Default).ToList();
					if (sortColumn.SortOrder == DevExpress.Data.ColumnSortOrder.Descending) sorted.Reverse();
					rows.Clear(); rows.AddRange(sorted);
				}
				foreach (var r in rows) Combo.Items.Add(Convert.ToString(Properties.GetMember(r, Properties.DisplayMember)));
				UpdateInner();
			}
			finally { updating = false; }
		}
		protected override void UpdateInner()
		{
			int idx = -1;
			for (int i = 0; i < rows.Count; i++) if (RepositoryItemLookUpEditBase.ValueEquals(Properties.GetMember(rows[i], Properties.ValueMember), EditValue)) { idx = i; break; }
			if (idx < 0 && rows.Count != (Properties.List?.Count ?? 0)) { ApplyProperties(); return; }
			if (Combo.SelectedIndex != idx) Combo.SelectedIndex = idx;
		}
		public override string Text { get => Properties.GetDisplayText(EditValue); set { var k = Properties.GetKeyValueByDisplayText(value); if (k != null) EditValue = k; } }
		public override string DisplayText => Properties.GetDisplayText(EditValue);
		public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
		public int ItemIndex { get => Combo.SelectedIndex; set => EditValue = value >= 0 && value < rows.Count ? Properties.GetMember(rows[value], Properties.ValueMember) : null; }
		public override void ShowPopup() { if (Properties.RaiseQueryPopUp(this)) { Combo.DroppedDown = true; Properties.RaisePopup(this); } }
		public override void ClosePopup() => Combo.DroppedDown = false;
	}

	public class LookUpEdit : LookUpEditBase
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
	}

	public class DateEdit : PopupBaseEdit
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
		string Format => Properties.Mask.EditMask.Length > 0 && Properties.Mask.MaskType != Mask.MaskType.RegEx && Properties.Mask.MaskType != Mask.MaskType.None ? Properties.Mask.EditMask
			: Properties.DisplayFormat.FormatString.Length > 0 ? Properties.DisplayFormat.FormatString : "d";
		protected override object ParseText(string text)
		{
			if (string.IsNullOrWhiteSpace(text)) return null;
			if (DateTime.TryParseExact(text, Format, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
			return EditValue;
		}
		protected override string FormatValue(object value) => value is DateTime d ? d.ToString(Format, CultureInfo.CurrentCulture) : base.FormatValue(value);
		public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
		protected override Control CreatePopupContent()
		{
			var cal = new MonthCalendar { MaxSelectionCount = 1, ShowWeekNumbers = Properties.ShowWeekNumbers, FirstDayOfWeek = (Day)(((int)Properties.FirstDayOfWeek + 6) % 7) };
			if (EditValue is DateTime d && d >= cal.MinDate && d <= cal.MaxDate) cal.SetDate(d);
			cal.DateSelected += (s, e) => { EditValue = e.Start.Date + (EditValue is DateTime t ? t.TimeOfDay : TimeSpan.Zero); IsModified = true; ClosePopup(); };
			return cal;
		}
	}

	public class BaseSpinEdit : ButtonEdit
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemBaseSpinEdit();
		readonly EditorButton up = new EditorButton(ButtonPredefines.SpinUp), down = new EditorButton(ButtonPredefines.SpinDown);
		// The spin pair always shows (the designer's combo-kind button stands for it); other buttons follow.
		protected override IEnumerable<EditorButton> DisplayButtons() => new[] { up, down }.Concat(base.DisplayButtons().Where(b => b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.SpinUp && b.Kind != ButtonPredefines.SpinDown));
		protected override void OnButtonClick(EditorButton button)
		{
			if (button.Kind != ButtonPredefines.SpinUp && button.Kind != ButtonPredefines.SpinDown && button.Kind != ButtonPredefines.Up && button.Kind != ButtonPredefines.Down) return;
			var a = new SpinEventArgs(button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.Up);
			Properties.RaiseSpin(this, a);
			if (!a.Handled && !Properties.ReadOnly) DoSpin(a.IsSpinUp);
		}
		protected virtual void DoSpin(bool up) { }
	}

	public class SpinEdit : BaseSpinEdit
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
		protected override object ParseText(string text) => decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : string.IsNullOrWhiteSpace(text) ? null : EditValue;
		protected override string FormatValue(object value) => value == null || value is DBNull ? "" : Properties.DisplayFormat.FormatType != FormatType.None ? Properties.DisplayFormat.GetDisplayText(value) : Convert.ToString(value, CultureInfo.CurrentCulture);
		public decimal Value { get => EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }
		protected override void DoSpin(bool up)
		{
			var v = Value + (up ? Properties.Increment : -Properties.Increment);
			if (Properties.MaxValue != Properties.MinValue) v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
			Value = v;
		}
	}

	public class TimeEdit : BaseSpinEdit
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
		string Format => Properties.Mask.EditMask.Length > 0 ? Properties.Mask.EditMask : "HH:mm";
		protected override object ParseText(string text)
		{
			if (string.IsNullOrWhiteSpace(text)) return null;
			if (DateTime.TryParseExact(text, Format, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
				return (EditValue is DateTime old ? old.Date : DateTime.MinValue.Date) + d.TimeOfDay;
			return EditValue;
		}
		protected override string FormatValue(object value) => value is DateTime d ? d.ToString(Format, CultureInfo.CurrentCulture) : value is TimeSpan t ? (DateTime.MinValue + t).ToString(Format) : base.FormatValue(value);
		public DateTime Time { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
		/// <summary>
		/// Always steps one minute in this stub, where DevExpress steps the part of the time under
		/// the caret.
		/// </summary>
		protected override void DoSpin(bool up) => Time = Time.AddMinutes(up ? 1 : -1);
	}

	public class MemoEdit : TextEdit
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
		protected override Control CreateInner() => new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			var tb = (TextBox)InnerControl;
			tb.ScrollBars = Properties.ScrollBars; tb.WordWrap = Properties.WordWrap;
		}
		public string[] Lines { get => ((TextBox)InnerControl).Lines; set => Text = string.Join(Environment.NewLine, value ?? new string[0]); }
	}

	public class HyperLinkEdit : ButtonEdit
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
		public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }
		public HyperLinkEdit()
		{
			InnerControl.KeyDown += (s, e) => { if (Properties.StartKey != null && e.KeyData == Properties.StartKey.Key) ShowBrowser(); };
			InnerControl.Click += (s, e) => { if (Properties.SingleClick) ShowBrowser(); };
		}
		void ShowBrowser()
		{
			var a = new OpenLinkEventArgs(EditValue);
			Properties.RaiseOpenLink(this, a);
			if (!a.Handled && a.EditValue != null) try { System.Diagnostics.Process.Start(Convert.ToString(a.EditValue)); } catch (Exception) { }
		}
	}

	public class CheckEdit : BaseEdit
	{
		readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
		public CheckEdit()
		{
			InnerControl = box;
			Controls.Add(box);
			Hook(box);
			box.CheckStateChanged += (s, e) => { if (!updating) SetValueFromInner(ValueOf(box.CheckState)); };
			EditValue = false;
		}
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
		/// <summary>
		/// Only two states here: Indeterminate maps to ValueUnchecked and StateOf never yields it,
		/// unlike DevExpress, where AllowGrayed gives a third state matched to ValueGrayed.
		/// </summary>
		object ValueOf(CheckState s) => s == CheckState.Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
		CheckState StateOf(object v) => RepositoryItemLookUpEditBase.ValueEquals(v, Properties.ValueChecked) ? CheckState.Checked : CheckState.Unchecked;
		protected override void UpdateInner() => box.CheckState = StateOf(EditValue);
		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			box.Text = Properties.Caption;
			box.AutoCheck = !Properties.ReadOnly;
			box.Appearance = System.Windows.Forms.Appearance.Normal;
		}
		protected override void OnEditValueChanged()
		{
			base.OnEditValueChanged();
			Properties.RaiseCheckedChanged(this);
			CheckedChanged?.Invoke(this, EventArgs.Empty);
			if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
				foreach (Control c in Parent.Controls) if (c != this && c is CheckEdit o && o.Properties.RadioGroupIndex == Properties.RadioGroupIndex) o.Checked = false;
		}
		public bool Checked { get => StateOf(EditValue) == CheckState.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
		public CheckState CheckState { get => StateOf(EditValue); set => EditValue = ValueOf(value); }
		public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
		public event EventHandler CheckedChanged;
	}

	/// <summary>
	/// Drawn as a plain check box with a caption in this stub, unlike DevExpress, which draws a
	/// sliding switch.
	/// </summary>
	public class ToggleSwitch : CheckEdit
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
		public bool IsOn { get => Checked; set => Checked = value; }
		public event EventHandler Toggled;
		protected override void OnEditValueChanged() { base.OnEditValueChanged(); Toggled?.Invoke(this, EventArgs.Empty); }
	}

	public class RadioGroup : BaseEdit
	{
		readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
		public RadioGroup() { InnerControl = panel; Controls.Add(panel); }
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			updating = true;
			try
			{
				panel.Controls.Clear();
				// Columns only picks a flow direction here (one gives top-down, any other number
				// left-to-right), while DevExpress lays the items out in that many columns.
				panel.FlowDirection = Properties.Columns == 1 ? FlowDirection.TopDown : FlowDirection.LeftToRight;
				foreach (RadioGroupItem item in Properties.Items)
				{
					var it = item;
					var rb = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled && !Properties.ReadOnly, Visible = item.Visible, Tag = item };
					rb.CheckedChanged += (s, e) => { if (!updating && rb.Checked) { SetValueFromInner(it.Value); Properties.RaiseSelectedIndexChanged(this); } };
					Hook(rb);
					panel.Controls.Add(rb);
				}
				UpdateInner();
			}
			finally { updating = false; }
		}
		protected override void UpdateInner() { foreach (RadioButton rb in panel.Controls) rb.Checked = Equals(((RadioGroupItem)rb.Tag).Value, EditValue); }
		public int SelectedIndex { get => Properties.Items.GetItemIndexByValue(EditValue); set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; Properties.RaiseSelectedIndexChanged(this); } }
		public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
	}

	public class PictureEdit : BaseEdit
	{
		readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
		public PictureEdit() { InnerControl = box; Controls.Add(box); Hook(box); }
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
		protected override void UpdateInner() => box.Image = EditValue as Image ?? (EditValue is byte[] b && b.Length > 0 ? TryLoad(b) : null);
		static Image TryLoad(byte[] b) { try { return Image.FromStream(new System.IO.MemoryStream(b)); } catch (ArgumentException) { return null; } }
		public Image Image { get => box.Image; set => EditValue = value; }
		/// <summary>
		/// Stored only in this stub; DevExpress shows the SvgImage in the editor.
		/// </summary>
		public SvgImage SvgImage { get; set; }
	}

	public class BaseProgressBarControl : BaseEdit
	{
		internal readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
		public BaseProgressBarControl() { InnerControl = bar; Controls.Add(bar); }
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
	}

	public class ProgressBarControl : BaseProgressBarControl
	{
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
		protected override void ApplyProperties() { base.ApplyProperties(); bar.Minimum = Properties.Minimum; bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum); bar.Step = Properties.Step; UpdateInner(); }
		protected override void UpdateInner() => bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
		public int Position { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
		/// <summary>
		/// Stored only in this stub; DevExpress also shows the progress on the application's
		/// taskbar button.
		/// </summary>
		public bool ShowProgressInTaskBar { get; set; }
		public void PerformStep() => Position = Math.Min(Properties.Maximum, Position + Properties.Step);
		public void Increment(int value) => Position = Math.Min(Properties.Maximum, Position + value);
	}

	public class MarqueeProgressBarControl : BaseProgressBarControl
	{
		public MarqueeProgressBarControl() { bar.Style = ProgressBarStyle.Marquee; }
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
	}

	// EditValue is the checked values joined by SeparatorChar, as the real editor gives it.
	public class CheckedComboBoxEdit : PopupBaseEdit
	{
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
		string Sep => Properties.SeparatorChar + " ";
		protected override object ParseText(string text) => EditValue;
		protected override string FormatValue(object value)
		{
			var items = Properties.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => i.Description ?? Convert.ToString(i.Value));
			return string.Join(Sep, items);
		}
		protected override void UpdateInner()
		{
			var vals = Convert.ToString(EditValue ?? "").Split(new[] { Properties.SeparatorChar }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim()).ToList();
			foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = vals.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
			InnerControl.Text = FormatValue(EditValue);
		}
		public void CheckAll() { foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = CheckState.Checked; TakeChecked(); }
		public void SetItemChecked(int index, bool value) { Properties.Items[index].CheckState = value ? CheckState.Checked : CheckState.Unchecked; TakeChecked(); }
		void TakeChecked() => EditValue = string.Join(Sep, Properties.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
		protected override Control CreatePopupContent()
		{
			var list = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 150), Height = 150 };
			foreach (CheckedListBoxItem i in Properties.Items) list.Items.Add(i, i.CheckState == CheckState.Checked);
			list.ItemCheck += (s, e) => { ((CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue; BeginInvoke((Action)TakeChecked); };
			return list;
		}
	}
}
