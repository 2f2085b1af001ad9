// Part of the backend stand-in for Regelneef: the placement planning views the generic handler cannot build.
// Written from the callers (UzkPlaatsingRepoWeb, UzkAbsentRepoWeb and the screens FormPlanlijst, CtrlPlanlijst_dag,
// FormPlanlijstAbsent, FormUzkPlaatsingMultiEdit, FormPlanbordUzk): the kept placements and absences of a period, joined
// with their worker and client as the planning lists read them, and the three-week board per client.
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

	static HashSet<string> Ids(JsonNode crit, string name) =>
		crit?[name] is JsonArray a && a.Count > 0 ? a.Select(Store.Str).ToHashSet() : null;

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
		// The placements that touch [Datum1, Datum2], narrowed by the ids and names of the criteria.
		List<JsonObject> Plaatsingen(JsonNode crit) => store.Coll("uzkplaatsing")
			.Where(r => InPeriod(r, "pl_start", "pl_eind", crit?["Datum1"], crit?["Datum2"]))
			.Where(r => Ids(crit, "PlaatsingIds")?.Contains(UzkS(r, "pl_id")) ?? true)
			.Where(r => Ids(crit, "UzkIds")?.Contains(UzkS(r, "pl_uk_id")) ?? true)
			.Where(r => Ids(crit, "KlantIds")?.Contains(UzkS(r, "pl_kl_id")) ?? true)
			.Select(r => WithUzkKlant(store, r, "pl_uk_id", "pl_kl_id"))
			.Where(r => UzkHas(r, "kl_naam", crit as JsonObject ?? new JsonObject(), "KlantNaam") && UzkHas(r, "uzknaam", crit as JsonObject ?? new JsonObject(), "UzkNaam"))
			.ToList();

		api.MapPost("uzkplaatsing/GetPlanlijst/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			lock (store.Gate) return Generic.Json(Generic.Arr(Plaatsingen(crit).OrderBy(r => UzkS(r, "uzknaam"))));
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

		// The absences that touch [Datum1, Datum2], with their worker and the description of their type.
		api.MapPost("uzkabsent/GetPlanlijst/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			lock (store.Gate)
			{
				var rows = store.Coll("uzkabsent")
					.Where(r => InPeriod(r, "ub_start", "ub_eind", crit?["Datum1"], crit?["Datum2"]))
					.Where(r => Ids(crit, "UzkIds")?.Contains(UzkS(r, "ub_uk_id")) ?? true)
					.Select(r =>
					{
						var row = WithUzkKlant(store, r, "ub_uk_id", null);
						row["at_oms"] = store.Find("absenttype", UzkS(r, "ub_at_id")) is JsonObject at ? UzkS(at, "at_oms") : "";
						return row;
					});
				return Generic.Json(Generic.Arr(rows.OrderBy(r => UzkS(r, "uzknaam")).ThenBy(r => UzkS(r, "ub_start"))));
			}
		});

		// The planning board: a row per client with placements in the three weeks from Datum1; per day dagNNinfo (the
		// 14-character DagInfoPlanbordUzk string: marker, over, under, needed 3, placed 3, request, absent 3, 0) and
		// dagNNplaatsing (the ids of that day's placements, comma-separated).
		api.MapPost("uzkplaatsing/GetPlanbord/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			var d1 = DateTime.Parse(Day(crit?["Datum1"]) is var d && d != "" ? d : DateTime.Today.ToString("yyyy-MM-dd"));
			lock (store.Gate)
			{
				var periode = new JsonObject { ["Datum1"] = d1.ToString("s"), ["Datum2"] = d1.AddDays(20).ToString("s"), ["KlantNaam"] = crit?["KlantNaam"]?.DeepClone() };
				var rows = Plaatsingen(periode).GroupBy(r => UzkS(r, "pl_kl_id")).Select(g =>
				{
					var row = store.Find("klant", g.Key)?.DeepClone() as JsonObject ?? new JsonObject { ["kl_id"] = int.TryParse(g.Key, out var k) ? k : 0 };
					row["isaanvraag"] = 0;
					row["av_id"] = 0;
					for (int n = 1; n <= 21; n++)
					{
						var dag = d1.AddDays(n - 1).ToString("yyyy-MM-dd");
						var ids = g.Where(r => InPeriod(r, "pl_start", "pl_eind", dag, dag)).Select(r => UzkS(r, "pl_id")).ToList();
						row[$"dag{n:D2}info"] = $"000000{ids.Count:D3}00000";
						row[$"dag{n:D2}plaatsing"] = string.Join(",", ids);
					}
					return row;
				});
				return Generic.Json(Generic.Arr(rows.OrderBy(r => UzkS(r, "kl_naam"))));
			}
		});
	}
}
