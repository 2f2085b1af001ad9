/*
 * Plain data holder of three auto-properties with no change notification.
 */
using System.ComponentModel.DataAnnotations;
using System;

namespace RegelneefShared
{
	public class UzkBesModel
	{
		public int ub_id { get; set; }
		public int ub_uk_id { get; set; }
		public DateTime ub_dat { get; set; }
	}
}
