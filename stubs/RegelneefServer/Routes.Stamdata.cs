// Stand-in for the Regelneef backend, part of the branches/administrations/audit-log job; written from the callers
// (UserRepoWeb, FormFiliaal), not from any published server.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	static partial void Stamdata(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		// Write rights (3) on every area of the branch for each active user that has no rights row for it yet.
		api.MapPost("user/SetFiliaalRechtenVoorActieveGebruikers/{fiId}", (string fiId) =>
		{
			lock (store.Gate)
			{
				var naam = Store.Str(store.Find("filiaal", fiId)?["fi_naam"]);
				var rights = store.Coll("userfiliaal");
				foreach (var user in store.Coll("user").Where(u => Store.Str(u["us_actief"]) == "true").ToList())
				{
					var usId = Store.Str(user["us_id"]);
					if (rights.Any(r => Store.Str(r["uf_us_id"]) == usId && Store.Str(r["uf_fi_id"]) == fiId)) continue;
					store.Insert("userfiliaal", new JsonObject
					{
						["uf_id"] = 0, ["uf_us_id"] = user["us_id"]?.DeepClone(), ["uf_fi_id"] = int.Parse(fiId), ["fi_naam"] = naam,
						["uf_fr_idklant"] = 3, ["uf_fr_iduzk"] = 3, ["uf_fr_idaccom"] = 3, ["uf_fr_idauto"] = 3,
					});
				}
				return Generic.Json(true);
			}
		});

		// The log of the days Datum1..Datum2 (the start of the day to the time given), of a type and with a
		// message containing the texts given.
		api.MapPost("diversen/GetLogList", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			DateTime At(JsonNode n) => DateTime.TryParse(Store.Str(n), out var d) ? d : DateTime.MinValue;
			bool Has(JsonNode field, string part) => string.IsNullOrEmpty(part) || (Store.Str(field) ?? "").Contains(part, StringComparison.OrdinalIgnoreCase);
			string type = Store.Str(crit["Type"]), message = Store.Str(crit["Message"]);
			DateTime from = At(crit["Datum1"]), to = crit["Datum2"] == null ? DateTime.MaxValue : At(crit["Datum2"]);
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("Log").Where(l => At(l["lg_datetime"]) >= from && At(l["lg_datetime"]) <= to
					&& Has(l["lg_type"], type) && Has(l["lg_message"], message)).OrderByDescending(l => At(l["lg_datetime"]))));
		});

		// functie/FunctieRemap/{van}/{naar}: every kept record that names the function van (a worker's, client's and request's
		// functions, placements, experience, evaluations) names naar instead, with naar's code and name; a worker or client
		// that already has naar keeps it once. False when either function is not kept.
		api.MapPost("functie/FunctieRemap/{van}/{naar}", (string van, string naar) =>
		{
			lock (store.Gate)
			{
				if (store.Find("functie", van) == null || store.Find("functie", naar) is not JsonObject fu) return Generic.Json(false);
				foreach (var (coll, field, owner) in new[] { ("UzkFunctie", "uf_fu_id", "uf_uk_id"), ("KlantFunctie", "kf_fu_id", "kf_kl_id"), ("AanvraagFunctie", "af_fu_id", null),
					("uzkplaatsing", "pl_fu_id", null), ("UzkErvaring", "ue_fu_id", null), ("eval", "ev_fu_id", null) })
					foreach (var r in store.Coll(coll).Where(r => Store.Str(r[field]) == van).ToList())
					{
						if (owner != null && store.Coll(coll).Any(o => Store.Str(o[owner]) == Store.Str(r[owner]) && Store.Str(o[field]) == naar)) { store.Delete(coll, Store.Str(r[store.Key(coll)])); continue; }
						var upd = new JsonObject { [store.Key(coll)] = r[store.Key(coll)]?.DeepClone(), [field] = int.Parse(naar) };
						foreach (var f in new[] { "fu_code", "fu_readcode", "fu_oms" }.Where(r.ContainsKey)) upd[f] = fu[f]?.DeepClone();
						store.Update(coll, upd);
					}
				return Generic.Json(true);
			}
		});
	}
}
