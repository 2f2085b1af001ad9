// Stand-in for DevExpress XtraEditors.DXErrorProvider (validation rules on editors), written from the callers.
// Validate() checks each editor's rule and shows the rule's ErrorText beside the editor with a WinForms ErrorProvider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
	public enum ValidationMode { Default, Auto, Manual }
	public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
	public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }

	public abstract class ValidationRule
	{
		public string ErrorText { get; set; } = "";
		public ErrorType ErrorType { get; set; } = ErrorType.Default;
		public abstract bool Validate(Control control, object value);
	}

	public class ConditionValidationRule : ValidationRule
	{
		public ConditionValidationRule() { }
		public ConditionValidationRule(ConditionOperator conditionOperator, object value1) { ConditionOperator = conditionOperator; Value1 = value1; }
		public ConditionOperator ConditionOperator { get; set; }
		public object Value1 { get; set; }
		public object Value2 { get; set; }
		public override bool Validate(Control control, object value)
		{
			bool blank = value == null || value is DBNull || Convert.ToString(value).Trim().Length == 0;
			switch (ConditionOperator)
			{
				case ConditionOperator.IsBlank: return blank;
				case ConditionOperator.IsNotBlank: return !blank;
				case ConditionOperator.Equals: return Equals(Convert.ToString(value), Convert.ToString(Value1));
				case ConditionOperator.NotEquals: return !Equals(Convert.ToString(value), Convert.ToString(Value1));
				// Other operators always pass in this stub; DevExpress evaluates them too.
				default: return true;
			}
		}
	}

	public class DXValidationProvider : Component, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
		readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
		public DXValidationProvider() { }
		public DXValidationProvider(IContainer container) { container?.Add(this); }
		/// <summary>
		/// Stored only: Auto does not validate on focus loss here, as DevExpress does.
		/// </summary>
		public ValidationMode ValidationMode { get; set; }
		public void SetValidationRule(Control control, ValidationRule rule) { if (rule == null) rules.Remove(control); else rules[control] = rule; }
		public void RemoveControlError(Control control) => provider.SetError(control, "");
		public bool Validate()
		{
			bool ok = true;
			foreach (var c in rules.Keys) ok &= Validate(c);
			return ok;
		}
		public bool Validate(Control control)
		{
			if (!rules.TryGetValue(control, out var rule)) return true;
			var value = control is BaseEdit be ? be.EditValue : control.Text;
			bool ok = rule.Validate(control, value);
			// ErrorType is ignored, so every error gets the same ErrorProvider icon, unlike
			// DevExpress, which picks the icon by ErrorType.
			provider.SetError(control, ok ? "" : rule.ErrorText);
			return ok;
		}
	}
}
