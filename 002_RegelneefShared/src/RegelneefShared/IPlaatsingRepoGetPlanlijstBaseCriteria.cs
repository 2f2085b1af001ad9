/*
 * Holds shared filter fields for a planlijst query: a Datum1 to Datum2 range, filiaal, klant and
 * Uzk filters given by name or id list, a PlaatsingIds list and three bool flags.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared
{
	public interface IPlaatsingRepoGetPlanlijstBaseCriteria
	{
		#region Properties
		DateTime Datum1 { get; set; }
		DateTime Datum2 { get; set; }
		IList<int> FiliaalIds { get; set; }
		bool FiliaalKlant { get; set; }
		bool FiliaalKlantPlusEigen { get; set; }
		string KlantNaam { get; set; }
		string UzkNaam { get; set; }
		bool ActiefVolgensDagPlanning { get; set; }
		IList<int> PlaatsingIds { get; set; }
		IList<int> UzkIds { get; set; }
		IList<int> KlantIds { get; set; }

		#endregion

	}
}
