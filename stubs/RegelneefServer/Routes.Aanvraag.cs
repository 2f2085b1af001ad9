// Part of the backend stand-in for Regelneef: the request (aanvraag) views the generic handler cannot build. Written
// from the callers (AanvraagRepoWeb, FormAanvraag, FormAanvraagEdit, FormPlanlijstVoorstel and the AanvraagExtModel and
// PlanlijstVoorstelModel they read): the kept requests joined with their client, status and functions, searched by
// the list criteria, the proposed temp workers joined with their request, client, worker and last step, a request
// with its languages, a request's proposed workers with their worker and last step, and the workers needed per day of
// a request (FormAanvraagDat).
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	static string AvS(JsonObject r, string p) => r == null ? "" : Store.Str(Store.Get(r, p)) ?? "";

	static List<string> AvIds(JsonObject crit, string field) => Store.Get(crit, field) is JsonArray a ? a.Select(Store.Str).ToList() : new();

	static DateTime? AvDat(JsonObject r, string p) => DateTime.TryParse(AvS(r, p), out var d) ? d.Date : null;

	// A request overlaps the period when it starts before its end and does not end before its start.
	static bool AvInPeriod(JsonObject av, JsonObject crit) =>
		AvDat(crit, "Datum1") is not DateTime d1 || (AvDat(av, "av_dataanvang") is not DateTime a || AvDat(crit, "Datum2") is not DateTime d2 || a <= d2)
			&& (AvDat(av, "av_dateind") is not DateTime e || e >= d1);

	static partial void Aanvraag(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		// aanvraag/{av_id}: the kept request with its client's name, its status and its languages (kept by
		// SaveAanvraagTaalInfoList/{av_id}).
		api.MapGet("aanvraag/{id:int}", (string id) =>
		{
			lock (store.Gate)
			{
				if (store.Find("aanvraag", id)?.DeepClone() is not JsonObject av) return Generic.Json(null);
				av["kl_naam"] = AvS(store.Find("klant", AvS(av, "av_kl_id")), "kl_naam");
				av["as_oms"] = AvS(store.Find("AanvraagStatus", AvS(av, "av_as_id")), "as_oms");
				av["TaalInfoList"] = Generic.Arr(store.Coll("AanvraagTaalInfo").Where(ta => AvS(ta, "_parent") == id));
				return Generic.Json(av);
			}
		});

		// aanvraag/GetAanvraagDatList/{av_id}/{datum1}/{datum2}: the days of the request in the period (ad_dt_id counts
		// the days since 1900-01-01).
		api.MapGet("aanvraag/GetAanvraagDatList/{id}/{d1}/{d2}", (string id, string d1, string d2) =>
		{
			int Day(string d) => (int)(DateTime.ParseExact(d, "yyyy-MM-ddTHHmmss", null).Date - new DateTime(1900, 1, 1)).TotalDays;
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("AanvraagDat").Where(ad => AvS(ad, "ad_av_id") == id
					&& int.TryParse(AvS(ad, "ad_dt_id"), out var dt) && dt >= Day(d1) && dt <= Day(d2))));
		});

		// aanvraag/SaveAanvraagDatList: each posted day replaces the kept day of its request; a day needing no one is dropped.
		api.MapPost("aanvraag/SaveAanvraagDatList", async (HttpContext ctx) =>
		{
			var days = (await Generic.Body(ctx) as JsonArray ?? new JsonArray()).OfType<JsonObject>().ToList();
			lock (store.Gate)
			{
				foreach (var ad in days)
				{
					foreach (var old in store.Coll("AanvraagDat").Where(o => AvS(o, "ad_av_id") == AvS(ad, "ad_av_id") && AvS(o, "ad_dt_id") == AvS(ad, "ad_dt_id")).ToList())
						store.Delete("AanvraagDat", AvS(old, "ad_id"));
					if (AvS(ad, "ad_nodig") != "0") store.Insert("AanvraagDat", (JsonObject)ad.DeepClone());
				}
				return Generic.Json(true);
			}
		});

		// aanvraag/InsertAanvraagUzkStap: a step of a proposal is kept with the moment it was taken (us_datum).
		api.MapPost("aanvraag/InsertAanvraagUzkStap", async (HttpContext ctx) =>
		{
			var step = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			step["us_datum"] = DateTime.Now.ToString("s");
			lock (store.Gate) return Generic.Json(store.Insert("AanvraagUzkStap", step));
		});

		// aanvraag/GetAanvraagUzkList/{av_id}: the proposed workers of a request (tab Voorstel of FormAanvraagEdit) with the
		// worker's name, branch, lender and connect status, and the step, status, remark and date of the proposal's last step.
		api.MapGet("aanvraag/GetAanvraagUzkList/{id}", (string id) =>
		{
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("AanvraagUzk").Where(au => AvS(au, "au_av_id") == id).Select(au =>
				{
					var row = (JsonObject)au.DeepClone();
					var uk = store.Find("uzk", AvS(au, "au_uk_id"));
					var us = store.Coll("AanvraagUzkStap").Where(s => AvS(s, "us_au_id") == AvS(au, "au_id"))
						.OrderBy(s => AvS(s, "us_datum")).ThenBy(s => int.TryParse(AvS(s, "us_id"), out var i) ? i : 0).LastOrDefault();
					var vs = store.Find("VoorstelStatus", AvS(us, "us_vs_id"));
					if (uk != null) row["uzknaam"] = UzkNaamAvt(uk);
					row["au_us_id"] = us?["us_id"]?.DeepClone();
					row["us_datum"] = us?["us_datum"]?.DeepClone();
					row["us_opm"] = AvS(us, "us_opm");
					row["vs_oms"] = AvS(vs, "vs_oms");
					row["vs_forecolor"] = vs?["vs_forecolor"]?.DeepClone() ?? 0;
					row["fi_naam"] = AvS(store.Find("filiaal", AvS(uk, "uk_fi_id")), "fi_naam");
					row["ui_naam"] = AvS(store.Find("uitleen", AvS(uk, "uk_ui_id")), "ui_naam");
					row["connectstatus"] = uk?["connectstatus"]?.DeepClone() ?? 0;
					return row;
				})));
		});

		// aanvraag/GetPlanlijstVoorstel/{orderBy}: a row per step of the proposed temp workers (only the last step of each
		// proposal with LaatsteStatus), with its request, client and worker; steps in the period Datum1..Datum2, inactive
		// requests and proposal statuses only when asked for.
		api.MapPost("aanvraag/GetPlanlijstVoorstel/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var fil = AvIds(crit, "FiliaalIds");
			lock (store.Gate)
			{
				var rows = new List<JsonObject>();
				foreach (var au in store.Coll("AanvraagUzk"))
				{
					var av = store.Find("aanvraag", AvS(au, "au_av_id"));
					var kl = store.Find("klant", AvS(av, "av_kl_id"));
					var uk = store.Find("uzk", AvS(au, "au_uk_id"));
					var avSt = store.Find("AanvraagStatus", AvS(av, "av_as_id"));
					var steps = store.Coll("AanvraagUzkStap").Where(us => AvS(us, "us_au_id") == AvS(au, "au_id")).OrderBy(us => AvS(us, "us_datum")).ToList();
					if (AvS(crit, "LaatsteStatus") == "true") steps = steps.TakeLast(1).ToList();
					if (av == null || AvS(crit, "InclInactiefAanvraag") != "true" && AvS(avSt, "as_actief") == "false"
						|| fil.Count > 0 && AvS(kl, "kl_fi_id") != "" && !fil.Contains(AvS(kl, "kl_fi_id"))) continue;
					foreach (var us in steps)
					{
						var vs = store.Find("VoorstelStatus", AvS(us, "us_vs_id"));
						var d = AvDat(us, "us_datum");
						if (AvS(crit, "InclInactiefVoorstel") != "true" && AvS(vs, "vs_actief") == "false"
							|| AvDat(crit, "Datum1") is DateTime d1 && d < d1 || AvDat(crit, "Datum2") is DateTime d2 && d > d2) continue;
						rows.Add(new JsonObject
						{
							["au_id"] = au["au_id"]?.DeepClone(), ["au_uk_id"] = au["au_uk_id"]?.DeepClone() ?? 0, ["us_id"] = us["us_id"]?.DeepClone(),
							["us_datum"] = us["us_datum"]?.DeepClone() ?? "0001-01-01", ["us_opm"] = AvS(us, "us_opm"), ["us_naam"] = AvS(us, "us_naam"),
							["vs_oms"] = AvS(vs, "vs_oms"), ["vs_forecolor"] = vs?["vs_forecolor"]?.DeepClone() ?? 0,
							["av_id"] = av["av_id"]?.DeepClone(), ["av_dat"] = av["av_dat"]?.DeepClone() ?? "0001-01-01",
							["av_dataanvang"] = av["av_dataanvang"]?.DeepClone() ?? "0001-01-01", ["av_dateind"] = av["av_dateind"]?.DeepClone(),
							["av_oms"] = AvS(av, "av_oms"), ["av_ordernr"] = AvS(av, "av_ordernr"), ["av_locatie"] = AvS(av, "av_locatie"),
							["av_werktijden"] = AvS(av, "av_werktijden"), ["av_opm"] = AvS(av, "av_opm"), ["av_contactpersoon"] = AvS(av, "av_contactpersoon"),
							["as_oms"] = AvS(avSt, "as_oms"), ["as_forecolor"] = avSt?["as_forecolor"]?.DeepClone() ?? 0,
							["kl_id"] = kl?["kl_id"]?.DeepClone() ?? 0, ["kl_naam"] = AvS(kl, "kl_naam"), ["uk_persnr"] = AvS(uk, "uk_persnr"), ["uk_sofinr"] = AvS(uk, "uk_sofinr"), ["naamvol"] = NaamVol(uk),
							["fi_naamklant"] = AvS(store.Find("filiaal", AvS(kl, "kl_fi_id")), "fi_naam"), ["fi_naamuzk"] = AvS(store.Find("filiaal", AvS(uk, "uk_fi_id")), "fi_naam"),
						});
					}
				}
				return Generic.Json(Generic.Arr(rows));
			}
		});

		// aanvraag/GetExtList/{orderBy}: a row per request that matches the criteria of FormAanvraag.
		api.MapPost("aanvraag/GetExtList/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
			{
				var rows = new List<JsonObject>();
				foreach (var av in store.Coll("aanvraag"))
				{
					var kl = store.Find("klant", AvS(av, "av_kl_id"));
					var st = store.Find("AanvraagStatus", AvS(av, "av_as_id"));
					var functies = store.Coll("AanvraagFunctie").Where(af => AvS(af, "af_av_id") == AvS(av, "av_id")).ToList();
					bool Has(string field, string value) => AvS(crit, field).Trim() is var v && (v == "" || value.Contains(v, StringComparison.OrdinalIgnoreCase));
					var ids = new { kl = AvIds(crit, "KlantIds"), fi = AvIds(crit, "FiliaalIds"), fu = AvIds(crit, "FunctieIds"), st = AvIds(crit, "StatusIds") };
					if (!Has("KlantNaam", AvS(kl, "kl_naam")) || !Has("AanvraagOms", AvS(av, "av_oms")) || !Has("Ordernr", AvS(av, "av_ordernr"))
						|| ids.kl.Count > 0 && !ids.kl.Contains(AvS(av, "av_kl_id")) || ids.st.Count > 0 && !ids.st.Contains(AvS(av, "av_as_id"))
						|| ids.fi.Count > 0 && AvS(kl, "kl_fi_id") != "" && !ids.fi.Contains(AvS(kl, "kl_fi_id"))
						|| ids.fu.Count > 0 && !functies.Any(af => ids.fu.Contains(AvS(af, "af_fu_id"))) || !AvInPeriod(av, crit)) continue;
					rows.Add(new JsonObject
					{
						["av_id"] = av["av_id"]?.DeepClone(), ["av_kl_id"] = av["av_kl_id"]?.DeepClone(), ["av_oms"] = AvS(av, "av_oms"),
						["av_ordernr"] = AvS(av, "av_ordernr"), ["av_contactpersoon"] = AvS(av, "av_contactpersoon"),
						["aanvraag_datum"] = av["av_dat"]?.DeepClone() ?? "0001-01-01", ["aanvraag_datumaanvang"] = av["av_dataanvang"]?.DeepClone() ?? "0001-01-01",
						["aanvraag_datumeinde"] = av["av_dateind"]?.DeepClone(), ["aanvraag_status"] = AvS(st, "as_oms"), ["as_forecolor"] = st?["as_forecolor"]?.DeepClone() ?? 0,
						["aanvraag_locatie"] = AvS(av, "av_locatie"), ["aanvraag_werktijden"] = AvS(av, "av_werktijden"), ["aanvraag_ingevoerddoor"] = AvS(av, "us_naam"),
						["aanvraag_functies"] = string.Join(", ", functies.Select(af => AvS(af, "fu_oms"))),
						["klant_naam"] = AvS(kl, "kl_naam"), ["klant_plaats"] = AvS(kl, "kl_plaats"), ["klant_telefoon"] = AvS(kl, "kl_tel"),
						["av_aanvraaguzkcount"] = store.Coll("AanvraagUzk").Count(au => AvS(au, "au_av_id") == AvS(av, "av_id")),
					});
				}
				return Generic.Json(Generic.Arr(rows));
			}
		});
	}
}
