// Part of the backend stand-in for Regelneef: the temp worker (uzk) views the generic handler cannot build.
// Written from the callers (UzkRepoWeb, FormUzk, FormCV, FormUzkEdit and the CV/summary models they read): the kept
// workers searched by the list criteria, and the CV joined from a worker and its education, experience and
// certificates.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	static string UzkS(JsonObject r, string p) => Store.Str(Store.Get(r, p)) ?? "";

	// Last name first: "naam, voornaam tussen", as the pickers show a worker (naam_avt).
	static string UzkNaamAvt(JsonObject uk) =>
		(UzkS(uk, "uk_naam") + ", " + string.Join(" ", new[] { UzkS(uk, "uk_voornaam"), UzkS(uk, "uk_tussen") }.Where(s => s != ""))).Trim(',', ' ');

	static bool UzkHas(JsonObject r, string prop, JsonObject crit, string field) =>
		UzkS(crit, field).Trim() is var v && (v == "" || UzkS(r, prop).Contains(v, StringComparison.OrdinalIgnoreCase));

	static partial void Uzk(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		// The remarks tab reads the worker's kept remarks under its summary name.
		Generic.Aliases["uzk/UzkOpmerkSummaryModel"] = "UzkOpmerk";

		// uzk/GetList/{orderBy}: the kept workers that match the search fields of UzkRepoGetListCriteria, with the
		// name as the pickers read it; MergeIds are added to the result.
		api.MapPost("uzk/GetList/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			bool Yes(string f) => UzkS(crit, f) == "true";
			var fil = crit["FiliaalIds"] is JsonArray a ? a.Select(Store.Str).ToHashSet() : new HashSet<string>();
			var merge = crit["MergeIds"] is JsonArray m ? m.Select(Store.Str).ToHashSet() : new HashSet<string>();
			lock (store.Gate)
			{
				var rows = store.Coll("uzk").Where(uk =>
					merge.Contains(UzkS(uk, "uk_id")) ||
					!Yes("SelectNone")
					&& (fil.Count == 0 || UzkS(uk, "uk_fi_id") == "" || fil.Contains(UzkS(uk, "uk_fi_id")))
					&& (UzkHas(uk, "uk_naam", crit, "Naam") || UzkHas(uk, "uk_voornaam", crit, "Naam"))
					&& UzkHas(uk, "uk_voornaam", crit, "RoepNaam") && UzkHas(uk, "uk_persnr", crit, "PersoneelsNummer")
					&& UzkHas(uk, "uk_sofinr", crit, "BsnNummer") && UzkHas(uk, "uk_telefoon1", crit, "Telefoon")
					&& UzkHas(uk, "uk_email", crit, "Email") && UzkHas(uk, "uk_plaats", crit, "Woonplaats")
					&& UzkHas(uk, "uk_postcode", crit, "Postcode") && UzkHas(uk, "uk_reknr", crit, "BankRekeningNummer")
					&& !(Yes("NegeerSlapenden") && UzkS(uk, "uk_slapend") == "true") && !(Yes("NegeerGeblokkeerden") && UzkS(uk, "uk_blok") == "true")
					&& (!Yes("Slapend") || UzkS(uk, "uk_slapend") == "true") && (!Yes("Geblokkeerd") || UzkS(uk, "uk_blok") == "true"))
					.Select(uk =>
					{
						var row = (JsonObject)uk.DeepClone();
						row["naam_avt"] = UzkNaamAvt(uk);
						row["fi_naam"] = store.Find("filiaal", UzkS(uk, "uk_fi_id")) is JsonObject fi ? UzkS(fi, "fi_naam") : "";
						return row;
					});
				return Generic.Json(Generic.Arr(rows));
			}
		});

		// filiaal/GetUzkFiliaal/{uk_id}: the branch of the kept worker, 0 without one (the own branch), -1 for no worker.
		api.MapGet("filiaal/GetUzkFiliaal/{id}", (string id) =>
		{
			lock (store.Gate)
				return Generic.Json(store.Find("uzk", id) is not JsonObject uk ? -1 : int.TryParse(UzkS(uk, "uk_fi_id"), out var fi) ? fi : 0);
		});

		// uzk/GetCV/{uk_id}/{us_id}: the worker's CV: its personal data, education, experience and certificates, with the
		// branch of the worker and the user who makes it.
		api.MapGet("uzk/GetCV/{uk}/{us}", (string uk, string us) =>
		{
			lock (store.Gate)
			{
				var w = store.Find("uzk", uk) ?? new JsonObject();
				var fi = store.Find("filiaal", UzkS(w, "uk_fi_id")) ?? new JsonObject();
				var user = store.Find("user", us) ?? new JsonObject();
				var ufi = store.Find("filiaal", UzkS(user, "us_fi_id")) ?? new JsonObject();
				var cv = new JsonObject
				{
					["uzk_uk_id"] = int.TryParse(uk, out var id) ? id : 0, ["uzk_roepnaam"] = UzkS(w, "uk_voornaam"),
					["uzk_achternaam_voor_tussen"] = UzkNaamAvt(w), ["uzk_adres"] = (UzkS(w, "uk_adres") + " " + UzkS(w, "uk_huisnr")).Trim(),
					["uzk_postcode"] = UzkS(w, "uk_postcode"), ["uzk_plaats"] = UzkS(w, "uk_plaats"), ["uzk_sofinr"] = UzkS(w, "uk_sofinr"),
					["uzk_geboortedatum"] = Store.Get(w, "uk_geboorte")?.DeepClone(), ["uzk_geboorteplaats"] = UzkS(w, "uk_geboorteplaats"),
					["uzk_paspoortnr"] = UzkS(w, "uk_paspoort"), ["uzk_paspoortgeldig"] = Store.Get(w, "uk_paspoortgeldig")?.DeepClone(),
					["uzk_telefoon1"] = UzkS(w, "uk_telefoon1"), ["uzk_telefoon2"] = UzkS(w, "uk_telefoon2"), ["uzk_telefoon3"] = UzkS(w, "uk_telefoon3"),
					["uzk_email"] = UzkS(w, "uk_email"), ["uzk_eigenschappen"] = UzkS(w, "uk_eigenschappen"), ["uzk_nationaliteit"] = UzkS(w, "na_oms"),
					["uzk_land"] = UzkS(w, "la_naamadr"), ["uzk_filiaal"] = UzkS(fi, "fi_naam"),
					["uzkfiliaal_adres"] = UzkS(fi, "fi_adres"), ["uzkfiliaal_postcode"] = UzkS(fi, "fi_postcode"), ["uzkfiliaal_plaats"] = UzkS(fi, "fi_plaats"),
					["uzkfiliaal_telefoon"] = UzkS(fi, "fi_tel"), ["uzkfiliaal_fax"] = UzkS(fi, "fi_fax"), ["uzkfiliaal_kvk"] = UzkS(fi, "fi_kvk"), ["uzkfiliaal_email"] = UzkS(fi, "fi_email"),
					["gebruikerfiliaal_naam"] = UzkS(ufi, "fi_naam"), ["gebruikerfiliaal_adres"] = UzkS(ufi, "fi_adres"),
					["gebruikerfiliaal_postcode"] = UzkS(ufi, "fi_postcode"), ["gebruikerfiliaal_plaats"] = UzkS(ufi, "fi_plaats"),
					["gebruikerfiliaal_telefoon"] = UzkS(ufi, "fi_tel"), ["gebruikerfiliaal_email"] = UzkS(ufi, "fi_email"),
					["gebruiker_naam"] = UzkS(user, "us_naam"), ["gebruiker_functie"] = UzkS(user, "us_functie"),
				};
				IEnumerable<JsonObject> Of(string coll, string fk) => store.Coll(coll).Where(r => UzkS(r, fk) == uk);
				cv["OpleidList"] = new JsonArray(Of("UzkOpleid", "uo_uk_id").Select(o => (JsonNode)new JsonObject
				{
					["opleid_id"] = o["uo_id"]?.DeepClone(), ["opleid_uk_id"] = o["uo_uk_id"]?.DeepClone(), ["opleid_instituut"] = UzkS(o, "uo_instituut"),
					["opleid_periode"] = UzkS(o, "uo_periode"), ["opleid_order"] = o["uo_order"]?.DeepClone(), ["opleid_naam"] = UzkS(o, "op_naam"),
					["opleid_voltooid"] = UzkS(o, "uo_voltooid") == "true" ? "Ja" : "Nee",
				}).ToArray());
				cv["ErvaringList"] = new JsonArray(Of("UzkErvaring", "ue_uk_id").Select(e => (JsonNode)new JsonObject
				{
					["ervaring_id"] = e["ue_id"]?.DeepClone(), ["ervaring_uk_id"] = e["ue_uk_id"]?.DeepClone(), ["ervaring_bedrijf"] = UzkS(e, "ue_bedrijf"),
					["ervaring_plaats"] = UzkS(e, "ue_plaats"), ["ervaring_periode"] = UzkS(e, "ue_periode"), ["ervaring_order"] = e["ue_order"]?.DeepClone(),
					["ervaring_functie"] = UzkS(e, "ue_altfunctie") != "" ? UzkS(e, "ue_altfunctie") : UzkS(e, "fu_oms"),
					["ervaring_werkzaamheden"] = UzkS(e, "ue_werk"), ["ervaring_redenvertrek"] = UzkS(e, "ue_redenvertrek"),
					["ervaring_referentie"] = UzkS(e, "ue_referentie"),
				}).ToArray());
				cv["CertiList"] = new JsonArray(Of("UzkCerti", "uc_uk_id").Select(c => (JsonNode)new JsonObject
				{
					["certi_id"] = c["uc_id"]?.DeepClone(), ["certi_uk_id"] = c["uc_uk_id"]?.DeepClone(), ["certi_naam"] = UzkS(c, "cr_oms"),
					["certi_nr"] = UzkS(c, "uc_nr"),
				}).ToArray());
				cv["CertiActualList"] = new JsonArray();
				return Generic.Json(cv);
			}
		});
	}
}
