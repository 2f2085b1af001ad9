// Part of the backend stand-in for Regelneef: the client (klant) views the generic handler cannot build. Written from
// the callers (KlantRepoWeb, FiliaalRepoWeb, FormKlant and the KlantRepoGetListCriteria they send): the kept clients
// searched by the list criteria, the clients joined with their contact persons, and the branch of a client.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	static string KlS(JsonObject r, string p) => Store.Str(Store.Get(r, p)) ?? "";

	// A text criterion holds when it is empty or one of the client's fields contains it.
	static bool KlHas(JsonObject kl, JsonObject crit, string field, params string[] props) =>
		KlS(crit, field).Trim() is var v && (v == "" || props.Any(p => KlS(kl, p).Contains(v, StringComparison.OrdinalIgnoreCase)));

	static List<string> KlIds(JsonObject crit, string field) =>
		Store.Get(crit, field) is JsonArray a ? a.Select(Store.Str).ToList() : new();

	// The clients that match the criteria of FormKlant: name (or search name), debtor number, place, phone, KvK number,
	// contact person, branch (a client without a branch is everyone's) and sleeping clients only when asked for.
	static List<JsonObject> KlantSearch(Store store, JsonObject crit)
	{
		var fil = KlIds(crit, "FiliaalIds");
		return store.Coll("klant").Where(kl =>
			KlHas(kl, crit, "Naam", "kl_naam", "kl_zoeknaam") && KlHas(kl, crit, "Debnr", "kl_debnr") && KlHas(kl, crit, "Plaats", "kl_plaats")
			&& KlHas(kl, crit, "Telefoon", "kl_tel") && KlHas(kl, crit, "Kvk", "kl_kvk") && KlHas(kl, crit, "Postcode", "kl_postcode")
			&& (KlS(crit, "NaamContactpersoon").Trim() == "" || store.Coll("KlantPersoon").Any(kp => KlS(kp, "kp_kl_id") == KlS(kl, "kl_id") && KlHas(kp, crit, "NaamContactpersoon", "kp_naam")))
			&& (fil.Count == 0 || KlS(kl, "kl_fi_id") == "" || fil.Contains(KlS(kl, "kl_fi_id")))
			&& (KlS(crit, "InclSlapend") == "true" || KlS(kl, "kl_slapend") != "true")).ToList();
	}

	static partial void Klant(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		// klant/GetList/{orderBy}: the criteria in the body, or a list of client ids.
		api.MapPost("klant/GetList/{**orderBy}", async (HttpContext ctx) =>
		{
			var body = await Generic.Body(ctx);
			lock (store.Gate)
				return Generic.Json(Generic.Arr(body is JsonArray ids
					? store.Coll("klant").Where(kl => ids.Select(Store.Str).Contains(KlS(kl, "kl_id")))
					: KlantSearch(store, body as JsonObject ?? new JsonObject())));
		});

		// klant/GetKlantAndPersoonList/{orderBy}: a row per contact person of the matching clients.
		api.MapPost("klant/GetKlantAndPersoonList/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
			{
				var rows = new List<JsonObject>();
				foreach (var kl in KlantSearch(store, crit))
					foreach (var kp in store.Coll("KlantPersoon").Where(kp => KlS(kp, "kp_kl_id") == KlS(kl, "kl_id")))
					{
						var row = (JsonObject)kp.DeepClone();
						foreach (var p in kl.Where(p => !row.ContainsKey(p.Key))) row[p.Key] = p.Value?.DeepClone();
						rows.Add(row);
					}
				return Generic.Json(Generic.Arr(rows));
			}
		});

		// diversen/GetContactList/{orderBy}: the contact moments of the period (Datum1..Datum2) in FormContact, here those
		// of clients (contacttype "klant", objectid the client), whose branch is one of FiliaalIds.
		api.MapPost("diversen/GetContactList/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var fil = KlIds(crit, "FiliaalIds");
			DateTime? Dt(JsonObject r, string p) => DateTime.TryParse(KlS(r, p), out var d) ? d : null;
			lock (store.Gate)
			{
				var rows = new List<JsonObject>();
				foreach (var kc in store.Coll("KlantContact"))
				{
					var kl = store.Find("klant", KlS(kc, "kc_kl_id")) ?? new JsonObject();
					if (Dt(kc, "kc_datum") is not DateTime d || Dt(crit, "Datum1") is DateTime d1 && d < d1 || Dt(crit, "Datum2") is DateTime d2 && d > d2
						|| fil.Count > 0 && KlS(kl, "kl_fi_id") != "" && !fil.Contains(KlS(kl, "kl_fi_id"))) continue;
					rows.Add(new JsonObject
					{
						["co_id"] = rows.Count + 1, ["contacttype"] = "Klant", ["contacttypeid"] = 1, ["objectid"] = kc["kc_kl_id"]?.DeepClone() ?? 0,
						["contactid"] = kc["kc_id"]?.DeepClone() ?? 0, ["naam"] = KlS(kl, "kl_naam"), ["plaats"] = KlS(kc, "kc_plaats"), ["memo"] = KlS(kc, "kc_memo"),
						["contactsoort"] = KlS(store.Find("ContactSoort", KlS(kc, "kc_cs_id")) ?? new JsonObject(), "cs_oms"),
						["us_id"] = kc["kc_us_id"]?.DeepClone() ?? 0, ["us_naam"] = KlS(kc, "us_naam"), ["datum"] = kc["kc_datum"]?.DeepClone(),
						["fi_naam"] = KlS(store.Find("filiaal", KlS(kl, "kl_fi_id")) ?? new JsonObject(), "fi_naam"),
					});
				}
				return Generic.Json(Generic.Arr(rows));
			}
		});

		// filiaal/GetKlantFiliaal/{kl_id}: the branch of the kept client, 0 without one (the own branch), -1 for no client.
		api.MapGet("filiaal/GetKlantFiliaal/{id}", (string id) =>
		{
			lock (store.Gate)
				return Generic.Json(store.Find("klant", id) is not JsonObject kl ? -1 : int.TryParse(KlS(kl, "kl_fi_id"), out var fi) ? fi : 0);
		});
	}
}
