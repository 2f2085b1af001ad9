// Part of the backend stand-in for Regelneef: the views of the imports, man-day reports and statistics, written from
// the callers (UzkPlaatsingRepoWeb GetMandagen*Data and GetStat*, KlantRepoWeb KlantContactPerWeek, DiversenRepoWeb
// ParseCv) and the models they read. Each answer is built from the kept placements (uzkplaatsing), timesheets
// (WerkBrief), clients, temp workers, intermediaries (bemiddel), lenders (uitleen), branches, requests and contacts.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	static partial void Import(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		string S(JsonObject r, string p) => r == null ? null : Store.Str(Store.Get(r, p));
		int I(JsonObject r, string p) => int.TryParse(S(r, p), out var i) ? i : 0;
		decimal D(JsonObject r, string p) => decimal.TryParse(S(r, p), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0;
		DateTime? T(JsonObject r, string p) => DateTime.TryParse(S(r, p), out var d) ? d.Date : null;
		DateTime Day(string s) => DateTime.ParseExact(s.Substring(0, 10), "yyyy-MM-dd", null);
		JsonObject By(string coll, int id) => store.Find(coll, id.ToString());
		bool Covers(JsonObject pl, DateTime from, DateTime to) => T(pl, "pl_start") is DateTime s && s <= to && (T(pl, "pl_eind") is not DateTime e || e >= from);
		// The timesheet of a placement for the week that starts on the given day.
		JsonObject Werkbrief(JsonObject pl, DateTime start) => store.Coll("WerkBrief").FirstOrDefault(w =>
			(I(w, "pl_id") == I(pl, "pl_id") || I(w, "pw_pl_id") == I(pl, "pl_id")) && T(w, "pw_start") == start);
		string UzkNaam(JsonObject uk) => string.Join(" ", new[] { "uk_voornaam", "uk_tussen", "uk_naam" }.Select(p => S(uk, p)).Where(s => !string.IsNullOrWhiteSpace(s)));
		var days = new[] { "ma", "di", "wo", "do", "vr", "za", "zo" };

		// uzkplaatsing/GetMandagen{Bemiddel|Uitleen}Data/{datum}/{weekNr}/{filiaalKlant}/{fi_id}: the placements of the week
		// through an intermediary or lender, grouped per client, intermediary/lender, location and order number, with
		// a detail row per placement from its timesheet of that week and one header for the week.
		void Mandagen(string kind, string fk, string own, string pre, string naam)
		{
			api.MapGet($"uzkplaatsing/GetMandagen{kind}Data/{{datum}}/{{weekNr}}/{{filiaalKlant}}/{{fi_id}}", (string datum, int weekNr, bool filiaalKlant, int fi_id) =>
			{
				var start = Day(datum);
				lock (store.Gate)
				{
					var groups = new JsonArray();
					var details = new JsonArray();
					var rows = store.Coll("uzkplaatsing").Where(pl => I(pl, fk) > 0 && Covers(pl, start, start.AddDays(6)))
						.Select(pl => (pl, kl: By("klant", I(pl, "pl_kl_id")), uk: By("uzk", I(pl, "pl_uk_id")), by: By(own, I(pl, fk))))
						.Where(x => fi_id <= 0 || (filiaalKlant ? I(x.kl, "kl_fi_id") : I(x.uk, "uk_fi_id")) == fi_id)
						.GroupBy(x => (I(x.pl, "pl_kl_id"), I(x.pl, fk), S(x.pl, "pl_locatie") ?? "", S(x.pl, "pl_ordernr") ?? ""));
					foreach (var g in rows)
					{
						var (pl0, kl, by) = (g.First().pl, g.First().kl, g.First().by);
						var fi = By("filiaal", filiaalKlant ? I(kl, "kl_fi_id") : I(g.First().uk, "uk_fi_id"));
						int groupId = groups.Count + 1, werkbrieven = 0;
						foreach (var (pl, _, uk, _) in g)
						{
							var wb = Werkbrief(pl, start);
							if (wb == null) continue;
							werkbrieven++;
							var d = new JsonObject
							{
								["groupId"] = groupId, ["id"] = 1, ["klantnaam"] = S(kl, "kl_naam"), ["klantplaats"] = S(kl, "kl_plaats"),
								["filiaalnaam"] = S(fi, "fi_naam"), [naam] = S(by, pre + "_naam"), ["locatie"] = S(pl, "pl_locatie"),
								["ordernummer"] = S(pl, "pl_ordernr"), ["uzknaam"] = UzkNaam(uk), ["uzkbsn"] = S(uk, "uk_sofinr"),
								["uurloonbedrag"] = D(pl, "pl_uurloon"), ["tariefbedrag"] = D(pl, "pl_tarief"),
								["factnrinkoop"] = S(wb, "pw_factnrinkoop"), ["factnrverkoop"] = S(wb, "pw_factnrverkoop"),
							};
							decimal week = 0;
							foreach (var day in days)
							{
								var uren = D(wb, "pw_" + day);
								week += uren;
								d["uren_" + day] = uren;
								if (kind == "Uitleen") { d["kosten_" + day] = uren * D(pl, "pl_uurloon"); d["opbrengst_" + day] = uren * D(pl, "pl_tarief"); }
							}
							d["uren_week"] = week;
							if (kind == "Uitleen")
							{
								d["uitlenerkvk"] = S(by, "ui_kvknr"); d["uitlenerbtwnr"] = S(by, "ui_btwnr");
								d["kosten_week"] = week * D(pl, "pl_uurloon"); d["opbrengst_week"] = week * D(pl, "pl_tarief");
								d["verschil_week"] = week * (D(pl, "pl_tarief") - D(pl, "pl_uurloon"));
							}
							else { d["fee"] = D(pl, "pl_fee"); d["fee_totaal"] = week * D(pl, "pl_fee"); }
							details.Add(d);
						}
						groups.Add(new JsonObject
						{
							["groupId"] = groupId, ["pl_kl_id"] = I(pl0, "pl_kl_id"), [fk] = I(pl0, fk), ["kl_naam"] = S(kl, "kl_naam"),
							["kl_plaats"] = S(kl, "kl_plaats"), ["fi_naam"] = S(fi, "fi_naam"), [pre + "_naam"] = S(by, pre + "_naam"),
							["pl_locatie"] = S(pl0, "pl_locatie"), ["pl_ordernr"] = S(pl0, "pl_ordernr"), ["plaatsingcount"] = g.Count(), ["werkbriefcount"] = werkbrieven,
						});
					}
					var header = new JsonObject
					{
						["id"] = 1, ["startdatum"] = start.ToString("s"), ["einddatum"] = start.AddDays(6).ToString("s"), ["weeknummer"] = weekNr,
						["filiaalnaam"] = S(By("filiaal", fi_id), "fi_naam"),
					};
					return Generic.Json(new JsonObject { ["GroupList"] = groups, ["HeaderList"] = new JsonArray(header), ["DetailList"] = details });
				}
			});
		}
		Mandagen("Bemiddel", "pl_bm_id", "bemiddel", "bm", "bemiddelaar");
		Mandagen("Uitleen", "pl_ui_id", "uitleen", "ui", "uitlener");

		// A statistic: a master row per key (with its name fields) and a detail row per key and date with the value.
		IResult Stat(IEnumerable<(JsonObject master, string key, DateTime date, decimal value)> points, string dateName, string valueName)
		{
			var list = points.Where(p => p.master != null).ToList();
			var masters = list.GroupBy(p => I(p.master, p.key)).Select(g => g.First().master.DeepClone());
			var details = list.GroupBy(p => (I(p.master, p.key), p.date)).Select(g => (JsonNode)new JsonObject
			{
				[g.First().key] = g.Key.Item1, [dateName] = g.Key.date.ToString("s"), [valueName] = g.Sum(p => p.value),
			});
			return Generic.Json(new JsonObject { ["MasterList"] = new JsonArray(masters.ToArray()), ["DetailList"] = new JsonArray(details.ToArray()) });
		}
		IEnumerable<DateTime> Dates(JsonObject crit) =>
			Enumerable.Range(0, Math.Max(0, ((T(crit, "datum2") ?? DateTime.Today) - (T(crit, "datum1") ?? DateTime.Today)).Days + 1)).Select(n => T(crit, "datum1").Value.AddDays(n));
		bool InBranche(JsonObject crit, JsonObject kl) => Store.Get(crit, "brancheIds") is not JsonArray b || b.Count == 0 || b.Any(x => Store.Str(x) == S(kl, "kl_br_id"));
		JsonObject Master(JsonObject src, params string[] props) { if (src == null) return null; var m = new JsonObject(); foreach (var p in props) m[p] = Store.Get(src, p)?.DeepClone(); return m; }

		// uzkplaatsing/GetStatPlanningPerDag and GetStatUitlenerPerDag: the placements that cover each day, per client or lender.
		void PerDag(string name, string fk, string coll, string key, string naam) => api.MapPost($"uzkplaatsing/{name}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
				return Stat(from day in Dates(crit)
							from pl in store.Coll("uzkplaatsing")
							let kl = By("klant", I(pl, "pl_kl_id"))
							where Covers(pl, day, day) && InBranche(crit, kl)
							select (Master(By(coll, I(pl, fk)), key, naam), key, day, 1m), "dt_datum", "aantal");
		});
		PerDag("GetStatPlanningPerDag", "pl_kl_id", "klant", "kl_id", "kl_naam");
		PerDag("GetStatUitlenerPerDag", "pl_ui_id", "uitleen", "ui_id", "ui_naam");

		// uzkplaatsing/GetStatUrenPerWeek and GetStatOmzetPerWeek: the timesheets of weeks starting in the period, per client,
		// with the declared or invoiced hours (urenType 0/1) or the calculated or invoiced revenue (OmzetType 0/1).
		void PerWeek(string name, string type, string[] fields, string valueName) => api.MapPost($"uzkplaatsing/{name}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var field = fields[Math.Clamp(I(crit, type), 0, 1)];
			lock (store.Gate)
				return Stat(from wb in store.Coll("WerkBrief")
							let start = T(wb, "pw_start")
							where start >= T(crit, "datum1") && start <= T(crit, "datum2")
							let pl = By("uzkplaatsing", I(wb, "pl_id") > 0 ? I(wb, "pl_id") : I(wb, "pw_pl_id"))
							select (Master(By("klant", I(wb, "kl_id") > 0 ? I(wb, "kl_id") : I(pl, "pl_kl_id")), "kl_id", "kl_naam"), "kl_id", start.Value, D(wb, field)),
					"pw_start", valueName);
		});
		PerWeek("GetStatUrenPerWeek", "urenType", new[] { "pw_totaaluren", "pw_urenfact" }, "uren");
		PerWeek("GetStatOmzetPerWeek", "OmzetType", new[] { "pw_omzetcalc", "pw_omzetfact" }, "omzet");

		// uzkplaatsing/GetStatVraagPerDag: the kept requests of clients that run on each day, with the number of workers
		// their days ask for (AanvraagDat ad_nodig).
		api.MapPost("uzkplaatsing/GetStatVraagPerDag", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
				return Stat(from day in Dates(crit)
							from av in store.Coll("aanvraag")
							let kl = By("klant", I(av, "av_kl_id"))
							where kl != null && InBranche(crit, kl) && T(av, "av_dataanvang") <= day && (T(av, "av_dateind") is not DateTime e || e >= day)
							let m = Master(av, "av_id", "av_oms")
							where m != null
							select (Row2(m, kl, By("branche", I(kl, "kl_br_id"))), "av_id", day,
								(decimal)store.Coll("AanvraagDat").Where(ad => I(ad, "ad_av_id") == I(av, "av_id")).Sum(ad => I(ad, "ad_nodig"))),
					"dt_datum", "ad_nodig");
		});
		JsonObject Row2(JsonObject m, JsonObject kl, JsonObject br) { m["kl_naam"] = S(kl, "kl_naam"); m["br_oms"] = S(br, "br_oms"); return m; }

		// klant/GetStatKlantContactPerWeek: the client contacts per contact kind and week (from its Monday).
		api.MapPost("klant/GetStatKlantContactPerWeek", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
				return Stat(from kc in store.Coll("KlantContact")
							let dat = T(kc, "kc_datum")
							where dat >= T(crit, "datum1") && dat <= T(crit, "datum2")
							select (Master(By("contactsoort", I(kc, "kc_cs_id")), "cs_id", "cs_oms"), "cs_id", dat.Value.AddDays(-(((int)dat.Value.DayOfWeek + 6) % 7)), 1m),
					"maandag", "aantal");
		});

		// diversen/GetStatMainList and GetStatList/{st_id}/{start}/{eind}: the management report's statistics, each a table
		// of rows from the kept placements and timesheets in the period.
		var stats = new (string oms, Func<DateTime, DateTime, IEnumerable<JsonObject>> rows)[]
		{
			("Gestarte plaatsingen per klant", (from, to) => store.Coll("uzkplaatsing").Where(pl => T(pl, "pl_start") is DateTime d && d >= from && d <= to)
				.GroupBy(pl => S(By("klant", I(pl, "pl_kl_id")), "kl_naam") ?? "").Select(g => new JsonObject { ["klant"] = g.Key, ["plaatsingen"] = g.Count() })),
			("Uren per klant", (from, to) => store.Coll("WerkBrief").Where(wb => T(wb, "pw_start") is DateTime d && d >= from && d <= to)
				.GroupBy(wb => S(By("klant", I(wb, "kl_id") > 0 ? I(wb, "kl_id") : I(By("uzkplaatsing", I(wb, "pl_id")), "pl_kl_id")), "kl_naam") ?? "")
				.Select(g => new JsonObject { ["klant"] = g.Key, ["uren"] = g.Sum(wb => D(wb, "pw_totaaluren")) })),
		};
		api.MapGet("diversen/GetStatMainList", () => Generic.Json(new JsonArray(stats.Select((st, i) => (JsonNode)new JsonObject { ["st_id"] = i + 1, ["st_oms"] = st.oms }).ToArray())));
		api.MapGet("diversen/GetStatList/{st_id}/{start}/{eind}", (int st_id, string start, string eind) =>
		{
			lock (store.Gate)
				return Generic.Json(Generic.Arr(st_id < 1 || st_id > stats.Length ? new JsonObject[0] : stats[st_id - 1].rows(Day(start), Day(eind))));
		});

		// uzk/GetSimpleListByBSN, ByPersNr and ByNameAndBirthDate: the kept temp workers an import matches its rows with.
		void Matches(string name, Func<JsonObject, JsonNode, bool> match) => api.MapPost($"uzk/GetSimpleListBy{name}", async (HttpContext ctx) =>
		{
			var keys = await Generic.Body(ctx) as JsonArray ?? new JsonArray();
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("uzk").Where(uk => keys.Any(k => match(uk, k)))));
		});
		Matches("BSN", (uk, k) => S(uk, "uk_sofinr") is string b && b != "" && b == Store.Str(k));
		Matches("PersNr", (uk, k) => S(uk, "uk_persnr") is string p && p != "" && p.TrimEnd() == Store.Str(k));
		Matches("NameAndBirthDate", (uk, k) => k is JsonObject d && string.Equals(S(uk, "uk_naam")?.Trim(), S(d, "achternaam"), StringComparison.OrdinalIgnoreCase)
			&& T(uk, "uk_geboorte") is DateTime g && g == T(d, "geboortedatum"));

		// uren/GetWerkbriefExportList[/{start}]: the kept timesheets to export, by their ids or by placement ids and the
		// week's start, each with its placement, client, worker and branch.
		IResult Export(IEnumerable<JsonObject> sheets) => Generic.Json(Generic.Arr(sheets.Select(pw =>
		{
			var pl = By("uzkplaatsing", I(pw, "pl_id"));
			var (kl, uk) = (By("klant", I(pl, "pl_kl_id")), By("uzk", I(pl, "pl_uk_id")));
			return new JsonObject
			{
				["pw_id"] = I(pw, "pw_id"), ["pw_week"] = I(pw, "pw_week"), ["pl_id"] = I(pl, "pl_id"), ["pl_start"] = S(pl, "pl_start"),
				["pl_eind"] = S(pl, "pl_eind"), ["kl_naam"] = S(kl, "kl_naam"), ["kl_debnr"] = S(kl, "kl_debnr"), ["uk_naam"] = UzkNaam(uk),
				["uk_persnr"] = S(uk, "uk_persnr"), ["fi_naam"] = S(By("filiaal", I(kl, "kl_fi_id")), "fi_naam"),
			};
		})));
		api.MapPost("uren/GetWerkbriefExportList/{start}", async (HttpContext ctx, string start) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray ?? new JsonArray()).Select(Store.Str).ToHashSet();
			lock (store.Gate)
				return Export(store.Coll("werkbrief").Where(pw => ids.Contains(S(pw, "pl_id")) && T(pw, "pw_start") == Day(start)).OrderBy(pw => I(pw, "pw_id")));
		});
		api.MapPost("uren/GetWerkbriefExportList", async (HttpContext ctx) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray ?? new JsonArray()).Select(Store.Str).ToList();
			lock (store.Gate)
				return Export(ids.Select(id => store.Find("werkbrief", id)).Where(pw => pw != null));
		});

		// klant/GetIdByDebnr/{debnr} and GetScanManKlantListByKlant: the kept client with a debtor number (its id, else 0), and
		// the kept clients of the ids sent, with which the imports of timesheets and placement changes match their rows.
		api.MapGet("klant/GetIdByDebnr/{debnr}", (string debnr) =>
		{
			lock (store.Gate) return Generic.Json(store.Coll("klant").Where(kl => S(kl, "kl_debnr") == debnr).Select(kl => I(kl, "kl_id")).OrderBy(id => id).FirstOrDefault());
		});
		api.MapPost("klant/GetScanManKlantListByKlant", async (HttpContext ctx) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray ?? new JsonArray()).Select(Store.Str).ToHashSet();
			lock (store.Gate) return Generic.Json(Generic.Arr(store.Coll("klant").Where(kl => ids.Contains(S(kl, "kl_id")))));
		});

		// diversen/ParseCv: the CV-parsing service (stand-in in stubs/Textkernel) reads the file sent; its answer goes
		// back as JSON, as the program reads it.
		api.MapPost("diversen/ParseCv", async (HttpContext ctx) =>
		{
			var r = await Generic.Body(ctx) as JsonObject;
			var bytes = Convert.FromBase64String(S(r, "FileBytes") ?? "");
			if (bytes.Length == 0) return Generic.Json(new JsonObject { ["Error"] = "Leeg bestand" });
			var response = Textkernel.Tx.ResumeParser.Parse(bytes);
			return Generic.Json(new JsonObject { ["ParseResumeResponseJson"] = System.Text.Json.JsonSerializer.Serialize(response) });
		});
	}
}
