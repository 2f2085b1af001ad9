/*
 * Plain data holder with nested address and activity models and no logic. Dates are nullable and
 * null when unknown. BezoekAdres, CorrespondentieAdres and both lists stay null until assigned.
 * Handelsnamen as a single string sits beside HandelsnamenList, and nothing keeps the two in step.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared
{
	public class KvkModel
	{
		public DateTime? RetrieveDate { get; set; }

		public string KvkNummer { get; set; }
		public string Naam { get; set; }
		public string StatutaireNaam { get; set; }
		public string Handelsnamen { get; set; }
		public int Personen { get; set; }

		public DateTime? FormeleRegistratieDatum { get; set; }
		public DateTime? MaterieleRegistratieDatum { get; set; }
		public DateTime? MaterieleEindDatum { get; set; }

		public string VestigingsNummer { get; set; }

		public KvkAdresModel BezoekAdres { get; set; }
		public KvkAdresModel CorrespondentieAdres { get; set; }

		public List<KvkActiviteitModel> ActiviteitenList { get; set; }
		public List<string> HandelsnamenList { get; set; }
	}

	public class KvkAdresModel
	{
		public string Straat { get; set; }
		/// <summary>
		/// Huisnummer is a string, so values containing letters fit without conversion.
		/// </summary>
		public string Huisnummer { get; set; }
		public string Toevoeging { get; set; }
		public string Postcode { get; set; }
		public string Plaats { get; set; }
	}

	public class KvkActiviteitModel
	{
		public string Omschrijving { get; set; }
		public string Code { get; set; }
	}
}
