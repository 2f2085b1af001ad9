// Stand-in for the Regelneef backend (the REST service under api/regelneef and the SignalR hub hub/regelneef),
// written from the program's callers (the start chain in 001_Regelneef: LoginHelper, FormLogin24, AppClass,
// AppSettings, UserSettings, HubHandler; the repositories in 002_RegelneefShared), not from any published server.
// Start: dotnet run --project stubs/RegelneefServer -- --urls http://127.0.0.1:PORT [--DataFile file.json]
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

var builder = WebApplication.CreateBuilder(args);
var urls = builder.Configuration["urls"] ?? "http://127.0.0.1:5080";
foreach (var u in urls.Split(';', StringSplitOptions.RemoveEmptyEntries))
	if (new Uri(u).Host != "127.0.0.1")
		throw new InvalidOperationException($"The Regelneef stand-in binds to 127.0.0.1 only, not {u}");
builder.WebHost.UseUrls(urls);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.Services.AddSignalR().AddJsonProtocol(o => o.PayloadSerializerOptions.PropertyNamingPolicy = null);

var app = builder.Build();
var store = Store.Load(builder.Configuration["DataFile"], Path.Combine(AppContext.BaseDirectory, "seed.json"));
var sessions = new Dictionary<string, int>();
var hub = app.Services.GetRequiredService<IHubContext<RegelneefHub>>();
var api = app.MapGroup("/api/regelneef");

// A call under a session the server no longer keeps (signed off or expired) is refused with 401; the program then asks
// session/check24 and offers to sign in again (BaseRepoWeb.CheckAuthorization). The session routes and the download
// links handed out by doc/GetDownloadUrl (blob/) need no session.
app.Use(async (ctx, next) =>
{
	var path = ctx.Request.Path;
	bool known;
	lock (sessions) if (known = sessions.TryGetValue(TokenOf(ctx), out var usId)) ctx.Items["us_id"] = usId; // the caller, for the API keys' "created by"
	if (known && !HttpMethods.IsGet(ctx.Request.Method)) Store.Caller.Value = (int)ctx.Items["us_id"]; // the user of the change log's entries
	if (known || !path.StartsWithSegments("/api/regelneef") || path.StartsWithSegments("/api/regelneef/session") || path.StartsWithSegments("/api/regelneef/blob"))
		await next();
	else
		ctx.Response.StatusCode = 401;
});

api.MapGet("session/hello", () => Generic.Json("ok"));

// login24: the user whose e-mail or login the sign-in's access token's email claim names (an unknown e-mail is
// refused), or the first active user when the token carries none. website is this server, so the program's Url becomes {website}/api/regelneef. version stays empty:
// no client update.
api.MapGet("session/login24", (HttpContext ctx) =>
{
	var email = EmailOf(ctx.Request.Headers.Authorization.ToString());
	JsonObject user;
	lock (store.Gate)
		user = store.Coll("user").FirstOrDefault(r => email != null && new[] { "us_email", "us_login" }.Any(p => string.Equals(Store.Str(Store.Get(r, p)), email, StringComparison.OrdinalIgnoreCase)))
			?? (email == null ? store.Coll("user").FirstOrDefault(r => Store.Str(Store.Get(r, "us_actief")) == "true") : null);
	var result = new JsonObject { ["us_id"] = -1, ["token"] = "", ["website"] = "", ["version"] = "", ["reason"] = 0, ["mfaNeeded"] = false, ["mfaTriesLeft"] = 0 };
	if (user == null) return Results.Content(result.ToJsonString(), "application/json", Encoding.UTF8, 401);
	var token = Guid.NewGuid().ToString("N");
	var usId = int.Parse(Store.Str(Store.Get(user, "us_id")));
	lock (sessions) sessions[token] = usId;
	result["us_id"] = usId;
	result["token"] = token;
	result["website"] = $"{ctx.Request.Scheme}://{ctx.Request.Host}";
	return Generic.Json(result);
});

api.MapGet("session/check24", (HttpContext ctx) => { lock (sessions) return Generic.Json(sessions.ContainsKey(TokenOf(ctx)) ? 1 : -1); });

api.MapPost("session/LogOff", (HttpContext ctx) => { lock (sessions) return Generic.Json(sessions.Remove(TokenOf(ctx))); });

// The licence server always refuses: expired, no users, no SMS, read-only. The program's own checks decide.
api.MapGet("diversen/GetLicCheckInfo", () => Generic.Json(new JsonObject
{
	["geldigtot"] = "2000-01-01T00:00:00", ["lastchecked"] = DateTime.Now.ToString("s"), ["users"] = 0,
	["sms"] = false, ["design"] = false, ["read_only"] = true, ["parsecv"] = false,
}));

api.MapPost("webupdate/GetUpdateAction", () => Generic.Json(null));

// The SMS provider behind the server (the program's own licence check, AppClass.LicSms, comes first): a message with a number
// it can take (8 to 15 digits, spaces and dashes aside, a leading +) and a text is sent and kept as the SMS archive and
// report read it (sms: sender, receiver, the session's user, time, status sent); the answer's Code is its id. A number it
// cannot take is refused with its kind of error.
api.MapPost("smsgateway/send", async (HttpContext ctx) =>
{
	var m = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
	string receiver = Store.Str(m["Receiver"]) ?? "", text = Store.Str(m["Message"]) ?? "";
	if (!System.Text.RegularExpressions.Regex.IsMatch(receiver.Replace(" ", "").Replace("-", ""), @"^\+?\d{8,15}$"))
		return Generic.Json(new JsonObject { ["Success"] = false, ["Code"] = "RECIPIENT", ["Description"] = $"Invalid recipient number: {receiver}" });
	if (text.Trim() == "")
		return Generic.Json(new JsonObject { ["Success"] = false, ["Code"] = "MESSAGE", ["Description"] = "No message text" });
	int usId;
	lock (sessions) usId = sessions.GetValueOrDefault(TokenOf(ctx));
	lock (store.Gate)
	{
		var now = DateTime.Now.ToString("s");
		var id = store.Insert("sms", new JsonObject
		{
			["sm_id"] = 0, ["sm_guid"] = m["Guid"]?.DeepClone(), ["sm_afzender"] = m["Sender"]?.DeepClone(), ["sm_ontvanger"] = receiver, ["sm_bericht"] = text,
			["sm_datetime"] = now, ["sm_us_id"] = usId, ["us_naam"] = Store.Str(Store.Get(store.Find("user", usId.ToString()) ?? new JsonObject(), "us_naam")) ?? "",
			["sm_count"] = text.Length <= 160 ? 1 : (text.Length + 152) / 153, ["sm_status"] = "sent", ["sm_statusDatetime"] = now, ["sm_messageId"] = Guid.NewGuid().ToString(),
		});
		return Generic.Json(new JsonObject { ["Success"] = true, ["Code"] = id.ToString(), ["Description"] = "sent" });
	}
});

// A status check asks the provider about a message it sent (kept with its messageId): the stand-in's provider reports it
// delivered. UpdateStatus answers whether it knew the message; AddToStatusQueue's queue is checked at once.
bool SmsDelivered(string smId)
{
	lock (store.Gate)
	{
		var sms = store.Find("sms", smId);
		if (string.IsNullOrEmpty(Store.Str(sms?["sm_messageId"]))) return false;
		return store.Update("sms", new JsonObject { ["sm_id"] = sms["sm_id"]?.DeepClone(), ["sm_status"] = "delivered", ["sm_statusDatetime"] = DateTime.Now.ToString("s") });
	}
}
api.MapGet("smsgateway/UpdateStatus/{id}", (string id) => Generic.Json(SmsDelivered(id)));
api.MapGet("smsgateway/AddToStatusQueue/{id}", (string id) => { SmsDelivered(id); return Results.Ok(); });

// WhatsApp: a sent message is kept (with its contact) and announced on the hub as WabMessageNotify.
foreach (var send in new[] { "SendMessage", "SendTemplateMessage", "SendMediaMessage" })
api.MapPost("whatsapp/" + send, async (HttpContext ctx) =>
{
	var m = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
	var to = Store.Str(m["To"]) ?? "";
	var messageId = "wamid." + Guid.NewGuid().ToString("N");
	int wmId;
	lock (store.Gate)
	{
		if (Contact(to) == null) store.Insert("WabContact", new JsonObject { ["wc_id"] = 0, ["wc_name"] = to, ["wc_phoneId"] = "", ["wc_phoneNr"] = to });
		var contact = Contact(to);
		var now = DateTime.Now.ToString("s");
		wmId = store.Insert("WabMessage", new JsonObject
		{
			["wm_id"] = 0, ["wm_messageId"] = messageId, ["wm_text"] = Store.Str(m["Message"] ?? m["BodyMerged"] ?? m["Text"]) ?? "",
			["wm_wc_id"] = Store.Get(contact, "wc_id")?.DeepClone(), ["wm_wn_id"] = m["NumberId"]?.DeepClone() ?? 0, ["wm_us_id"] = m["UserId"]?.DeepClone(),
			["wm_created"] = now, ["wm_sent"] = now, ["wm_basedate"] = now, ["wm_docFilename"] = m["FileName"]?.DeepClone(),
		});
	}
	await hub.Clients.All.SendAsync("WabMessageNotify", new { MessageId = messageId, PhoneNr = to, Action = 0 });
	return Generic.Json(new JsonObject { ["MessageId"] = messageId, ["WabMessageId"] = wmId, ["ErrorMessage"] = null });
});

// The WhatsApp platform's incoming-message callback (POST /whatsapp/incoming {"From": number, "Text": text}; the platform
// calls it without a program session): the message is kept as received from its contact (wm_received, in UTC as the platform
// gives it; a new number becomes a contact) on the first business number, and announced on the hub as WabMessageNotify.
app.MapPost("/whatsapp/incoming", async (HttpContext ctx) =>
{
	var m = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
	var from = Store.Str(m["From"]) ?? "";
	var messageId = "wamid." + Guid.NewGuid().ToString("N");
	lock (store.Gate)
	{
		if (Contact(from) == null) store.Insert("WabContact", new JsonObject { ["wc_id"] = 0, ["wc_name"] = from, ["wc_phoneId"] = "", ["wc_phoneNr"] = from });
		store.Insert("WabMessage", new JsonObject
		{
			["wm_id"] = 0, ["wm_messageId"] = messageId, ["wm_text"] = Store.Str(m["Text"]) ?? "", ["wm_wc_id"] = Store.Get(Contact(from), "wc_id")?.DeepClone(),
			["wm_wn_id"] = Store.Get(store.Coll("WabNumber").FirstOrDefault() ?? new JsonObject(), "wn_id")?.DeepClone() ?? 0,
			["wm_received"] = DateTime.UtcNow.ToString("s") + "Z", ["wm_basedate"] = DateTime.Now.ToString("s"),
		});
	}
	await hub.Clients.All.SendAsync("WabMessageNotify", new { MessageId = messageId, PhoneNr = from, Action = 0 });
	return Results.Ok();
});

api.MapPost("whatsapp/MessageGetList", async (HttpContext ctx) =>
{
	var crit = await Generic.Body(ctx) as JsonObject;
	lock (store.Gate)
	{
		var contact = Contact(Store.Str(crit?["PhoneNr"]));
		var list = contact == null ? new List<JsonObject>() : store.Query("WabMessage", "whatsapp", null, new JsonObject { ["wm_wc_id"] = Store.Get(contact, "wc_id")?.DeepClone() }, []);
		return Generic.Json(new JsonArray(list.OrderBy(r => Store.Str(r["wm_basedate"])).Select(r => (JsonNode)r.DeepClone()).ToArray()));
	}
});

// The inbox (WabInboxListCriteria): per contact its last message (the later id when two share a second) of the period
// [Datum1, Datum2] when given; a contact is in the branch of the worker with its number (one with none is everyone's).
api.MapPost("whatsapp/MessageGetInboxList", async (HttpContext ctx) =>
{
	var crit = await Generic.Body(ctx);
	DateTime? Date(JsonNode n) => DateTime.TryParse(Store.Str(n), out var d) && d.Year > 1 ? d : null;
	string Digits(JsonNode n) => new string((Store.Str(n) ?? "").Where(char.IsDigit).ToArray());
	lock (store.Gate)
		return Generic.Json(new JsonArray(store.Coll("WabContact").Select(c =>
		{
			var last = store.Coll("WabMessage").Where(r => Store.Str(r["wm_wc_id"]) == Store.Str(c["wc_id"])
				&& !(Date(r["wm_basedate"]) < Date(crit?["Datum1"])) && !(Date(r["wm_basedate"]) > Date(crit?["Datum2"]))).OrderBy(r => Store.Str(r["wm_basedate"])).ThenBy(r => (int?)r["wm_id"]).LastOrDefault();
			var uk = store.Coll("uzk").FirstOrDefault(u => Digits(c["wc_phoneNr"]) != "" && new[] { "uk_telefoon1", "uk_telefoon2", "uk_telefoon3" }.Any(t => Digits(Store.Get(u, t)) == Digits(c["wc_phoneNr"])));
			if (Date(crit?["Datum1"]) != null && last == null || !Routes.InFiliaal(crit, Store.Str(Store.Get(uk ?? new JsonObject(), "uk_fi_id")))) return null;
			var row = (JsonObject)c.DeepClone();
			if (last != null) foreach (var p in last) row[p.Key] = p.Value?.DeepClone();
			return (JsonNode)row;
		}).Where(r => r != null).ToArray()));
});

api.MapGet("whatsapp/MessageGetItemByMessageId/{id}", (string id) =>
{
	lock (store.Gate) return Generic.Json(store.Coll("WabMessage").FirstOrDefault(r => Store.Str(r["wm_messageId"]) == id)?.DeepClone());
});

api.MapGet("whatsapp/ContactGetItemByPhoneNr/{phone}", (string phone) => { lock (store.Gate) return Generic.Json(Contact(phone)?.DeepClone()); });

// RegelConnect: a kept app message is announced as MessageNotify, handled messages as MessagesHandledNotify.
api.MapPost("connect/InsertMessage", async (HttpContext ctx) =>
{
	var m = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
	if (Store.Str(m["um_senddate"])?.StartsWith("0001") != false) m["um_senddate"] = DateTime.Now.ToString("s"); // stamped when sent
	int id;
	lock (store.Gate) id = store.Insert("UzkMessage", m);
	await hub.Clients.All.SendAsync("MessageNotify", new { me_uid = Store.Str(m["um_uid"]), ub_uid = Store.Str(m["um_ub_uid"]), Action = 0 });
	return Generic.Json(id);
});

api.MapPost("connect/HandleUzkMessages", async (HttpContext ctx) =>
{
	var m = await Generic.Body(ctx);
	await hub.Clients.All.SendAsync("MessagesHandledNotify", m);
	return Generic.Json(0);
});

api.MapPost("actie/SendActieRefreshNotify", async (HttpContext ctx) =>
{
	await hub.Clients.All.SendAsync("ActieRefreshNotify", await Generic.Body(ctx));
	return Generic.Json(0);
});

Routes.Map(api, store, hub);

// Every other repository call: the generic handler over the kept records.
api.Map("{**path}", async (HttpContext ctx, string path) => Generic.Handle(store, ctx, path ?? "", await Generic.Body(ctx)));

// The e-sign service beside it (SignRequestRepoWeb): no teams; it keeps the requests sent to it, their document
// uploaded through api/regelneef/upload/add (Routes.Docs.cs keeps it in "blob"). Nobody signs: a request stays sent until ended.
app.MapGet("/api/licteams/{klantcode}", () => Generic.Json(new JsonArray()));
app.MapPost("/api/signrequests", async (HttpContext ctx) =>
{
	var m = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
	var now = DateTime.Now.ToString("s");
	lock (store.Gate)
		return Generic.Json(store.Insert("signrequest", new JsonObject
		{
			["sr_id"] = 0, ["sr_uid"] = Guid.NewGuid().ToString(), ["sr_date"] = now, ["sr_statusdate"] = now, ["st_id"] = 1, ["st_oms"] = "Verzonden",
			["sr_docname"] = m["DocName"]?.DeepClone(), ["sr_subject"] = m["Subject"]?.DeepClone(), ["sr_message"] = m["Message"]?.DeepClone(),
			["sr_ref_type"] = m["Ref_type"]?.DeepClone(), ["sr_ref_id"] = m["Ref_id"]?.DeepClone(), ["sr_ref_desc"] = m["Ref_desc"]?.DeepClone(),
			["sr_fil_id"] = m["Fil_id"]?.DeepClone(), ["sr_fil_desc"] = m["Fil_desc"]?.DeepClone(),
			["Signers"] = new JsonArray((m["Signers"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(s => (JsonNode)new JsonObject
			{
				["si_name"] = s["Name"]?.DeepClone(), ["si_email"] = s["Email"]?.DeepClone(), ["si_signneeded"] = s["SignNeeded"]?.DeepClone(),
				["si_signtype"] = s["SignType"]?.DeepClone(), ["si_phonenumber"] = s["PhoneNumber"]?.DeepClone(), ["si_language"] = s["Language"]?.DeepClone(),
			}).ToArray()),
			["Downloads"] = new JsonArray(new JsonObject { ["filetype"] = "D", ["name"] = m["DocName"]?.DeepClone(), ["uid"] = m["DocUploadedGuid"]?.DeepClone() }),
		}));
});
app.MapPost("/api/signrequests/GetList", async (HttpContext ctx) =>
{
	var fil = ((await Generic.Body(ctx))?["FiliaalIds"] as JsonArray)?.Select(Store.Str).ToHashSet() ?? new HashSet<string>();
	lock (store.Gate) return Generic.Json(Generic.Arr(store.Coll("signrequest").Where(r => r["sr_fil_id"] == null || fil.Contains(Store.Str(r["sr_fil_id"])))));
});
app.MapPost("/api/signrequests/{id}/end", (string id) => { lock (store.Gate) return store.Delete("signrequest", id) ? Results.Ok() : Results.NotFound(); });
app.MapGet("/api/documents/{uid}", (string uid) =>
{
	lock (store.Gate)
	{
		var b = store.Coll("blob").FirstOrDefault(r => Store.Str(r["bl_guid"]) == uid);
		return b == null ? Results.NotFound() : Results.Bytes(Convert.FromBase64String(Store.Str(b["bl_data"])), "application/pdf");
	}
});
app.Map("/api/{**rest}", () => Results.Ok());

app.MapHub<RegelneefHub>("/hub/regelneef");

app.Run();

JsonObject Contact(string phone) => phone == null ? null : store.Coll("WabContact").FirstOrDefault(c => Store.Str(c["wc_phoneNr"]) == phone);

static string TokenOf(HttpContext ctx)
{
	var t = ctx.Request.Headers["token"].ToString();
	var auth = ctx.Request.Headers.Authorization.ToString();
	return t != "" ? t : auth.StartsWith("Token ") ? auth[6..] : "";
}

static string EmailOf(string authorization)
{
	var parts = authorization.Replace("Bearer ", "").Split('.');
	if (parts.Length != 3) return null;
	try
	{
		var p = parts[1].Replace('-', '+').Replace('_', '/');
		var claims = JsonNode.Parse(Convert.FromBase64String(p.PadRight(p.Length + (4 - p.Length % 4) % 4, '=')));
		return Store.Str(claims?["email"]);
	}
	catch (Exception) { return null; }
}

/// <summary>The hub HubHandler connects to (header rntoken); it only pushes notifications to the program.</summary>
class RegelneefHub : Hub { }
