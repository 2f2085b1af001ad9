// Stand-in for the Regelneef backend: the records it keeps and the one generic handler that answers the
// repositories. Written from the callers (the *RepoWeb classes over BaseRepoWeb in 002_RegelneefShared and
// SunHttpClient in 004_SoltaZa), not from any published server.
// A route is {seg}/{name?}/{args...}: seg is the repository's base segment, name the action
// (Get<Sub>List, Get<Sub>Item, Insert<Sub>, Update<Sub>, Delete<Sub>, Save<Sub>List, ...).
// Records are kept per collection: the seg for the repository's own records, <Sub> for its child records.
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

sealed class Store
{
	readonly Dictionary<string, List<JsonObject>> colls = new(StringComparer.OrdinalIgnoreCase);
	readonly Dictionary<string, string> keys = new(StringComparer.OrdinalIgnoreCase);
	readonly string dataFile;
	public readonly object Gate = new();

	Store(string dataFile) { this.dataFile = dataFile; }

	/// <summary>Reads the data file when it exists, else the seed beside the program.</summary>
	public static Store Load(string dataFile, string seedFile)
	{
		var store = new Store(string.IsNullOrWhiteSpace(dataFile) ? null : Path.GetFullPath(dataFile));
		var file = store.dataFile != null && File.Exists(store.dataFile) ? store.dataFile : seedFile;
		if (JsonNode.Parse(File.ReadAllText(file)) is JsonObject root)
			foreach (var c in root)
				store.colls[c.Key] = c.Value.AsArray().Select(r => (JsonObject)r.DeepClone()).ToList();
		return store;
	}

	void Save()
	{
		if (dataFile == null) return;
		var root = new JsonObject();
		foreach (var c in colls) root[c.Key] = new JsonArray(c.Value.Select(r => (JsonNode)r.DeepClone()).ToArray());
		File.WriteAllText(dataFile, root.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
	}

	public List<JsonObject> Coll(string name) => colls.TryGetValue(name, out var l) ? l : colls[name] = new List<JsonObject>();

	// The key of a record is its first <prefix>_id or <prefix>_uid property (uk_id, kl_id, bu_uid, ...), the convention of the models.
	static string KeyOf(JsonObject o) =>
		o.Select(p => p.Key).FirstOrDefault(k => Regex.IsMatch(k, "^[A-Za-z]+_u?id$", RegexOptions.IgnoreCase))
		?? o.Select(p => p.Key).FirstOrDefault(k => k.EndsWith("_id", StringComparison.OrdinalIgnoreCase) || k.Equals("id", StringComparison.OrdinalIgnoreCase));

	public string Key(string coll, JsonObject sample = null)
	{
		if (keys.TryGetValue(coll, out var k)) return k;
		sample ??= Coll(coll).FirstOrDefault();
		k = sample == null ? null : KeyOf(sample);
		if (k != null) keys[coll] = k;
		return k;
	}

	public static JsonNode Get(JsonObject r, string prop) =>
		prop == null ? null : r.FirstOrDefault(p => p.Key.Equals(prop, StringComparison.OrdinalIgnoreCase)).Value;

	public static string Str(JsonNode n) => n == null ? null : n is JsonValue v && v.TryGetValue(out string s) ? s : n.ToJsonString();

	static int Int(JsonNode n) => int.TryParse(Str(n), out var i) ? i : 0;

	public JsonObject Find(string coll, string id)
	{
		var k = Key(coll);
		return Coll(coll).FirstOrDefault(r => Str(Get(r, k)) == id);
	}

	/// <summary>Keeps the record under a new id; with keepId an id of its own that is still free stays.</summary>
	public int Insert(string coll, JsonObject rec, bool keepId = false)
	{
		var k = Key(coll, rec) ?? "id";
		var list = Coll(coll);
		var id = Int(Get(rec, k));
		if (!keepId || id <= 0 || Find(coll, id.ToString()) != null)
			id = list.Select(r => Int(Get(r, k))).DefaultIfEmpty(0).Max() + 1;
		var own = rec.FirstOrDefault(p => p.Key.Equals(k, StringComparison.OrdinalIgnoreCase)).Key ?? k;
		rec[own] = id;
		list.Add(rec);
		Log(coll, null, rec);
		Save();
		return id;
	}

	public bool Update(string coll, JsonObject rec)
	{
		var old = Find(coll, Str(Get(rec, Key(coll, rec))));
		if (old == null) return false;
		// A model that names its changed properties (ChangedProperties) changes only those, as the real server's update does.
		var changed = (Get(rec, "ChangedProperties") as JsonArray)?.Select(Str).ToHashSet(StringComparer.OrdinalIgnoreCase);
		var before = (JsonObject)old.DeepClone();
		foreach (var p in rec.ToList()) if (changed == null || changed.Count == 0 || changed.Contains(p.Key)) old[p.Key] = p.Value?.DeepClone();
		Log(coll, before, old);
		Save();
		return true;
	}

	public bool Delete(string coll, string id)
	{
		var r = Find(coll, id);
		if (r != null) { Coll(coll).Remove(r); Log(coll, r, null); Save(); }
		return r != null;
	}

	// The property of a child record that points at its parent: <x>_<parentkey> or the parent key itself. The
	// parent is the longest kept collection whose name starts the child's name (AanvraagUzk for AanvraagUzkStap),
	// else the repository's own records.
	string ParentProp(string coll, string seg, JsonObject sample)
	{
		if (sample == null) return null;
		var own = Key(coll, sample);
		var parents = colls.Keys.Where(c => coll.StartsWith(c, StringComparison.OrdinalIgnoreCase) && !c.Equals(coll, StringComparison.OrdinalIgnoreCase))
			.OrderByDescending(c => c.Length).Append(seg);
		foreach (var p in parents)
		{
			var pk = Key(p);
			if (pk == null) continue;
			var fk = sample.Select(x => x.Key).FirstOrDefault(n => !n.Equals(own, StringComparison.OrdinalIgnoreCase)
				&& (n.Equals(pk, StringComparison.OrdinalIgnoreCase) || n.EndsWith("_" + pk, StringComparison.OrdinalIgnoreCase)));
			if (fk != null) return fk;
		}
		return null;
	}

	static bool Meaningful(JsonNode v) => v switch
	{
		null => false,
		JsonArray a => a.Count > 0,
		JsonObject => false,
		_ => Str(v) is string s && s != "" && s != "0" && s != "false" && !s.StartsWith("0001-01-01"),
	};

	/// <summary>The kept records of a collection that belong to the parent id (when given) and match the
	/// criteria: a list of ids, or the body's and query's fields that the records also have.</summary>
	public List<JsonObject> Query(string coll, string seg, string parentId, JsonNode body, IEnumerable<KeyValuePair<string, string>> query)
	{
		IEnumerable<JsonObject> recs = Coll(coll).ToList();
		var key = Key(coll);
		if (parentId != null)
		{
			var fk = ParentProp(coll, seg, Coll(coll).FirstOrDefault());
			recs = recs.Where(r => fk != null ? Str(Get(r, fk)) == parentId
				: r.ContainsKey("_parent") ? Str(r["_parent"]) == parentId
				: r.Any(p => p.Key.EndsWith("_id", StringComparison.OrdinalIgnoreCase) && p.Key != key && Str(p.Value) == parentId));
		}
		var crit = new List<(string, JsonNode)>();
		if (body is JsonArray ids && ids.All(i => i is JsonValue))
			crit.Add((key, ids));
		else if (body is JsonObject o)
			crit.AddRange(o.Select(p => (p.Key, p.Value)));
		crit.AddRange(query.Select(q => (q.Key, (JsonNode)JsonValue.Create(q.Value))));
		foreach (var (name, value) in crit.Where(c => Meaningful(c.Item2)))
		{
			if (name == null || !Coll(coll).Any(r => Get(r, name) != null || r.Any(p => p.Key.Equals(name, StringComparison.OrdinalIgnoreCase)))) continue;
			var wanted = value is JsonArray a ? a.Select(Str).ToHashSet(StringComparer.OrdinalIgnoreCase) : new HashSet<string>(StringComparer.OrdinalIgnoreCase) { Str(value) };
			recs = recs.Where(r => wanted.Contains(Str(Get(r, name)) ?? ""));
		}
		return recs.ToList();
	}

	// The records whose names other records join, by the prefix of their fields: fg_oms of a function's group, bu_naam of
	// a branch's bureau, af_code/af_oms of its administration, ul_oms of a user's level, fi_naam of a branch, as_oms of a
	// request's status.
	static readonly Dictionary<string, string> Joined = new(StringComparer.OrdinalIgnoreCase)
	{
		["fg"] = "functiegroep", ["bu"] = "bureau", ["af"] = "adm", ["ul"] = "userlevel", ["fi"] = "filiaal", ["as"] = "aanvraagstatus",
	};

	/// <summary>Fills the names an answered record joins from the records it names, as the real server's views do, not
	/// as they were sent: a field <p>_x beside one <own>_<p>_id (or _uid) takes x of the record that id names; with no
	/// id set a text names nothing.</summary>
	public void Join(JsonNode answer)
	{
		foreach (var r in answer is JsonArray a ? a.OfType<JsonObject>() : answer is JsonObject o ? new[] { o } : [])
			foreach (var (pre, coll) in Joined)
			{
				var fks = r.Select(p => p.Key).Where(k => Regex.IsMatch(k, $"^[A-Za-z]+_{pre}_u?id$", RegexOptions.IgnoreCase)).ToList();
				if (fks.Count != 1) continue;
				var id = Get(r, fks[0]);
				var named = Meaningful(id) ? Find(coll, Str(id)) : null;
				if (named == null && Meaningful(id)) continue;
				foreach (var f in r.Select(p => p.Key).Where(k => k.StartsWith(pre + "_", StringComparison.OrdinalIgnoreCase) && k != Key(coll)).ToList())
					if (named != null && named.ContainsKey(f)) r[f] = named[f]?.DeepClone();
					else if (named == null && r[f] is JsonValue v && v.TryGetValue(out string _)) r[f] = "";
			}
	}

	/// <summary>Save<Sub>List/{parent}: the posted list replaces the parent's child records; without a
	/// parent each item is updated or added.</summary>
	public void SaveList(string coll, string seg, string parentId, JsonArray items)
	{
		var recs = items.OfType<JsonObject>().Select(i => (JsonObject)i.DeepClone()).ToList();
		var fk = ParentProp(coll, seg, recs.FirstOrDefault() ?? Coll(coll).FirstOrDefault());
		if (parentId != null)
		{
			Predicate<JsonObject> mine = r => fk != null ? Str(Get(r, fk)) == parentId : Str(Get(r, "_parent")) == parentId;
			var before = Coll(coll).FindAll(mine);
			Coll(coll).RemoveAll(mine);
			muted = true;
			foreach (var r in recs)
			{
				if (fk != null) { r[fk] = int.TryParse(parentId, out var p) ? p : parentId; Insert(coll, r, true); }
				else { r["_parent"] = parentId; Coll(coll).Add(r); }
			}
			muted = false;
			// Logged as what the new list changes: records added, changed and left out.
			var k = Key(coll) ?? "";
			JsonObject Same(List<JsonObject> l, JsonObject x) => l.FirstOrDefault(y => Str(Get(y, k)) is string id && id == Str(Get(x, k)));
			foreach (var r in recs) Log(coll, Same(before, r), r);
			foreach (var b in before.Where(b => Same(recs, b) == null)) Log(coll, b, null);
		}
		else
			foreach (var r in recs)
				if (!Update(coll, r)) Insert(coll, r, true);
		Save();
	}

	// The change log the real server writes (userlog, read by FormUserLogReport): an entry for each insert, update and delete
	// that a program session makes (Caller: the session's user, set by Program.cs for a call that is not a GET), with the
	// record's table and id and description, its owner (a worker's record by its <x>_uk_id, else a client's by its <x>_kl_id,
	// else the record itself) and the owner's branch, the user, the time and, for an update, its own fields (<prefix>_*) that
	// changed, with old and new value.
	public static readonly AsyncLocal<int> Caller = new();
	bool muted;

	public static string Table(string coll) => coll.Equals("uzkplaatsing", StringComparison.OrdinalIgnoreCase) ? "plaatsing" : coll.ToLowerInvariant();
	public static string CollOf(string table) => table == "plaatsing" ? "uzkplaatsing" : table;

	/// <summary>A record's description: its own name (with first name), description, subject, number plate, code, reason
	/// or remark, else a name it joins (cr_oms of a certificate), else its own start date or date (a placement, an absence).</summary>
	public string Describe(string coll, JsonObject rec)
	{
		if (rec == null) return "";
		var pre = Key(coll, rec)?.Split('_')[0] + "_";
		string S(string p) => Str(Get(rec, p))?.Trim() ?? "";
		if (S(pre + "naam") != "") return string.Join(" ", new[] { pre + "voornaam", pre + "tussen", pre + "naam" }.Select(S).Where(s => s != ""));
		return new[] { "oms", "omschrijving", "onderwerp", "kenteken", "code", "reden", "opm" }.Select(f => S(pre + f))
			.Concat(rec.Where(p => Regex.IsMatch(p.Key, "_(naam|oms)$")).Select(p => S(p.Key)))
			.Concat(new[] { "start", "datum" }.Select(f => DateTime.TryParse(S(pre + f), out var d) ? d.ToString("dd-MM-yyyy") : "")).FirstOrDefault(s => s != "") ?? "";
	}

	void Log(string coll, JsonObject before, JsonObject after)
	{
		var rec = after ?? before;
		if (muted || Caller.Value <= 0 || coll.Equals("userlog", StringComparison.OrdinalIgnoreCase)) return;
		var key = Key(coll, rec);
		var pre = key?.Split('_')[0] + "_";
		var changes = before == null || after == null ? null : after.Where(p => p.Key.StartsWith(pre, StringComparison.OrdinalIgnoreCase)
			&& p.Value is not JsonArray and not JsonObject && Str(p.Value) != Str(Get(before, p.Key))).Select(p => $"{p.Key}: {Str(Get(before, p.Key))} -> {Str(p.Value)}").ToList();
		if (changes is { Count: 0 }) return;
		var table = Table(coll);
		var fk = table is "uzk" or "klant" ? null : new[] { "uk", "kl" }.Select(o => rec.Select(p => p.Key).FirstOrDefault(k => Regex.IsMatch(k, $"^[A-Za-z]+_{o}_id$", RegexOptions.IgnoreCase)))
			.FirstOrDefault(k => k != null && Int(Get(rec, k)) > 0);
		var ownerTable = fk == null ? table : Regex.IsMatch(fk, "_uk_id$", RegexOptions.IgnoreCase) ? "uzk" : "klant";
		var owner = fk == null ? rec : Find(ownerTable, Str(Get(rec, fk)));
		var text = changes == null ? null : string.Join("\n", changes);
		var log = Coll("userlog");
		log.Add(new JsonObject
		{
			["ul_id"] = log.Select(r => Int(r["ul_id"])).DefaultIfEmpty(0).Max() + 1, ["ul_datetime"] = DateTime.Now.ToString("s"), ["ul_us_id"] = Caller.Value,
			["ul_tablename"] = ownerTable, ["ul_recordId"] = fk == null ? Int(Get(rec, key)) : Int(Get(rec, fk)), ["ul_recordDesc"] = Describe(CollOf(ownerTable), owner),
			["ul_changetablename"] = table, ["ul_changerecordId"] = Int(Get(rec, key)), ["ul_changerecordDesc"] = Describe(coll, rec),
			["ul_changeDesc"] = text ?? (before == null ? "Toegevoegd" : "Verwijderd"), ["ul_changeDescEn"] = text ?? (before == null ? "Added" : "Deleted"),
			["ul_fi_id"] = owner == null ? null : Get(owner, owner.Select(p => p.Key).FirstOrDefault(k => Regex.IsMatch(k, "^[A-Za-z]+_fi_id$", RegexOptions.IgnoreCase)))?.DeepClone(),
			["ul_ip"] = "",
		});
	}
}

static class Generic
{
	// Shapes the rules below would get wrong, read off the calling repository methods.
	public static readonly Dictionary<string, string> Shapes = new(StringComparer.OrdinalIgnoreCase)
	{
		["uzk/BsnEldersInGebruik"] = "item", ["doc/UpdateDocName"] = "item", ["aanvraag/GetAanvraagExportList"] = "item",
		["connect/GetInboxSummary"] = "item", ["diversen/RegelTransCheckFile"] = "item", ["sms/SmsReport"] = "item",
		["doc/GetFolderId"] = "int", ["rep/GetDefaultRepForUser"] = "int", ["goed/GoedLocInsert"] = "int",
		["whatsapp/TemplateRefresh"] = "bool", ["whatsapp/TemplateDelete"] = "bool", ["klant/KlantPersoonMakeCorr"] = "bool",
		["rep/Copy"] = "bool", ["uzk/InsertUzkCertiWithChecks"] = "bool", ["uzk/InsertUzkKenmerk"] = "bool", ["uzk/VerlofVerbruikRefresh"] = "bool",
		["diversen/PlanDatExtend"] = "void", ["diversen/PlanDatCheck"] = "void", ["actie/SetActieAlsOnGezien"] = "void",
		["actie/SetActieGereed"] = "void", ["actie/SetActiesAlsGezien"] = "void", ["liblayout/SaveLayoutBytes"] = "void",
		["uren/SetWerkbriefNormaleUrenViaDagplanning"] = "void", ["folder/UpdateFolderParent"] = "void", ["smsgateway/AddToStatusQueue"] = "void",
		["api-keys/"] = "item",
	};

	// Child collections kept under another name than their list route gives.
	public static readonly Dictionary<string, string> Aliases = new(StringComparer.OrdinalIgnoreCase) { ["connect/Message"] = "UzkMessage" };

	static bool Rx(string s, string p) => Regex.IsMatch(s, p);

	/// <summary>What the calling method deserialises: list, item, int, bool, string or void (empty body).</summary>
	public static string Shape(string verb, string seg, string name, int nargs)
	{
		if (Shapes.TryGetValue($"{seg}/{name}", out var s) && (name != null || verb is "POST" or "PATCH")) return s;
		if (name == null) return verb switch { "GET" => nargs > 0 ? "item" : "list", "POST" => nargs > 0 ? "bool" : "int", _ => "bool" };
		if (verb is "DELETE" or "PATCH") return "bool";
		if (Rx(name, @"Count|IdBy|ObjectId$|^Insert|^Copy|Refresh|^Vul|Notify$|^Fill|^Handle|^ConnectBy|^View$|WithDefault$|IntField$|Inschrijvers")) return "int";
		if (Rx(name, @"^(Save|Set|Update|Delete|Is|Has|Needs|Make|Reset|InviteCancel|Bepaal|Verlof|RegelTrans\w*File$)|Enabled$|InGebruik$|Bevatten")) return "bool";
		if (Rx(name, @"Url$|ApiKey$|Naam$|^AIChat$|^Create$|RefInfo$|Iso3166$")) return "string";
		if (Rx(name, @"List|Summary|Planlijst|Planbord|RepEmail|Overlap|Report$|Rapport$|Ids$|Docs$|Locaties$|Klanten$|Evaluaties$|Datums$|CallerInfo|Simple$|ForDoc$|Overview$|ValidModel$")) return "list";
		return "item";
	}

	static readonly Regex NameRx = new(@"^(?<pre>[A-Za-z]*?)(?<op>Get|Insert|Update|Delete|Save)(?<sub>[A-Za-z0-9_]*?)(?<kind>List|Item|Count)?(?<post>(By|_|Met|With|\d)[A-Za-z0-9_]*)?$");

	static bool IsId(string s) => int.TryParse(s, out _);

	public static IResult Handle(Store store, HttpContext ctx, string path, JsonNode body)
	{
		var parts = path.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToList();
		var seg = parts[0];
		var name = parts.Count > 1 && !IsId(parts[1]) ? parts[1] : null;
		var args = parts.Skip(name == null ? 1 : 2).ToList();
		var verb = ctx.Request.Method.ToUpperInvariant();
		var shape = Shape(verb, seg, name, args.Count);
		var query = ctx.Request.Query.Select(q => new KeyValuePair<string, string>(q.Key, q.Value.ToString()));
		var arg = args.FirstOrDefault(IsId);
		JsonNode result;
		lock (store.Gate)
		{
			var m = name == null ? null : NameRx.Match(name);
			var op = name == null ? verb : name == "Copy" ? name : m.Success ? m.Groups["op"].Value : "";
			var sub = m != null && m.Success ? m.Groups["pre"].Value + m.Groups["sub"].Value : null;
			// The repository's own records answer its plain routes and the lists that are views of them
			// (GetList, GetListByIdList, GetSimpleList, GetScanManKlantList, GetKlantAndPersoonList, ...).
			var coll = string.IsNullOrEmpty(sub) || Rx(sub, @"^(\w*Simple|Ext|App|ScanMan\w*|\w+AndPersoon)$") ? seg
				: Aliases.TryGetValue($"{seg}/{sub}", out var a) ? a : sub;
			var isOwn = coll.Equals(seg, StringComparison.OrdinalIgnoreCase);
			result = (op, shape) switch
			{
				("GET", "list") => Arr(store.Query(coll, seg, null, null, query)),
				("GET", _) when args.Count > 0 => store.Find(coll, args[0])?.DeepClone(),
				("POST", "int") => body is JsonObject o1 ? store.Insert(coll, (JsonObject)o1.DeepClone()) : 0,
				("PATCH" or "Update" or "Save", _) when body is JsonObject o2 => store.Update(coll, (JsonObject)o2.DeepClone())
					|| op == "Save" && store.Insert(coll, (JsonObject)o2.DeepClone()) > 0,
				("Update" or "Save", _) when body is JsonArray items => Do(() => store.SaveList(coll, seg, op == "Save" ? arg : null, items)),
				("DELETE" or "Delete", _) => args.Count == 1 ? store.Delete(coll, args[0]) : true,
				("Copy", _) => store.Find(seg, arg ?? Store.Str(body is JsonObject c ? Store.Get(c, store.Key(seg)) : null)) is JsonObject src
					? store.Insert(seg, (JsonObject)src.DeepClone()) : 0,
				("Insert", "int") => body is JsonObject o3 ? store.Insert(coll, (JsonObject)o3.DeepClone()) : 0,
				("Insert", "bool") => body is not JsonObject o4 || store.Insert(coll, (JsonObject)o4.DeepClone()) > 0,
				("Get", "list") => Arr(store.Query(coll, seg, isOwn ? null : arg, body, query)),
				("Get", "int") when m.Groups["kind"].Value == "Count" => store.Query(coll, seg, isOwn ? null : arg, body, query).Count,
				("Get", "item") when m.Groups["kind"].Value == "Item" =>
					(arg != null ? store.Find(coll, arg) : store.Coll(coll).FirstOrDefault())?.DeepClone(),
				("Get", "item") when arg != null && store.Find(coll, arg) is JsonObject found => found.DeepClone(),
				_ => Default(shape, name),
			};
			if (shape is "list" or "item") store.Join(result);
		}
		return shape == "void" ? Results.Ok() : Json(Fit(result, shape, name));
	}

	// An answer in another shape than the caller reads (say a kept record where it reads a bool) gives way to
	// the default answer of that shape.
	static JsonNode Fit(JsonNode n, string shape, string name) => shape switch
	{
		"list" when n is JsonArray => n,
		"int" when n is JsonValue v && v.TryGetValue(out int _) => n,
		"bool" when n is JsonValue v && v.TryGetValue(out bool _) => n,
		"item" when n is null or JsonObject => n,
		_ => Default(shape, name),
	};

	static JsonNode Do(Action a) { a(); return true; }

	public static JsonArray Arr(IEnumerable<JsonObject> recs) => new(recs.Select(r => (JsonNode)r.DeepClone()).ToArray());

	/// <summary>The answer of an action the stand-in does not carry out: it did its work (true), but questions
	/// (Is.., Has.., ..InGebruik) answer no.</summary>
	public static JsonNode Default(string shape, string name) => shape switch
	{
		"list" => new JsonArray(),
		"int" => 0,
		"bool" => !Rx(name ?? "", @"^(Is|Has|Needs|Get|Check)|InGebruik$|Bevatten|Enabled$"),
		"string" => "",
		"item" => new JsonObject(),
		_ => null,
	};

	public static async Task<JsonNode> Body(HttpContext ctx)
	{
		if (ctx.Request.ContentLength == 0 || HttpMethods.IsGet(ctx.Request.Method)) return null;
		var text = await new StreamReader(ctx.Request.Body).ReadToEndAsync();
		try { return text.Trim() == "" ? null : JsonNode.Parse(text); } catch (JsonException) { return null; }
	}

	public static IResult Json(JsonNode n) => Results.Content(n?.ToJsonString() ?? "null", "application/json");
}
