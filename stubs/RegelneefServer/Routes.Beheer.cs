// Stand-in for the Regelneef backend, part of the settings and administration job; written from the callers
// (UserLevelRepoWeb, FormUserLevelEdit, UserPerm), not from any published server.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	// A user level has a permission row for every function (af_*): the kept row of that level, or a row with
	// nothing allowed for a function it has no row for yet (a new level).
	static partial void Beheer(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		api.MapGet("userlevel/GetUserLevelPermList/{ulId}", (string ulId) =>
		{
			lock (store.Gate)
			{
				var rows = store.Coll("userlevelperm");
				var list = rows.GroupBy(r => Store.Str(r["af_id"])).Select(g =>
					g.FirstOrDefault(r => Store.Str(r["up_ul_id"]) == ulId) ?? Denied(g.First(), ulId));
				return Generic.Json(Generic.Arr(list.OrderBy(r => Store.Str(r["af_oms"]))));
			}
		});
	}

	static JsonObject Denied(JsonObject row, string ulId)
	{
		var copy = (JsonObject)row.DeepClone();
		copy["up_id"] = 0;
		copy["up_ul_id"] = int.Parse(ulId);
		foreach (var right in new[] { "up_enabled", "up_edit", "up_insert", "up_delete", "up_view" }) copy[right] = false;
		return copy;
	}
}
