// Stand-in for DevExpress Data.Filtering (filter criteria), written from the callers.
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
	public class CriteriaOperator
	{
		protected CriteriaOperator(string text) { Text = text ?? ""; }
		internal string Text { get; }
		public static CriteriaOperator Parse(string criteria, params object[] parameters) => string.IsNullOrWhiteSpace(criteria) ? null : new CriteriaOperator(criteria);
		public static string ToString(CriteriaOperator criteria) => criteria?.Text ?? "";
		public override string ToString() => Text;
	}

	// Turns a criteria string into a DataView RowFilter; the function forms the grid writes become LIKE tests.
	public static class CriteriaToWhereClauseHelper
	{
		public static string GetDataSetWhere(CriteriaOperator criteria)
		{
			var s = criteria?.Text ?? "";
			s = Regex.Replace(s, @"Contains\(\s*(\[[^\]]+\])\s*,\s*'([^']*)'\s*\)", "$1 LIKE '%$2%'", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"StartsWith\(\s*(\[[^\]]+\])\s*,\s*'([^']*)'\s*\)", "$1 LIKE '$2%'", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"EndsWith\(\s*(\[[^\]]+\])\s*,\s*'([^']*)'\s*\)", "$1 LIKE '%$2'", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"IsNullOrEmpty\(\s*(\[[^\]]+\])\s*\)", "($1 IS NULL OR $1 = '')", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"#(\d{4}-\d{2}-\d{2}[^#]*)#", "#$1#");
			return s;
		}
	}
}
