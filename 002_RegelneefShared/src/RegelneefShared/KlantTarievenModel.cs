/*
 * Bundles three row lists and turns them into an UitleenTarievenModel by copying each row into a
 * new object with renamed fields.
 */
using System.Linq;
using System.Collections.Generic;

namespace RegelneefShared
{
	public class KlantTarievenModel
	{
		public List<KlantTarModel> KlantTarList { get; set; }
		public List<KlantPercGroepModel> KlantPercGroepList { get; set; }
		public List<KlantTarPercModel> KlantTarPercList { get; set; }

		/// <summary>
		/// A null source list becomes an empty one, so the result never holds null lists. kt_oms
		/// null becomes string.Empty, but pg_oms is copied as is. Example: a null KlantTarList plus
		/// one group with pg_kl_id 7 gives an empty UitleenTariefList and one row with pg_ui_id 7.
		/// </summary>
		public UitleenTarievenModel ToUitleenTarieven()
		{
			return new UitleenTarievenModel
			{
				UitleenTariefList = (
					(KlantTarList ?? new List<KlantTarModel>())
						.Select(k => new UitleenTariefModel
						{
							ut_id = k.kt_id,
							ut_tariefoms = k.kt_oms ?? string.Empty,
							ut_tarief = k.kt_tarief,
							ut_ui_id = k.kt_kl_id,
							ut_slapend = k.kt_slapend,
						}))
					.ToList(),
				UitleenPercGroepList = (
					(KlantPercGroepList ?? new List<KlantPercGroepModel>())
						.Select(p => new UitleenPercGroepModel
						{
							pg_id = p.pg_id,
							pg_oms = p.pg_oms,
							pg_order = p.pg_order,
							pg_ui_id = p.pg_kl_id,
							pg_ut_id = p.pg_ut_id,
						}))
					.ToList(),
				UitleenTariefPercList = (
					(KlantTarPercList ?? new List<KlantTarPercModel>())
						.Select(t => new UitleenTariefPercModel
						{
							pe_id = t.pe_id,
							pe_perc = t.pe_perc,
							pe_pg_id = t.pe_pg_id,
							pe_ut_id = t.pe_kt_id,
						}))
					.ToList(),
			};
		}
	}
}
