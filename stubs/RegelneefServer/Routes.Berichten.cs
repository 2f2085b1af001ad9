// Part of the backend stand-in (stubs/RegelneefServer): the routes of SMS and WhatsApp that the generic handler cannot
// answer from the kept records. Written from the callers (SmsRepoWeb, WabRepoWeb and the screens FormSMS, FormSMSArchief,
// FormSMSReport, FormWabNewMessage, FormWabTemplate, FormWabTemplateEdit; ConnectRepoWeb, FormConnect, FormConnectMulti, FormConnectInbox),
// not from any published server.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	static partial void Berichten(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		// The business numbers and template languages of the WhatsApp account are kept as WabNumber and WabLang.
		Generic.Aliases["whatsapp/Number"] = "WabNumber";
		Generic.Aliases["whatsapp/Lang"] = "WabLang";

		// RegelConnect: the app messages of one worker (UzkMessageGetListCrit.Uk_id), kept as UzkMessage.
		api.MapPost("connect/GetUzkMessageList", async (HttpContext ctx) =>
		{
			var uk = Store.Str((await Generic.Body(ctx))?["Uk_id"]);
			lock (store.Gate) return Generic.Json(Generic.Arr(store.Coll("UzkMessage").Where(m => Store.Str(m["um_uk_id"]) == uk)));
		});

		// The RegelConnect inbox (GetInboxListCriteria): the messages workers sent (um_sender 2) in [Datum1, Datum2], unhandled
		// ones only unless IncludeHandled, of the workers of the picked branches and account manager (RelatiebeheerderId), with
		// the worker's name and link; combined, one row a worker with all its ids.
		api.MapPost("connect/GetInboxList", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			DateTime Date(JsonNode n) => DateTime.TryParse(Store.Str(n), out var d) ? d : DateTime.MinValue;
			JsonObject Uzk(JsonObject m) => store.Find("uzk", Store.Str(m["um_uk_id"]) ?? "") ?? new JsonObject();
			var relBeh = Store.Str(crit?["RelatiebeheerderId"]);
			lock (store.Gate)
			{
				var rows = store.Coll("UzkMessage").Where(m => Store.Str(m["um_sender"]) == "2" && Date(m["um_senddate"]) >= Date(crit?["Datum1"]) && Date(m["um_senddate"]) <= Date(crit?["Datum2"])
					&& (crit?["IncludeHandled"]?.GetValue<bool>() == true || m["um_handleDate"] == null)
					&& InFiliaal(crit, UzkS(Uzk(m), "uk_fi_id")) && (relBeh is null or "" or "0" || UzkS(Uzk(m), "uk_us_idrelbeh") == relBeh)).OrderBy(m => Date(m["um_senddate"])).ThenBy(m => (int?)m["um_id"]).Select(m =>
				{
					var uk = store.Find("uzk", Store.Str(m["um_uk_id"])) ?? new JsonObject();
					var row = (JsonObject)m.DeepClone();
					row["uk_naaminit"] = Store.Str(uk["uk_naam"]) + (string.IsNullOrWhiteSpace(Store.Str(uk["uk_init"])) ? "" : ", " + Store.Str(uk["uk_init"]));
					row["bu_naam"] = uk["bu_naam"]?.DeepClone();
					row["connectstatus"] = uk["connectstatus"]?.DeepClone() ?? 0;
					row["unhandledCount"] = m["um_handleDate"] == null ? 1 : 0;
					return row;
				}).ToList();
				if (crit?["CombineMessages"]?.GetValue<bool>() == true)
					rows = rows.GroupBy(r => Store.Str(r["um_uk_id"])).Select(g =>
					{
						var row = (JsonObject)g.Last().DeepClone();
						row["combinedIds"] = new JsonArray(g.Select(r => (JsonNode)r["um_id"]?.DeepClone()).ToArray());
						row["unhandledCount"] = g.Sum(r => (int)r["unhandledCount"]);
						row["us_naamHandler"] = (int)row["unhandledCount"] > 0 ? "[OBH]" : Store.Str(row["us_naamHandler"]) ?? "";
						return row;
					}).ToList();
				return Generic.Json(Generic.Arr(rows));
			}
		});

		// The app's service links a worker to the agency by the id the worker's app shows (ConnectByBureauModel): the
		// worker gets the link's uid, the agency's name and the connected status (10), and the chat a system message (111).
		api.MapPost("connect/ConnectByBureau", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			string uk = Store.Str(m["UzkId"]), ub = Guid.NewGuid().ToString(), me = Guid.NewGuid().ToString();
			lock (store.Gate)
			{
				if (store.Find("uzk", uk) == null) return Generic.Json(10);
				var bureau = store.Find("bureau", Store.Str(m["RcBureauId"]) ?? "");
				store.Update("uzk", new JsonObject { ["uk_id"] = int.Parse(uk), ["uk_ub_uid"] = ub, ["connectstatus"] = 10, ["bu_naam"] = Store.Str(bureau?["bu_naam"]) ?? "" });
				store.Insert("UzkMessage", new JsonObject { ["um_id"] = 0, ["um_uid"] = me, ["um_uk_id"] = int.Parse(uk), ["um_ub_uid"] = ub, ["um_mt_id"] = 111,
					["um_text"] = Store.Str(m["RcUzkId"]), ["um_sender"] = 1, ["um_senddate"] = DateTime.Now });
			}
			await hub.Clients.All.SendAsync("MessageNotify", new { me_uid = me, ub_uid = ub, Action = 0 });
			return Generic.Json(0);
		});

		// FormSMS logs a message the gateway sent under the gateway's Guid (LogSms): the log fills in what the kept message
		// lacks (the receiver's name, the worker), so each message is kept once; a log of another message is kept as it is.
		api.MapPost("sms", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var guid = Store.Str(m["sm_guid"]);
			lock (store.Gate)
			{
				var sent = store.Coll("sms").FirstOrDefault(r => !string.IsNullOrEmpty(guid) && Store.Str(r["sm_guid"]) == guid);
				if (sent == null) return Generic.Json(store.Insert("sms", m));
				var add = new JsonObject { ["sm_id"] = sent["sm_id"]?.DeepClone() };
				foreach (var p in m.Where(p => p.Value is JsonValue && Store.Str(p.Value) != "" && string.IsNullOrEmpty(Store.Str(sent[p.Key]))).ToList())
					add[p.Key] = p.Value.DeepClone();
				store.Update("sms", add);
				return Generic.Json(sent["sm_id"]?.DeepClone());
			}
		});

		// The SMS archive and report: the kept messages whose sm_datetime lies in [Datum1, Datum2].
		List<JsonObject> SmsIn(JsonNode crit) => store.Coll("sms").Where(r =>
			string.CompareOrdinal(Store.Str(r["sm_datetime"]), Store.Str(crit?["Datum1"])) >= 0 &&
			string.CompareOrdinal(Store.Str(r["sm_datetime"]), Store.Str(crit?["Datum2"])) <= 0).ToList();

		api.MapPost("sms/GetList", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			lock (store.Gate) return Generic.Json(Generic.Arr(SmsIn(crit).OrderByDescending(r => Store.Str(r["sm_datetime"]))));
		});

		// The report counts messages (sm_count each) in total, per day, per user and per branch of the user.
		api.MapPost("sms/SmsReport", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx);
			lock (store.Gate)
			{
				var rows = SmsIn(crit).Select(r =>
				{
					var user = store.Find("user", Store.Str(r["sm_us_id"]));
					return (r, dag: Store.Str(r["sm_datetime"])[..10], naam: Store.Str(user?["us_naam"]) ?? "", filiaal: Store.Str(user?["fi_naam"]) ?? "",
						aantal: int.TryParse(Store.Str(r["sm_count"]), out var n) ? n : 1);
				}).ToList();
				var settings = store.Coll("settings").FirstOrDefault();
				JsonArray Per<T>(Func<(JsonObject r, string dag, string naam, string filiaal, int aantal), T> key, Func<IGrouping<T, (JsonObject r, string dag, string naam, string filiaal, int aantal)>, JsonObject> row) =>
					new(rows.GroupBy(key).OrderBy(g => g.Key).Select(g => (JsonNode)row(g)).ToArray());
				return Generic.Json(new JsonObject
				{
					["HeaderList"] = new JsonArray(new JsonObject
					{
						["lc_klantnaam"] = Store.Str(settings?["se_klantcode"]) ?? "", ["lc_klantplaats"] = "",
						["periode"] = $"{Store.Str(crit?["Datum1"])?[..10]} - {Store.Str(crit?["Datum2"])?[..10]}",
						["startdatum"] = crit?["Datum1"]?.DeepClone(), ["einddatum"] = crit?["Datum2"]?.DeepClone(), ["aantal"] = rows.Sum(x => x.aantal),
					}),
					["DagList"] = Per(x => x.dag, g => new JsonObject { ["datum"] = g.Key, ["aantal"] = g.Sum(x => x.aantal) }),
					["GebruikerList"] = Per(x => x.naam, g => new JsonObject { ["gebruiker"] = g.Key, ["sm_filiaal"] = g.First().filiaal, ["aantal"] = g.Sum(x => x.aantal) }),
					["FiliaalList"] = Per(x => x.filiaal, g => new JsonObject { ["filiaal"] = g.Key, ["aantal"] = g.Sum(x => x.aantal) }),
				});
			}
		});

		// A contact's name and the time of its latest incoming message (the start of the 24 hour service window).
		api.MapGet("whatsapp/ContactGetInfo/{phone}", (string phone) =>
		{
			lock (store.Gate)
			{
				var contact = store.Coll("WabContact").FirstOrDefault(c => Store.Str(c["wc_phoneNr"]) == phone);
				var latest = store.Coll("WabMessage").Where(m => contact != null && Store.Str(m["wm_wc_id"]) == Store.Str(contact["wc_id"]) && m["wm_received"] != null)
					.Select(m => Store.Str(m["wm_received"])).Max();
				return Generic.Json(new JsonObject { ["Name"] = Store.Str(contact?["wc_name"]), ["LatestInMessageDateUtc"] = latest });
			}
		});

		// Templates: kept as WabTemplate; a new or changed template is announced on the hub as WabTemplateNotify, as
		// Meta's review answer is on the real server.
		api.MapPost("whatsapp/TemplateGetList", async (HttpContext ctx) =>
		{
			var name = Store.Str((await Generic.Body(ctx))?["TemplateName"]);
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("WabTemplate").Where(t => string.IsNullOrEmpty(name) || Store.Str(t["wt_name"]) == name)));
		});

		async Task<IResult> Notify(JsonObject t, string changes)
		{
			await hub.Clients.All.SendAsync("WabTemplateNotify", new { TemplateName = Store.Str(t["wt_name"]), Language = Store.Str(t["wt_language"]), ChangesField = changes, NewCategory = Store.Str(t["wt_category"]), NewStatus = Store.Str(t["wt_status"]) });
			return Generic.Json(new JsonObject { ["ErrorMessage"] = null });
		}

		// The examples of the fields the screen extracted (HeaderFields, BodyFields) are kept as Meta keeps them: the
		// component's example, named or positional (wt_headerParams, wt_bodyParams), which the picker reads back.
		void Examples(JsonObject t)
		{
			bool named = Store.Str(t["wt_parameterFormat"]) != "Positional";
			JsonNode[] Fields(string k, bool pairs) => ((t[k] as JsonArray) ?? new JsonArray()).Select(f => pairs
				? new JsonObject { ["param_name"] = Store.Str(f?["Label"]), ["example"] = Store.Str(f?["Example"]) } : (JsonNode)Store.Str(f?["Example"])).ToArray();
			if ((t["HeaderFields"] as JsonArray)?.Count > 0)
				t["wt_headerParams"] = (named ? new JsonObject { ["header_text_named_params"] = new JsonArray(Fields("HeaderFields", true)) } : new JsonObject { ["header_text"] = new JsonArray(Fields("HeaderFields", false)) }).ToJsonString();
			if ((t["BodyFields"] as JsonArray)?.Count > 0)
				t["wt_bodyParams"] = (named ? new JsonObject { ["body_text_named_params"] = new JsonArray(Fields("BodyFields", true)) } : new JsonObject { ["body_text"] = new JsonArray(new JsonArray(Fields("BodyFields", false))) }).ToJsonString();
		}

		api.MapPost("whatsapp/TemplateInsert/{numberId}", async (HttpContext ctx, int numberId) =>
		{
			var t = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			if (string.IsNullOrEmpty(Store.Str(t["wt_status"]))) t["wt_status"] = "PENDING";
			Examples(t);
			lock (store.Gate) store.Insert("WabTemplate", t);
			return await Notify(t, "status");
		});

		api.MapPost("whatsapp/TemplateEdit/{numberId}", async (HttpContext ctx, int numberId) =>
		{
			var t = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			Examples(t);
			lock (store.Gate) store.Update("WabTemplate", t);
			return await Notify(t, "");
		});

		// Refreshing fetches Meta's review answers: the stand-in's review passes every pending template (announced as above).
		api.MapGet("whatsapp/TemplateRefresh/{numberId}", async (int numberId) =>
		{
			List<JsonObject> reviewed;
			lock (store.Gate)
			{
				reviewed = store.Coll("WabTemplate").Where(t => Store.Str(t["wt_status"]) == "PENDING").ToList();
				foreach (var t in reviewed) t["wt_status"] = "APPROVED";
			}
			foreach (var t in reviewed) await Notify(t, "status");
			return Generic.Json(true);
		});

		api.MapPost("whatsapp/TemplateDelete/{numberId}/{name}/{metaId?}", async (int numberId, string name, string metaId) =>
		{
			List<JsonObject> gone;
			lock (store.Gate)
			{
				gone = store.Coll("WabTemplate").Where(t => Store.Str(t["wt_name"]) == name).ToList();
				foreach (var t in gone) store.Delete("WabTemplate", Store.Str(t["wt_id"]));
			}
			foreach (var t in gone) await Notify(t, "");
			return Generic.Json(gone.Count > 0);
		});

		// A file to send (FormWabNewMessage): kept on the platform as WabMedia under a media id; its mime type follows the name.
		api.MapPost("whatsapp/Upload", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var name = Store.Str(m["FileName"]) ?? "";
			var mime = new Microsoft.AspNetCore.StaticFiles.FileExtensionContentTypeProvider().TryGetContentType(name, out var t) ? t : "application/octet-stream";
			var media = Guid.NewGuid().ToString("N");
			int id;
			lock (store.Gate)
				id = store.Insert("WabMedia", new JsonObject { ["wd_id"] = 0, ["wd_mediaId"] = media, ["wd_wn_id"] = m["NumberId"]?.DeepClone() ?? 0, ["wd_filename"] = name, ["wd_mimetype"] = mime, ["wd_data"] = m["FileImage"]?.DeepClone() });
			return Generic.Json(new JsonObject { ["MediaId"] = media, ["WabDocId"] = id.ToString(), ["MimeType"] = mime, ["ErrorMessage"] = null, ["FileName"] = name });
		});
	}
}
