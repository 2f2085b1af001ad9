// Stand-in for DevExpress XtraEditors.Mask and Data.Mask (edit masks), written from the callers.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, TimeSpanAdvancingCaret, DateOnly, TimeOnly }
	public enum AutoCompleteType { Default, None, Strong, Optimistic }

	public class MaskProperties
	{
		public string EditMask { get; set; } = "";
		public MaskType MaskType { get; set; }
		public bool UseMaskAsDisplayFormat { get; set; }
		public bool ShowPlaceHolders { get; set; } = true;
		public bool SaveLiteral { get; set; } = true;
		public char PlaceHolder { get; set; } = '_';
		public bool IgnoreMaskBlank { get; set; } = true;
		public bool BeepOnError { get; set; }
		public AutoCompleteType AutoComplete { get; set; }
		public System.Globalization.CultureInfo Culture { get; set; }
	}

	public class MaskSettings
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public void Set(string name, object value) => values[name] = value;
		public object Get(string name) => values.TryGetValue(name, out var v) ? v : null;
		public Type MaskManagerType { get => Get("MaskManagerType") as Type; set => Set("MaskManagerType", value); }
	}
}

namespace DevExpress.Data.Mask
{
	/// <summary>
	/// Empty here, while the library's mask managers carry the actual mask editing logic.
	/// </summary>
	public abstract class MaskManager { }
	public class DateTimeMaskManager : MaskManager { }
	public class NumericMaskManager : MaskManager { }
	public class RegExpMaskManager : MaskManager { }
}
