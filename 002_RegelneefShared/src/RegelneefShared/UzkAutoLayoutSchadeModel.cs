/*
 * One schade row; its non-nullable schade_datum stays DateTime.MinValue when never set.
 */
using System;

namespace RegelneefShared
{
	public class UzkAutoLayoutSchadeModel
	{
		public int parent_id { get; set; }
		public DateTime schade_datum { get; set; }
		public string schade_aan { get; set; }
		public string schade_omschrijving { get; set; }
	}
}
