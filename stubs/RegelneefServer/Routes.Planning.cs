// Part of the backend stand-in for Regelneef: the placement planning views the generic handler cannot build.
// Written from the callers (UzkPlaatsingRepoWeb, UzkAbsentRepoWeb and the screens FormPlanlijst, CtrlPlanlijst_dag,
// CtrlWeekPlanlijst, FormPlanlijstAbsent, FormUzkPlaatsingMultiEdit, FormUzkPlaatsingLooncompMultiEdit, FormPlanbordUzk): the
// kept placements (also per day, and per weekday of a week) and absences of a period, joined with their worker and client as
// the planning lists read them, the three-week board per request and client, a placement's wage components joined with their component
// and period, and the day planning (FormDagPlanning, CtrlDagPlanning): the planned days kept per placement and day
// (PlaatsingDat, pd_dt_id = days since 1900-01-01).
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	// The date part (yyyy-MM-dd) of a kept or posted date; "" when there is none.
	static string Day(JsonNode n) => Store.Str(n) is string s && s.Length >= 10 && !s.StartsWith("0001") ? s[..10] : "";

	// A period [start, eind] (an empty end runs on) that touches [d1, d2].
	static bool InPeriod(JsonObject r, string start, string eind, JsonNode d1, JsonNode d2) =>
		string.CompareOrdinal(Day(Store.Get(r, start)), Day(d2) == "" ? "9999" : Day(d2)) <= 0
		&& (Day(Store.Get(r, eind)) == "" || string.CompareOrdinal(Day(Store.Get(r, eind)), Day(d1)) >= 0);

	// The days of a placement within [d1, d2] (an empty end runs to d2).
	static IEnumerable<DateTime> PlDagen(JsonObject r, JsonNode d1, JsonNode d2)
	{
		var van = new[] { Day(Store.Get(r, "pl_start")), Day(d1) }.Max(StringComparer.Ordinal);
		var tot = new[] { Day(Store.Get(r, "pl_eind")), Day(d2) }.Where(s => s != "").DefaultIfEmpty(van).Min(StringComparer.Ordinal);
		for (var d = DateTime.Parse(van); d <= DateTime.Parse(tot); d = d.AddDays(1)) yield return d;
	}

	static HashSet<string> Ids(JsonNode crit, string name) =>
		crit?[name] is JsonArray a && a.Count > 0 ? a.Select(Store.Str).ToHashSet() : null;

	// The branch criterion of a list (FiliaalIds, or the list named; none picked: every branch): the record's branch is
	// picked, or it has none (a record without a branch is everyone's, as in the worker and client searches).
	internal static bool InFiliaal(JsonNode crit, string fi, string name = "FiliaalIds") =>
		Ids(crit, name) is not HashSet<string> fil || fi is null or "" or "0" || fil.Contains(fi);

	// The branch of a placement (or timesheet) row as the planning lists take it: its client's (FiliaalKlant), or also its
	// worker's (FiliaalKlantPlusEigen), else its worker's.
	static bool PlInFiliaal(JsonNode crit, JsonObject r) => Store.Str(crit?["FiliaalKlant"]) == "true"
		? InFiliaal(crit, UzkS(r, "kl_fi_id")) || Store.Str(crit?["FiliaalKlantPlusEigen"]) == "true" && InFiliaal(crit, UzkS(r, "uk_fi_id"))
		: InFiliaal(crit, UzkS(r, "uk_fi_id"));

	// A record with the fields of its worker (uk_*, uzknaam) and client (kl_*) that it does not fill itself.
	static JsonObject WithUzkKlant(Store store, JsonObject r, string ukProp, string klProp)
	{
		var row = (JsonObject)r.DeepClone();
		var uk = store.Find("uzk", UzkS(r, ukProp));
		var kl = klProp == null ? null : store.Find("klant", UzkS(r, klProp));
		foreach (var rec in new[] { uk, kl }.Where(x => x != null))
			foreach (var p in rec.Where(p => UzkS(row, p.Key) == "")) row[p.Key] = p.Value?.DeepClone();
		if (uk != null) row["uzknaam"] = UzkNaamAvt(uk);
		return row;
	}

	static partial void Planning(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		// The placements that touch [Datum1, Datum2], narrowed by the ids, names and branches of the criteria.
		List<JsonObject> Plaatsingen(JsonNode crit) => store.Coll("uzkplaatsing")
			.Where(r => InPeriod(r, "pl_start", "pl_eind", crit?["Datum1"], crit?["Datum2"]))
			.Where(r => Ids(crit, "PlaatsingIds")?.Contains(UzkS(r, "pl_id")) ?? true)
			.Where(r => Ids(crit, "UzkIds")?.Contains(UzkS(r, "pl_uk_id")) ?? true)
			.Where(r => Ids(crit, "KlantIds")?.Contains(UzkS(r, "pl_kl_id")) ?? true)
			.Select(r => WithUzkKlant(store, r, "pl_uk_id", "pl_kl_id"))
			.Where(r => UzkHas(r, "kl_naam", crit as JsonObject ?? new JsonObject(), "KlantNaam") && UzkHas(r, "uzknaam", crit as JsonObject ?? new JsonObject(), "UzkNaam"))
			.Where(r => PlInFiliaal(crit, r))
			.ToList();
		// A day the day planning plans the placement on (PlaatsingDat, pd_code 1).
		bool Gepland(JsonObject r, DateTime d) => store.Coll("PlaatsingDat").Any(pd => UzkS(pd, "pd_pl_id") == UzkS(r, "pl_id")
			&& UzkS(pd, "pd_dt_id") == (d - new DateTime(1900, 1, 1)).Days.ToString() && UzkS(pd, "pd_code") == "1");

		api.MapPost("uzkplaatsing/GetPlanlijst/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			// A named week (PlaatsingWeekStart) gives each placement the id of its kept timesheet of that week (pw_id, else null).
			var week = Day(crit?["PlaatsingWeekStart"]);
			// RecordsPerDag: a row per day of the placement in the period, with its date (dt_datum) and planned code (pd_code).
			bool perDag = Store.Str(crit?["RecordsPerDag"]) == "true";
			// ActiefVolgensDagPlanning: a placement counts only on the days its day planning plans it.
			bool dagPlan = Store.Str(crit?["ActiefVolgensDagPlanning"]) == "true";
			lock (store.Gate) return Generic.Json(Generic.Arr(Plaatsingen(crit).Where(r => !dagPlan || PlDagen(r, crit?["Datum1"], crit?["Datum2"]).Any(d => Gepland(r, d))).Select(r => { if (week != "") r["pw_id"] = store.Coll("werkbrief").Where(w => UzkS(w, "pl_id") == UzkS(r, "pl_id") && Day(w["pw_start"]) == week).Select(w => w["pw_id"]?.DeepClone()).FirstOrDefault(); return r; })
				.SelectMany(r => !perDag ? new[] { r } : PlDagen(r, crit?["Datum1"], crit?["Datum2"]).Where(d => !dagPlan || Gepland(r, d)).Select(d =>
				{
					var row = (JsonObject)r.DeepClone();
					row["dt_datum"] = d.ToString("s");
					row["pd_code"] = store.Coll("PlaatsingDat").FirstOrDefault(pd => UzkS(pd, "pd_pl_id") == UzkS(r, "pl_id") && UzkS(pd, "pd_dt_id") == (d - new DateTime(1900, 1, 1)).Days.ToString())?["pd_code"]?.DeepClone() ?? 0;
					return row;
				}))
				.OrderBy(r => UzkS(r, "uzknaam"))));
		});

		// One placement and a list of placements, with the names of the worker and the client the editor shows.
		api.MapGet("uzkplaatsing/{id:int}", (int id) =>
		{
			lock (store.Gate)
				return Generic.Json(store.Find("uzkplaatsing", id.ToString()) is JsonObject r ? WithUzkKlant(store, r, "pl_uk_id", "pl_kl_id") : null);
		});
		api.MapPost("uzkplaatsing/GetList", async (HttpContext ctx) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray)?.Select(Store.Str).ToHashSet();
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("uzkplaatsing").Where(r => ids == null || ids.Contains(UzkS(r, "pl_id")))
					.Select(r => WithUzkKlant(store, r, "pl_uk_id", "pl_kl_id"))));
		});

		// The wage components of a placement with the code, description and period of their component (lc_*, lp_*).
		IEnumerable<JsonObject> LoonComps(int pl) => store.Coll("PlaatsingLoonComp").Where(r => UzkS(r, "pc_pl_id") == pl.ToString()).Select(r =>
		{
			var row = (JsonObject)r.DeepClone();
			foreach (var rec in new[] { store.Find("looncomp", UzkS(r, "pc_lc_id")), store.Find("LoonCompPer", UzkS(r, "pc_lp_id")) }.Where(x => x != null))
				foreach (var p in rec) row[p.Key] = p.Value?.DeepClone();
			return row;
		});
		api.MapGet("uzkplaatsing/GetPlaatsingLoonCompList/{pl:int}", (int pl) => { lock (store.Gate) return Generic.Json(Generic.Arr(LoonComps(pl))); });
		api.MapGet("uzkplaatsing/GetPlaatsingLoonCompItem/{pl:int}/{lc:int}", (int pl, int lc) =>
		{
			lock (store.Gate) return Generic.Json(LoonComps(pl).FirstOrDefault(r => UzkS(r, "pc_lc_id") == lc.ToString()));
		});

		// The week from {date} of each asked placement: per weekday 1 when planned, with its times and hours.
		string[] dagen = { "ma", "di", "wo", "do", "vr", "za", "zo" };
		api.MapPost("uzkplaatsing/GetDagPlanningList/{date}", async (HttpContext ctx, string date) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray)?.Select(Store.Str).ToList() ?? new List<string>();
			int week = (DateTime.Parse(date[..10]) - new DateTime(1900, 1, 1)).Days;
			lock (store.Gate)
				return Generic.Json(Generic.Arr(ids.Select(id => store.Find("uzkplaatsing", id)).Where(pl => pl != null).Select(pl =>
				{
					var row = WithUzkKlant(store, pl, "pl_uk_id", "pl_kl_id");
					row["kl_naam_aanvraag"] = UzkS(row, "kl_naam");
					for (int d = 0; d < 7; d++)
					{
						var pd = store.Coll("PlaatsingDat").FirstOrDefault(r => UzkS(r, "pd_pl_id") == UzkS(pl, "pl_id") && UzkS(r, "pd_dt_id") == (week + d).ToString());
						row[d == 3 ? "do_" : dagen[d]] = pd != null && UzkS(pd, "pd_code") == "1" ? 1 : 0;
						row[dagen[d] + "_tijden"] = pd == null ? "" : UzkS(pd, "pd_tijden");
						row[dagen[d] + "_uren"] = pd?["pd_uren"]?.DeepClone() ?? 0;
					}
					return row;
				})));
		});
		// The week planning list (CtrlWeekPlanlijst) from Monday Datum: a row per placement and asked day field ("d_<field>" of
		// ColNames, else the client's name) with its worker; per weekday the field's value and the placement's id on its days.
		api.MapPost("uzkplaatsing/GetWeekPlanlijst", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			var d1 = DateTime.Parse(Day(crit?["Datum"]));
			var fil = Ids(crit, "FiliaalIds");
			var names = (crit?["ColNames"] as JsonArray)?.Select(Store.Str).ToList() is { Count: > 0 } n ? n : new List<string> { "d_kl_naam" };
			bool Crit(string p) => Store.Str(crit?[p]) == "true";
			lock (store.Gate)
			{
				var periode = new JsonObject { ["Datum1"] = d1.ToString("s"), ["Datum2"] = d1.AddDays(6).ToString("s"), ["KlantNaam"] = crit?["KlantNaam"]?.DeepClone() };
				var rows = Plaatsingen(periode)
					.Where(r => fil == null || fil.Contains(UzkS(r, Crit("FiliaalKlant") ? "kl_fi_id" : "uk_fi_id")) || Crit("FiliaalKlantPlusEigen") && fil.Contains(UzkS(r, "uk_fi_id")))
					.SelectMany(r => names.Select(name =>
					{
						var row = new JsonObject
						{
							["uk_id"] = r["pl_uk_id"]?.DeepClone(), ["uk_geboorte"] = Store.Get(r, "uk_geboorte")?.DeepClone(), ["uk_persnr"] = UzkS(r, "uk_persnr"), ["uk_sofinr"] = UzkS(r, "uk_sofinr"),
							["naaminit"] = string.Join(" ", new[] { UzkS(r, "uk_naam") + (UzkS(r, "uk_init").Trim() == "" ? "" : ", " + UzkS(r, "uk_init")), UzkS(r, "uk_tussen") }.Where(s => s.Trim() != "")),
							["ui_naam"] = UzkS(store.Find("uitleen", UzkS(r, "uk_ui_id")) ?? new JsonObject(), "ui_naam"),
							["us_naamrelbeh"] = UzkS(store.Find("user", UzkS(r, "uk_us_idrelbeh")) ?? new JsonObject(), "us_naam"), ["datatype"] = "PLAATSING",
						};
						foreach (var d in PlDagen(r, periode["Datum1"], periode["Datum2"]).Where(d => Crit("InclWeekend") || (d - d1).Days < 5))
						{
							row["d_" + dagen[(d - d1).Days]] = name.Length > 2 ? UzkS(r, name[2..]) : "";
							row["d_" + dagen[(d - d1).Days] + "_id"] = r["pl_id"]?.DeepClone();
						}
						return row;
					}));
				return Generic.Json(Generic.Arr(rows.OrderBy(r => UzkS(r, "naaminit")).ThenBy(r => UzkS(r, "uk_id"))));
			}
		});
		// The changed day bases of the placements, and each sent day replacing the kept one of its placement and day.
		api.MapPost("uzkplaatsing/SaveDagPlanning", async (HttpContext ctx) =>
		{
			var body = await Generic.Body(ctx);
			lock (store.Gate)
			{
				foreach (var pl in (body?["plaatsingList"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
					store.Update("uzkplaatsing", (JsonObject)pl.DeepClone());
				foreach (var pd in (body?["plaatsingDatList"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
				{
					store.Coll("PlaatsingDat").RemoveAll(r => UzkS(r, "pd_pl_id") == UzkS(pd, "pd_pl_id") && UzkS(r, "pd_dt_id") == UzkS(pd, "pd_dt_id"));
					store.Insert("PlaatsingDat", (JsonObject)pd.DeepClone());
				}
				return Generic.Json(true);
			}
		});

		// The checks of the planned days (dates: days since 1900): the worker's other placements planned on them, and his absences.
		DateTime Datum(string dt) => new DateTime(1900, 1, 1).AddDays(int.Parse(dt));
		// The worker's other placements planned on the dates, with their client and the description of their request.
		JsonArray Overige(ICollection<string> dates, int uk, int pl) =>
			Generic.Arr(store.Coll("PlaatsingDat").Where(r => dates.Contains(UzkS(r, "pd_dt_id")) && UzkS(r, "pd_code") == "1" && UzkS(r, "pd_pl_id") != pl.ToString())
				.Select(r => (r, pl: store.Find("uzkplaatsing", UzkS(r, "pd_pl_id")))).Where(x => x.pl != null && UzkS(x.pl, "pl_uk_id") == uk.ToString())
				.Select(x => new JsonObject { ["pl_id"] = x.pl["pl_id"]?.DeepClone(), ["kl_naam"] = UzkS(store.Find("klant", UzkS(x.pl, "pl_kl_id")) ?? new JsonObject(), "kl_naam"),
					["av_oms"] = UzkS(store.Find("aanvraag", UzkS(x.pl, "pl_av_id")) ?? new JsonObject(), "av_oms"), ["pd_tijden"] = UzkS(x.r, "pd_tijden"), ["dt_datum"] = Datum(UzkS(x.r, "pd_dt_id")).ToString("s") }));
		api.MapPost("uzkplaatsing/GetOverigePlaatsingenList/{uk:int}/{pl:int}", async (HttpContext ctx, int uk, int pl) =>
		{
			var dates = (await Generic.Body(ctx) as JsonArray)?.Select(Store.Str).ToHashSet() ?? new HashSet<string>();
			lock (store.Gate) return Generic.Json(Overige(dates, uk, pl));
		});
		api.MapPost("uzkabsent/GetUzkAbsentSimpleList", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			var dates = (crit?["dates"] as JsonArray)?.Select(Store.Str).ToList() ?? new List<string>();
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("uzkabsent").Where(r => UzkS(r, "ub_uk_id") == Store.Str(crit?["uk_id"])).SelectMany(r => dates
					.Where(d => InPeriod(r, "ub_start", "ub_eind", Datum(d).ToString("s"), Datum(d).ToString("s"))).Select(d =>
					{
						var at = store.Find("absenttype", UzkS(r, "ub_at_id")) ?? new JsonObject();
						var row = (JsonObject)r.DeepClone();
						row["at_oms"] = UzkS(at, "at_oms"); row["at_geenplaatsing"] = UzkS(at, "at_geenplaatsing") == "true"; row["dt_datum"] = Datum(d).ToString("s");
						return row;
					}))));
		});

		// The planning overview (CtrlPlanningOverview): per asked placement its worker and the 56 days from Datum1, dagNN 1
		// where the kept day planning plans that day.
		api.MapPost("uzkplaatsing/GetDagPlanningOverview", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			int d1 = (DateTime.Parse(Day(crit?["Datum1"])) - new DateTime(1900, 1, 1)).Days;
			lock (store.Gate)
				return Generic.Json(Generic.Arr((crit?["PlaatsingIds"] as JsonArray ?? new JsonArray()).Select(id => store.Find("uzkplaatsing", Store.Str(id))).Where(pl => pl != null).Select(pl =>
				{
					var row = new JsonObject { ["pl_id"] = pl["pl_id"]?.DeepClone(), ["uk_id"] = pl["pl_uk_id"]?.DeepClone() ?? 0 };
					var gepland = store.Coll("PlaatsingDat").Where(pd => UzkS(pd, "pd_pl_id") == UzkS(pl, "pl_id") && UzkS(pd, "pd_code") == "1").Select(pd => UzkS(pd, "pd_dt_id")).ToHashSet();
					for (int n = 1; n <= 56; n++) row[$"dag{n:D2}"] = gepland.Contains((d1 + n - 1).ToString()) ? 1 : 0;
					return row;
				})));
		});
		// The markers of the asked workers' days in [startDate, eindDate] (CtrlPlanningOverview, CtrlDagPlanning): "AB" on a
		// day of a kept absence, "EL" on a day planned in another placement than those asked; dt_id is the day since 1900.
		api.MapPost("uzkplaatsing/GetUzkDagMarkerOverigList", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			var uks = Ids(crit, "uzkIds") ?? new HashSet<string>();
			var pls = Ids(crit, "plaatsingIds") ?? new HashSet<string>();
			int van = (DateTime.Parse(Day(crit?["startDate"])) - new DateTime(1900, 1, 1)).Days, tot = (DateTime.Parse(Day(crit?["eindDate"])) - new DateTime(1900, 1, 1)).Days;
			JsonObject Marker(string uk, int dt, string soort) => new() { ["uk_id"] = int.Parse(uk), ["dt_id"] = dt, ["soort"] = soort };
			lock (store.Gate)
			{
				var absent = store.Coll("uzkabsent").Where(ub => uks.Contains(UzkS(ub, "ub_uk_id"))).SelectMany(ub => Enumerable.Range(van, tot - van + 1)
					.Where(dt => InPeriod(ub, "ub_start", "ub_eind", Datum(dt.ToString()).ToString("s"), Datum(dt.ToString()).ToString("s"))).Select(dt => Marker(UzkS(ub, "ub_uk_id"), dt, "AB")));
				var elders = store.Coll("PlaatsingDat").Where(pd => UzkS(pd, "pd_code") == "1" && !pls.Contains(UzkS(pd, "pd_pl_id")) && int.TryParse(UzkS(pd, "pd_dt_id"), out var dt) && dt >= van && dt <= tot)
					.Select(pd => (pd, pl: store.Find("uzkplaatsing", UzkS(pd, "pd_pl_id")))).Where(x => x.pl != null && uks.Contains(UzkS(x.pl, "pl_uk_id")))
					.Select(x => Marker(UzkS(x.pl, "pl_uk_id"), int.Parse(UzkS(x.pd, "pd_dt_id")), "EL"));
				return Generic.Json(Generic.Arr(absent.Concat(elders)));
			}
		});

		// The absences that touch [Datum1, Datum2], with their worker and the description of their type; of the workers of the
		// picked branches, and with AlleenActieven of those with a placement in that period.
		api.MapPost("uzkabsent/GetPlanlijst/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			lock (store.Gate)
			{
				var rows = store.Coll("uzkabsent")
					.Where(r => InPeriod(r, "ub_start", "ub_eind", crit?["Datum1"], crit?["Datum2"]))
					.Where(r => Ids(crit, "UzkIds")?.Contains(UzkS(r, "ub_uk_id")) ?? true)
					.Where(r => InFiliaal(crit, UzkS(store.Find("uzk", UzkS(r, "ub_uk_id")) ?? new JsonObject(), "uk_fi_id")))
					.Where(r => Store.Str(crit?["AlleenActieven"]) != "true" || store.Coll("uzkplaatsing").Any(pl => UzkS(pl, "pl_uk_id") == UzkS(r, "ub_uk_id")
						&& InPeriod(pl, "pl_start", "pl_eind", crit?["Datum1"], crit?["Datum2"])))
					.Select(r =>
					{
						var row = WithUzkKlant(store, r, "ub_uk_id", null);
						row["at_oms"] = store.Find("absenttype", UzkS(r, "ub_at_id")) is JsonObject at ? UzkS(at, "at_oms") : "";
						return row;
					});
				return Generic.Json(Generic.Arr(rows.OrderBy(r => UzkS(r, "uzknaam")).ThenBy(r => UzkS(r, "ub_start"))));
			}
		});

		// The planning board: a row per request (isaanvraag 1) that runs in the three weeks from Datum1 while the settings
		// put requests on the board (se_aanvraagopplanbord) and its status is active, with its placements (pl_av_id); and a
		// row per client (av_id 1000000 + kl_id, which the screen takes for no request) with its other placements of the
		// weeks. Per day dagNNinfo, the 14-character DagInfoPlanbordUzk string: marker (a placed worker is also placed
		// elsewhere that day), over and under (a request has more or fewer placed than needed), needed 3 (the request's
		// day (FormAanvraagDat) when it asks per day, else the sum of its functions in its period), placed 3, request,
		// absent 3 (placed workers absent that day), 0; and dagNNplaatsing (the ids of that day's placements, comma-separated).
		api.MapPost("uzkplaatsing/GetPlanbord/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			var d1 = DateTime.Parse(Day(crit?["Datum1"]) is var d && d != "" ? d : DateTime.Today.ToString("yyyy-MM-dd"));
			lock (store.Gate)
			{
				// The placements in the picked branches of their client (FiliaalKlant) or worker; a request in its client's.
				var periode = new JsonObject { ["Datum1"] = d1.ToString("s"), ["Datum2"] = d1.AddDays(20).ToString("s"), ["KlantNaam"] = crit?["KlantNaam"]?.DeepClone(),
					["FiliaalIds"] = crit?["FiliaalIds"]?.DeepClone(), ["FiliaalKlant"] = crit?["FiliaalKlant"]?.DeepClone() };
				var plaatsingen = Plaatsingen(periode);
				var aanvragen = UzkS(store.Coll("settings").FirstOrDefault() ?? new JsonObject(), "se_aanvraagopplanbord") != "true" ? new List<JsonObject>()
					: store.Coll("aanvraag").Where(av => AvInPeriod(av, periode) && AvS(store.Find("AanvraagStatus", AvS(av, "av_as_id")), "as_actief") != "false"
						&& UzkHas(store.Find("klant", AvS(av, "av_kl_id")) ?? new JsonObject(), "kl_naam", periode, "KlantNaam")
						&& InFiliaal(periode, AvS(store.Find("klant", AvS(av, "av_kl_id")), "kl_fi_id"))).ToList();
				JsonObject Dagen(JsonObject row, List<JsonObject> pls, JsonObject av)
				{
					for (int n = 1; n <= 21; n++)
					{
						var dag = d1.AddDays(n - 1);
						var s = dag.ToString("s");
						var op = pls.Where(r => InPeriod(r, "pl_start", "pl_eind", s, s)).ToList();
						int nodig = av == null ? 0 : AvS(av, "av_aantalperdag") == "true"
							? store.Coll("AanvraagDat").Where(ad => AvS(ad, "ad_av_id") == AvS(av, "av_id") && AvS(ad, "ad_dt_id") == (dag - new DateTime(1900, 1, 1)).Days.ToString()).Sum(ad => int.TryParse(AvS(ad, "ad_nodig"), out var i) ? i : 0)
							: InPeriod(av, "av_dataanvang", "av_dateind", s, s) ? (int)row["aantalNodig"] : 0;
						bool elders = op.Any(r => store.Coll("uzkplaatsing").Any(o => UzkS(o, "pl_uk_id") == UzkS(r, "pl_uk_id") && UzkS(o, "pl_id") != UzkS(r, "pl_id") && InPeriod(o, "pl_start", "pl_eind", s, s)));
						int absent = op.Count(r => store.Coll("uzkabsent").Any(ub => UzkS(ub, "ub_uk_id") == UzkS(r, "pl_uk_id") && InPeriod(ub, "ub_start", "ub_eind", s, s)));
						row[$"dag{n:D2}info"] = $"{(elders ? 1 : 0)}{(av != null && op.Count > nodig ? 1 : 0)}{(op.Count < nodig ? 1 : 0)}{nodig:D3}{op.Count:D3}{(av != null ? 1 : 0)}{absent:D3}0";
						row[$"dag{n:D2}plaatsing"] = string.Join(",", op.Select(r => UzkS(r, "pl_id")));
					}
					return row;
				}
				var rows = aanvragen.Select(av =>
				{
					var row = store.Find("klant", AvS(av, "av_kl_id"))?.DeepClone() as JsonObject ?? new JsonObject();
					var st = store.Find("AanvraagStatus", AvS(av, "av_as_id"));
					var functies = store.Coll("AanvraagFunctie").Where(af => AvS(af, "af_av_id") == AvS(av, "av_id")).ToList();
					row["isaanvraag"] = 1;
					row["av_id"] = av["av_id"]?.DeepClone();
					row["kl_id"] = av["av_kl_id"]?.DeepClone() ?? 0;
					row["kl_naam"] = AvS(row, "kl_naam");
					row["aantalNodig"] = functies.Sum(af => int.TryParse(AvS(af, "af_aantal"), out var i) ? i : 0);
					row["av_aantalperdag"] = AvS(av, "av_aantalperdag") == "true";
					foreach (var p in new[] { "av_oms", "av_dataanvang", "av_dateind", "av_locatie" }) row[p] = av[p]?.DeepClone();
					row["as_oms"] = AvS(st, "as_oms");
					row["as_forecolor"] = st?["as_forecolor"]?.DeepClone() ?? 0;
					row["av_functies"] = string.Join(", ", functies.Select(af => AvS(af, "fu_oms")));
					return Dagen(row, plaatsingen.Where(r => UzkS(r, "pl_av_id") == AvS(av, "av_id")).ToList(), av);
				}).Concat(plaatsingen.Where(r => !aanvragen.Any(av => AvS(av, "av_id") == UzkS(r, "pl_av_id"))).GroupBy(r => UzkS(r, "pl_kl_id")).Select(g =>
				{
					int kl = int.TryParse(g.Key, out var k) ? k : 0;
					var row = store.Find("klant", g.Key)?.DeepClone() as JsonObject ?? new JsonObject { ["kl_id"] = kl };
					row["isaanvraag"] = 0;
					row["av_id"] = 1000000 + kl;
					return Dagen(row, g.ToList(), null);
				}));
				return Generic.Json(Generic.Arr(rows.OrderBy(r => UzkS(r, "kl_naam")).ThenBy(r => (int)r["av_id"])));
			}
		});

		// The recipients of a planning list's Excel "Verzend" (PlanlijstActions, FormPlanlijstAbsent, FormPlanlijstGoed,
		// PlanlijstAutoActions, PlanlijstAccomActions) and of a worker's sign request (FormSignRequestDownload): <seg>/GetRepEmail
		// answers the e-mail addresses of the posted records' workers (ids bare or as GetRepEmailCriteria.Ids), and of placements
		// also their clients and the clients' contact persons, each once.
		foreach (var (seg, ukFk, klFk) in new[] { ("uzkplaatsing", "pl_uk_id", "pl_kl_id"), ("uzkabsent", "ub_uk_id", null), ("uzkgoed", "ug_uk_id", null), ("uzkauto", "ut_uk_id", null),
			("uzkaccom", "ua_uk_id", null), ("uzk", "uk_id", null) })
			api.MapPost(seg + "/GetRepEmail", async (HttpContext ctx) =>
			{
				var body = await Generic.Body(ctx);
				var ids = (body as JsonArray ?? (body as JsonObject)?["Ids"] as JsonArray ?? new JsonArray()).Select(Store.Str).ToList();
				lock (store.Gate)
					return Generic.Json(new JsonArray(ids.Select(id => store.Find(seg, id)).Where(r => r != null)
						.SelectMany(r => Adressen(store, store.Find("uzk", UzkS(r, ukFk)), klFk == null ? null : store.Find("klant", UzkS(r, klFk)))).DistinctBy(a => (a.Table, Store.Str(a.Id)))
						.Select(a => (JsonNode)new JsonObject { ["EmailDisplay"] = $"{a.Name} <{a.Email}>", ["Email"] = a.Email, ["TableType"] = a.Table, ["TableId"] = a.Id?.DeepClone() }).ToArray()));
			});

		// The GET form of the other placements (the day planning's tooltips): those planned on {date}.
		api.MapGet("uzkplaatsing/GetOverigePlaatsingenList/{date}/{uk:int}/{pl:int}", (string date, int uk, int pl) =>
		{
			var dt = (DateTime.ParseExact(date, "yyyy-MM-ddTHHmmss", null).Date - new DateTime(1900, 1, 1)).Days.ToString();
			lock (store.Gate) return Generic.Json(Overige(new[] { dt }, uk, pl));
		});
		// uzkabsent/GetUzkAbsentIds: the kept absences of the asked workers (uzkIds) that cover the date.
		api.MapPost("uzkabsent/GetUzkAbsentIds", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			var uks = Ids(crit, "uzkIds") ?? new HashSet<string>();
			lock (store.Gate)
				return Generic.Json(new JsonArray(store.Coll("uzkabsent").Where(r => uks.Contains(UzkS(r, "ub_uk_id")) && InPeriod(r, "ub_start", "ub_eind", crit?["date"], crit?["date"]))
					.Select(r => (JsonNode)int.Parse(UzkS(r, "ub_id"))).ToArray()));
		});
		// uzkplaatsing/GetPlaatsingLocaties/{kl_id}/{limit}/{maanden}: the client's kept placement locations (pl_locatie) each once,
		// of the placements running in the last {maanden} months (0: all), latest first, at most {limit} (0: all).
		api.MapGet("uzkplaatsing/GetPlaatsingLocaties/{kl}/{limit:int}/{maanden:int}", (string kl, int limit, int maanden) =>
		{
			var since = maanden > 0 ? DateTime.Today.AddMonths(-maanden).ToString("s") : null;
			lock (store.Gate)
			{
				var locs = store.Coll("uzkplaatsing").Where(r => UzkS(r, "pl_kl_id") == kl && UzkS(r, "pl_locatie").Trim() != "" && InPeriod(r, "pl_start", "pl_eind", since, null))
					.OrderByDescending(r => Day(r["pl_start"])).Select(r => UzkS(r, "pl_locatie").Trim()).Distinct(StringComparer.OrdinalIgnoreCase);
				return Generic.Json(new JsonArray((limit > 0 ? locs.Take(limit) : locs).Select(l => (JsonNode)l).ToArray()));
			}
		});
		// uzkplaatsing/CheckWerkbriefBuitenPlaatsingPeriode: of the placement's kept timesheets the first day with hours before
		// Date1 and the last one after Date2 (null for none), so a placement is not made shorter than its hours.
		api.MapPost("uzkplaatsing/CheckWerkbriefBuitenPlaatsingPeriode", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			DateTime d1 = Dat(crit, "Date1") ?? DateTime.MinValue, d2 = Dat(crit, "Date2") ?? DateTime.MaxValue;
			lock (store.Gate)
			{
				var uren = store.Coll("werkbrief").Where(w => UzkS(w, "pl_id") == UzkS(crit, "Pl_id") && Day(w["pw_start"]) != "").SelectMany(w => dagen.Select((d, i) =>
					decimal.TryParse(UzkS(w, "pw_" + d), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var h) && h != 0
						? DateTime.Parse(Day(w["pw_start"])).AddDays(i) : (DateTime?)null)).Where(d => d != null).ToList();
				return Generic.Json(new JsonObject
				{
					["WerkbriefDatumOudst"] = uren.Where(d => d < d1).Min()?.ToString("s"), ["WerkbriefDatumNieuwst"] = uren.Where(d => d > d2).Max()?.ToString("s"),
				});
			}
		});
	}
}
