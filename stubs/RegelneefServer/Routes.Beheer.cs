// Stand-in for the Regelneef backend, part of the settings and administration job; written from the callers
// (UserLevelRepoWeb, FormUserLevelEdit, UserPerm, RegelneefApiKeyRepoWeb, the required fields of DiversenRepoWeb read by
// FormKlantEdit, FormUzkEdit and FormUzkPlaatsingMultiEdit, the change log of UserLogRepoWeb read by FormUserLogReport),
// not from any published server.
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
		ApiKeys(api, store);

		// The required fields of one screen (rf_rt_id 1 client, 2 worker, 3 placement): those ticked in the settings'
		// list (CtrlReqField, kept as ReqField by SaveReqFieldList), in their order.
		api.MapGet("diversen/GetReqFieldSimple/{rtId}", (string rtId) =>
		{
			lock (store.Gate)
				return Generic.Json(new JsonArray(store.Coll("ReqField").Where(rf => Store.Str(rf["rf_rt_id"]) == rtId && Store.Str(rf["rf_req"]) == "true")
					.OrderBy(rf => int.TryParse(Store.Str(rf["rf_order"]), out var order) ? order : 0)
					.Select(rf => (JsonNode)new JsonObject { ["rf_field"] = rf["rf_field"]?.DeepClone(), ["rf_oms"] = rf["rf_oms"]?.DeepClone(), ["rf_omsEn"] = rf["rf_omsEn"]?.DeepClone() }).ToArray()));
		});

		// The number counters (CounterRepoWeb; FormAdmEdit, the client screen's and worker screen's generated numbers), kept
		// per key as Counter records (ct_id, ct_key, ct_counter): Set keeps the value, View shows it (0 for a key not kept),
		// Get hands out the next number and keeps it.
		JsonObject Counter(string key) => store.Coll("counter").FirstOrDefault(c => Store.Str(c["ct_key"]) == key);
		void KeepCounter(string key, int value)
		{
			if (Counter(key) is JsonObject c) store.Update("counter", new JsonObject { ["ct_id"] = c["ct_id"]?.DeepClone(), ["ct_counter"] = value });
			else store.Insert("counter", new JsonObject { ["ct_id"] = 0, ["ct_key"] = key, ["ct_counter"] = value });
		}
		int CounterOf(string key) => int.TryParse(Store.Str(Counter(key)?["ct_counter"]), out var n) ? n : 0;
		api.MapGet("counter/View/{key}", (string key) => { lock (store.Gate) return Generic.Json(CounterOf(key)); });
		api.MapPost("counter/Set/{key}/{value:int}", (string key, int value) => { lock (store.Gate) KeepCounter(key, value); return Results.Ok(); });
		api.MapGet("counter/Get/{key}", (string key) =>
		{
			lock (store.Gate)
			{
				int next = CounterOf(key) + 1;
				KeepCounter(key, next);
				return Generic.Json(next);
			}
		});

		// The users counted against the licence (FormUser): those with a login, the active ones.
		api.MapGet("user/GetLoginCount", () => { lock (store.Gate) return Generic.Json(store.Coll("user").Count(u => Store.Str(u["us_actief"]) == "true")); });

		// The change log (Store keeps an entry for each save of a session) as FormUserLogReport asks it: the entries of the table
		// and record and of the changed table and record asked (an empty name or an id below 0: all), of [Date1, Date2], of the
		// user (UserId > 0) and of the branches (FiliaalIds: the owner's branch), newest first; with the tables' descriptions and
		// the change in English when asked, the owner's current description and the user's name.
		api.MapPost("userlog/GetReportList", async (HttpContext ctx) =>
		{
			var c = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			string S(JsonNode n) => Store.Str(n) ?? "";
			bool Is(JsonObject r, string name, string id, string table, string record) =>
				(S(c[name]) == "" || S(r[table]) == S(c[name])) && (!int.TryParse(S(c[id]), out var i) || i < 0 || S(r[record]) == i.ToString());
			DateTime At(JsonNode n, DateTime none) => DateTime.TryParse(S(n), out var d) ? d : none;
			var fil = (c["FiliaalIds"] as JsonArray)?.Select(S).ToHashSet();
			bool en = S(c["English"]) == "true";
			string Desc(JsonNode table) => LogTables.TryGetValue(S(table), out var d) ? (en ? d.En : d.Nl) : S(table);
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("userlog")
					.Where(r => Is(r, "TableName", "TableId", "ul_tablename", "ul_recordId") && Is(r, "ChangeTableName", "ChangeTableId", "ul_changetablename", "ul_changerecordId"))
					.Where(r => At(r["ul_datetime"], DateTime.MinValue) >= At(c["Date1"], DateTime.MinValue) && At(r["ul_datetime"], DateTime.MinValue) <= At(c["Date2"], DateTime.MaxValue))
					.Where(r => (int.TryParse(S(c["UserId"]), out var us) ? us : 0) <= 0 || S(r["ul_us_id"]) == S(c["UserId"]))
					.Where(r => fil == null || fil.Contains(S(r["ul_fi_id"])))
					.OrderByDescending(r => S(r["ul_datetime"])).ThenByDescending(r => (int)r["ul_id"])
					.Select(r =>
					{
						var row = (JsonObject)r.DeepClone();
						row["ul_tablenameDesc"] = Desc(r["ul_tablename"]);
						row["ul_changetablenameDesc"] = Desc(r["ul_changetablename"]);
						row["ul_changeDesc"] = S(r[en ? "ul_changeDescEn" : "ul_changeDesc"]);
						var owner = store.Find(Store.CollOf(S(r["ul_tablename"])), S(r["ul_recordId"]));
						row["ul_recordDescCurrent"] = owner == null ? S(r["ul_recordDesc"]) : store.Describe(Store.CollOf(S(r["ul_tablename"])), owner);
						row["us_naam"] = S(store.Find("user", S(r["ul_us_id"]))?["us_naam"]);
						return row;
					})));
		});
		// The entries kept without a description of their record or owner get it from the kept record; answers how many.
		api.MapPost("userlog/FillMissingRecordDescriptions", () =>
		{
			lock (store.Gate)
			{
				int filled = 0;
				foreach (var r in store.Coll("userlog"))
					foreach (var (desc, table, id) in new[] { ("ul_recordDesc", "ul_tablename", "ul_recordId"), ("ul_changerecordDesc", "ul_changetablename", "ul_changerecordId") })
						if ((Store.Str(r[desc]) ?? "") == "" && store.Find(Store.CollOf(Store.Str(r[table]) ?? ""), Store.Str(r[id]) ?? "") is JsonObject rec
							&& store.Describe(Store.CollOf(Store.Str(r[table])), rec) is var d && d != "")
						{
							r[desc] = d;
							filled++;
						}
				return Generic.Json(filled);
			}
		});
	}

	// API keys: the key is shown once at its creation; a revoked key stays, with the reason, and answers 204. Who
	// created, changed or revoked it is the signed-in caller; the names are read from the users when answered.
	static void ApiKeys(RouteGroupBuilder api, Store store)
	{
		JsonObject Named(JsonObject key)
		{
			var copy = (JsonObject)key.DeepClone();
			foreach (var who in new[] { "CreatedBy", "ModifiedBy", "RevokedBy" })
				copy[who + "UserName"] = Store.Str(store.Find("user", Store.Str(key[who + "UserId"]) ?? "")?["us_naam"]);
			return copy;
		}
		api.MapGet("api-keys", (bool includeRevoked) =>
		{
			lock (store.Gate)
				return Generic.Json(new JsonArray(store.Coll("apikey").Where(k => includeRevoked || k["RevokedAt"] == null).Select(k => (JsonNode)Named(k)).ToArray()));
		});
		api.MapPost("api-keys", async (HttpContext ctx) =>
		{
			var request = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var publicId = Guid.NewGuid().ToString("N")[..12];
			var key = new JsonObject
			{
				["Id"] = 0, ["PublicKeyId"] = publicId, ["Name"] = request["Name"]?.DeepClone(), ["IsLegacy"] = false,
				["CanRead"] = request["CanRead"]?.DeepClone(), ["CanWrite"] = request["CanWrite"]?.DeepClone(),
				["CanImportInbox"] = request["CanImportInbox"]?.DeepClone(), ["IsEnabled"] = request["IsEnabled"]?.DeepClone(),
				["CreatedAt"] = DateTimeOffset.Now.ToString("o"), ["CreatedByUserId"] = ctx.Items["us_id"] as int?,
			};
			lock (store.Gate)
			{
				store.Insert("apikey", key);
				return Generic.Json(new JsonObject { ["Key"] = Named(key), ["ApiKey"] = $"rn_{publicId}_{Guid.NewGuid():N}" });
			}
		});
		api.MapPatch("api-keys/{id}", async (HttpContext ctx, string id) =>
		{
			var changes = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
			{
				var key = store.Find("apikey", id);
				if (key == null) return Results.NotFound();
				foreach (var change in changes.Where(c => c.Value != null)) key[change.Key] = change.Value.DeepClone();
				key["ModifiedAt"] = DateTimeOffset.Now.ToString("o");
				key["ModifiedByUserId"] = ctx.Items["us_id"] as int?;
				return Generic.Json(Named(key));
			}
		});
		api.MapDelete("api-keys/{id}", (HttpContext ctx, string id) =>
		{
			lock (store.Gate)
			{
				var key = store.Find("apikey", id);
				if (key == null) return Results.NotFound();
				key["RevokedAt"] = DateTimeOffset.Now.ToString("o");
				key["RevokeReason"] = ctx.Request.Query["reason"].ToString();
				key["RevokedByUserId"] = ctx.Items["us_id"] as int?;
				key["IsEnabled"] = false;
				return Results.NoContent();
			}
		});
	}

	// The tables the change log's screens name, in Dutch and English.
	static readonly Dictionary<string, (string Nl, string En)> LogTables = new()
	{
		["klant"] = ("Klant", "Client"), ["klantpersoon"] = ("Contactpersoon", "Contact person"), ["klantcontact"] = ("Contact", "Contact"),
		["uzk"] = ("Medewerker", "Employee"), ["uzkcerti"] = ("Certificaat", "Certificate"), ["uzkopmerk"] = ("Contact", "Contact"),
		["uzkabsent"] = ("Absentie", "Absence"), ["uzkauto"] = ("Autogebruik", "Car use"), ["uzkaccom"] = ("Accommodatiegebruik", "Housing use"),
		["uzkgoed"] = ("Bruikleen", "Loan"), ["plaatsing"] = ("Plaatsing", "Placement"), ["user"] = ("Gebruiker", "User"), ["userlevel"] = ("Gebruikersniveau", "User level"),
	};

	static JsonObject Denied(JsonObject row, string ulId)
	{
		var copy = (JsonObject)row.DeepClone();
		copy["up_id"] = 0;
		copy["up_ul_id"] = int.Parse(ulId);
		foreach (var right in new[] { "up_enabled", "up_edit", "up_insert", "up_delete", "up_view" }) copy[right] = false;
		return copy;
	}
}
