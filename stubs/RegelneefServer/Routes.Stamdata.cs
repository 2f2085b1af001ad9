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
	}
}
