// Stand-in for DevExpress Data (sorting, summaries, unbound columns), written from the callers.
using System;

namespace DevExpress.Data
{
	public enum ColumnSortOrder { None, Ascending, Descending }
	public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
	public enum CustomSummaryProcess { Start, Calculate, Finalize }

	public class CustomSummaryEventArgs : EventArgs
	{
		public CustomSummaryProcess SummaryProcess { get; set; }
		public object FieldValue { get; set; }
		public object TotalValue { get; set; }
		public bool TotalValueReady { get; set; }
		public int RowHandle { get; set; }
		public object Item { get; set; }
		public bool IsTotalSummary { get; set; }
		/// <summary>
		/// GetValue always gives null in this stub, whereas DevExpress returns the named field's
		/// value for the row being summarized.
		/// </summary>
		public object GetValue(string fieldName) => null;
	}
	public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

	public class SelectionChangedEventArgs : EventArgs
	{
		public SelectionChangedEventArgs() { }
		public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow) { Action = action; }
		public System.ComponentModel.CollectionChangeAction Action { get; }
	}
	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

	public class RowDeletedEventArgs : EventArgs
	{
		public RowDeletedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
		public int RowHandle { get; }
		public object Row { get; }
	}
}
