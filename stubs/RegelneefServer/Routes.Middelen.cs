// Part of the backend stand-in for Regelneef: the planning boards and lists of cars, housing, bicycles and loan goods
// (uzkauto, uzkaccom, uzkfiets, uzkgoed). Written from the callers (UzkAutoRepoWeb, UzkAccomRepoWeb, UzkFietsRepoWeb,
// UzkGoedRepoWeb and the Planbord*/Planlijst* models they read): the kept bookings joined with their car, housing,
// bicycle or item and their temp worker, also those that overlap a new booking (the edit screens' double-booking checks).
// Also the car reports (AutoRepoWeb, ExcelReports) and the day planning of cars (FormDagPlanningAuto).
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	static DateTime? Dat(JsonObject r, string p) => DateTime.TryParse(Store.Str(Store.Get(r, p)), out var d) ? d.Date : null;

	static int Num(JsonObject r, string p) => int.TryParse(Store.Str(Store.Get(r, p)), out var i) ? i : 0;

	static bool Yes(JsonObject r, string p) => Store.Str(Store.Get(r, p)) == "true";

	static List<int> Ids(JsonObject r, string p) => Store.Get(r, p) is JsonArray a ? a.Select(i => int.Parse(Store.Str(i))).ToList() : new();

	// A booking from start to end (open end: no end) that covers a day or overlaps a period.
	static bool Covers(JsonObject r, string start, string end, DateTime from, DateTime to) =>
		Dat(r, start) is DateTime s && s <= to && (Dat(r, end) is not DateTime e || e >= from);

	// A row of a joined list: the plain values of the given records, later ones filling what earlier ones leave empty.
	static JsonObject Row(params JsonObject[] recs)
	{
		var row = new JsonObject();
		foreach (var r in recs.Where(r => r != null))
			foreach (var p in r.Where(p => p.Value is JsonValue && (!row.ContainsKey(p.Key) || Store.Str(row[p.Key]) is null or ""))) row[p.Key] = p.Value.DeepClone();
		return row;
	}

	static string NaamVol(JsonObject uk) => uk == null ? "" : string.Join(" ", new[] { "uk_voornaam", "uk_tussen", "uk_naam" }
		.Select(p => Store.Str(Store.Get(uk, p))).Where(s => !string.IsNullOrWhiteSpace(s)));

	static JsonObject Find(Store store, string coll, JsonObject r, string fk) => store.Find(coll, Store.Str(Store.Get(r, fk)) ?? "");

	// uzk<seg>/GetPlanbord/{orderBy}: a row per car or housing with for each of 21 days from Datum1 the bookings of that
	// day (cars: passengers * 1000 + drivers, housing: occupants). The picked branches (FiliaalIds) are those of the car or
	// housing (FiliaalAuto, FiliaalAccom), else those of the booked workers (<x>_uk_id), whose bookings alone are counted.
	static void Planbord(RouteGroupBuilder api, Store store, string seg, string own, string key, string fk, string start, string end, Func<JsonObject, int> count)
	{
		api.MapPost($"{seg}/GetPlanbord/{{**orderBy}}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var datum1 = Dat(crit, "Datum1") ?? DateTime.Today;
			bool eigen = Yes(crit, "Filiaal" + char.ToUpper(own[0]) + own[1..]);
			lock (store.Gate)
			{
				var rows = new List<JsonObject>();
				foreach (var m in store.Coll(own).Where(m => (Yes(crit, "InclSlapend") || !Yes(m, key[..2] + "_slapend")) && (!eigen || InFiliaal(crit, UzkS(m, key[..2] + "_fi_id")))))
				{
					var bookings = store.Coll(seg).Where(b => Num(b, fk) == Num(m, key)
						&& (eigen || InFiliaal(crit, UzkS(Find(store, "uzk", b, fk[..3] + "uk_id") ?? new JsonObject(), "uk_fi_id")))).ToList();
					var row = Row(m, Find(store, "filiaal", m, key[..2] + "_fi_id"), Find(store, "autoverhuur", m, "au_av_id"));
					row["slapend"] = Yes(m, key[..2] + "_slapend") ? "S" : "";
					for (int d = 0; d < 21; d++)
					{
						var day = datum1.AddDays(d);
						row[$"dag{d + 1:00}"] = bookings.Where(b => Covers(b, start, end, day, day)).Sum(count);
					}
					if (!Yes(crit, "ExclLeeg") || Enumerable.Range(1, 21).Any(d => Num(row, $"dag{d:00}") > 0)) rows.Add(row);
				}
				return Generic.Json(Generic.Arr(rows));
			}
		});
	}

	// uzk<seg>/GetPlanlijst/{orderBy}: the bookings in the period Datum1..Datum2 (a single Datum when given) of the workers
	// of the picked branches (FiliaalIds), joined with their item and temp worker.
	static void Planlijst(RouteGroupBuilder api, Store store, string seg, string own, string fk, string ukFk, string start, string end,
		Func<JsonObject, JsonObject, bool> keep, Action<JsonObject, JsonObject, JsonObject> fill)
	{
		api.MapPost($"{seg}/GetPlanlijst/{{**orderBy}}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var from = Dat(crit, "Datum1") ?? DateTime.MinValue;
			var to = Dat(crit, "Datum2") ?? DateTime.MaxValue;
			lock (store.Gate)
			{
				var rows = new List<JsonObject>();
				foreach (var b in store.Coll(seg).Where(b => Covers(b, start, end, from, to) && keep(b, crit)))
				{
					var item = Find(store, own, b, fk);
					var uk = Find(store, "uzk", b, ukFk);
					if (!InFiliaal(crit, UzkS(uk ?? new JsonObject(), "uk_fi_id"))) continue;
					var row = Row(b, item, uk);
					row["naamvol"] = NaamVol(uk);
					row["uzknaam"] = NaamVol(uk);
					var last = new[] { Dat(b, end) ?? to, to, to == DateTime.MaxValue ? DateTime.Today : to }.Min();
					row["useddays"] = (last - new[] { Dat(b, start).Value, from }.Max()).Days + 1;
					fill(row, b, item ?? new JsonObject());
					rows.Add(row);
				}
				return Generic.Json(Generic.Arr(rows));
			}
		});
	}

	// <seg>/GetListMetGebruik/{orderBy}: the kept cars, housing or goods with their use on GebruikDatum (bezetting, and
	// for cars and housing the places left, vrij), without the empty values the list's whole-number fields cannot take.
	// The picks: their branch (FiliaalIds), a part of the plate, car number or rental company's name (FormAuto) or of the
	// postcode (FormAccom, as text: no distances), and the kind of good (FormGoed, GoedSoortId).
	static void MetGebruik(RouteGroupBuilder api, Store store, string own, string key, string seg, string fk, string start, string end, string cap)
	{
		api.MapPost($"{own}/GetListMetGebruik/{{**orderBy}}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var day = Dat(crit, "GebruikDatum") ?? DateTime.Today;
			lock (store.Gate)
			{
				var rows = new List<JsonObject>();
				foreach (var m in store.Coll(own).Where(m => Yes(crit, "InclSlapend") || !Yes(m, key[..2] + "_slapend")))
				{
					var row = Row(m, Find(store, "filiaal", m, key[..2] + "_fi_id"), Find(store, "autoverhuur", m, "au_av_id"));
					row["slapend"] = Yes(m, key[..2] + "_slapend") ? "S" : "";
					row["bezetting"] = store.Coll(seg).Count(b => Num(b, fk) == Num(m, key) && Covers(b, start, end, day, day));
					row["vrij"] = Num(m, cap) - Num(row, "bezetting");
					if (!InFiliaal(crit, UzkS(m, key[..2] + "_fi_id")) || !UzkHas(row, "au_kenteken", crit, "Kenteken") || !UzkHas(row, "au_autonr", crit, "AutoNummer")
						|| !UzkHas(row, "av_naam", crit, "Verhuurder") || !UzkHas(row, "ac_postcode", crit, "Postcode") || Num(crit, "GoedSoortId") > 0 && Num(m, "gd_gs_id") != Num(crit, "GoedSoortId")) continue;
					if (!Yes(crit, "AlleenVrij") || Num(row, "vrij") > 0) rows.Add(row);
				}
				return Generic.Json(Generic.Arr(rows));
			}
		});
	}

	// <seg>/GetDateRangeOverlap: the kept bookings that keep selects (its item, worker or role as the criteria name them) and
	// that overlap startDate..endDate (an end of DateTime.MinValue or MaxValue runs on), but the booking the check is for
	// (its id under idCrit), each joined with its item and worker, so the program's double-booking checks fire.
	static void Overlap(RouteGroupBuilder api, Store store, string seg, string own, string key, string fk, string ukFk, string start, string end, string idCrit,
		Func<JsonObject, JsonObject, bool> keep, Action<JsonObject, JsonObject, JsonObject> fill)
	{
		DateTime? When(JsonObject r, string p) => DateTime.TryParse(Store.Str(Store.Get(r, p)), out var d) && d.Year > 1 && d.Year < 9999 ? d : null;
		api.MapPost($"{seg}/GetDateRangeOverlap", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll(seg).Where(b => Num(b, key) != Num(crit, idCrit) && keep(b, crit)
					&& When(b, start) is DateTime s && (When(crit, "endDate") is not DateTime to || s <= to)
					&& (When(b, end) is not DateTime e || When(crit, "startDate") is not DateTime from || e >= from)).Select(b =>
				{
					var item = Find(store, own, b, fk);
					var uk = Find(store, "uzk", b, ukFk);
					var row = Row(b, item, uk);
					fill(row, b, uk);
					return row;
				})));
		});
	}

	// <seg>/GetUzk<..>SummaryModel/{uk_id}: a worker's own bookings (FormUzkEdit's car, housing, bicycle and loan goods
	// tabs), newest first, joined with their item; isactueel when it runs today, dagen its days (an open one up to today).
	static void Summary(RouteGroupBuilder api, Store store, string seg, string own, string fk, string ukFk, string start, string end, Action<JsonObject, JsonObject, JsonObject> fill)
	{
		api.MapGet($"{seg}/GetUzk{char.ToUpper(seg[3]) + seg[4..]}SummaryModel/{{uk}}", (string uk) =>
		{
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll(seg).Where(b => Store.Str(Store.Get(b, ukFk)) == uk && Dat(b, start) != null).OrderByDescending(b => Dat(b, start)).Select(b =>
				{
					var item = Find(store, own, b, fk);
					var row = Row(b, item);
					row["isactueel"] = Covers(b, start, end, DateTime.Today, DateTime.Today);
					row["dagen"] = ((Dat(b, end) ?? DateTime.Today) - Dat(b, start).Value).Days + 1;
					fill(row, b, item ?? new JsonObject());
					return row;
				})));
		});
	}

	static partial void Middelen(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		Summary(api, store, "uzkauto", "auto", "ut_au_id", "ut_uk_id", "ut_start", "ut_eind", (row, b, au) => row["ar_oms"] = Num(b, "ut_ar_id") == 1 ? "Bestuurder" : "Meerijder");
		Summary(api, store, "uzkaccom", "accom", "ua_ac_id", "ua_uk_id", "ua_start", "ua_eind", (row, b, ac) => { });
		Summary(api, store, "uzkfiets", "fiets", "uf_fs_id", "uf_uk_id", "uf_start", "uf_eind", (row, b, fs) => row["fietstype"] = Store.Str(Store.Get(fs, "fs_fietstype")) ?? "");
		Summary(api, store, "uzkgoed", "goed", "ug_gd_id", "ug_uk_id", "ug_start", "ug_eind", (row, b, gd) =>
		{
			row["gs_oms"] = Store.Str(Store.Get(Find(store, "goedsoort", gd, "gd_gs_id") ?? new JsonObject(), "gs_oms"));
			row["kostenuzk"] = Yes(b, "ug_kostenuzk") ? "Ja" : "Nee";
		});
		// filiaal/GetAutoFiliaal|GetAccomFiliaal/{id}: the branch of a car or housing, 0 for none, -1 for an unknown one.
		foreach (var (own, key) in new[] { ("auto", "au"), ("accom", "ac") })
			api.MapGet($"filiaal/Get{char.ToUpper(own[0]) + own[1..]}Filiaal/{{id}}", (string id) =>
			{
				lock (store.Gate) return Generic.Json(store.Find(own, id) is JsonObject m ? Num(m, key + "_fi_id") : -1);
			});
		// auto/AutoStandCheck/{au_id}/{as_id}/{datum}/{stand}: another reading of the car that the new one contradicts (a
		// higher mileage on an earlier day or a lower one on a later day), else none.
		api.MapGet("auto/AutoStandCheck/{au_id}/{as_id}/{datum}/{stand}", (int au_id, int as_id, string datum, int stand) =>
		{
			var day = DateTime.ParseExact(datum, "yyyy-MM-ddTHHmmss", null).Date;
			lock (store.Gate)
			{
				var other = store.Coll("AutoStand").FirstOrDefault(r => Num(r, "as_au_id") == au_id && Num(r, "as_id") != as_id && Num(r, "as_stand") > 0
					&& (Dat(r, "as_datum") < day && Num(r, "as_stand") > stand || Dat(r, "as_datum") > day && Num(r, "as_stand") < stand));
				return Generic.Json(other == null ? null : new JsonObject { ["Datum"] = Store.Get(other, "as_datum")?.DeepClone(), ["Stand"] = Num(other, "as_stand") });
			}
		});
		// checkdate/<op>CheckDate/{ta_id}/..: the extra check dates of a car, housing, .. (ta_id: its table, ref_id: its id),
		// with the description of their type. Kept under cd_id, as the model's own key (id) has no prefix to key on.
		JsonObject CheckDate(JsonObject r)
		{
			var row = Row(r);
			row["id"] = Num(r, "cd_id");
			row["ct_oms"] = Store.Str(Store.Get(store.Find("CheckDateType", Store.Str(Store.Get(r, "ct_id")) ?? "") ?? r, "ct_oms"));
			return row;
		}
		JsonObject Kept(int ta, JsonObject model)
		{
			var rec = new JsonObject { ["cd_id"] = Store.Get(model, "id")?.DeepClone(), ["cd_ta_id"] = ta };
			foreach (var p in model.Where(p => p.Key != "id")) rec[p.Key] = p.Value?.DeepClone();
			return rec;
		}
		api.MapGet("checkdate/GetCheckDateList/{ta}/{refId}", (int ta, int refId) =>
		{
			lock (store.Gate) return Generic.Json(Generic.Arr(store.Coll("CheckDate").Where(r => Num(r, "cd_ta_id") == ta && Num(r, "ref_id") == refId).Select(CheckDate)));
		});
		api.MapGet("checkdate/GetCheckDateItem/{ta}/{id}", (int ta, string id) =>
		{
			lock (store.Gate) return Generic.Json(store.Find("CheckDate", id) is JsonObject r ? CheckDate(r) : null);
		});
		api.MapPost("checkdate/InsertCheckDate/{ta}", async (int ta, HttpContext ctx) =>
		{
			var model = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate) return Generic.Json(store.Insert("CheckDate", Kept(ta, model)));
		});
		api.MapPatch("checkdate/UpdateCheckDate/{ta}", async (int ta, HttpContext ctx) =>
		{
			var model = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate) return Generic.Json(store.Update("CheckDate", Kept(ta, model)));
		});
		api.MapDelete("checkdate/DeleteCheckDate/{ta}/{id}", (int ta, string id) =>
		{
			lock (store.Gate) return Generic.Json(store.Delete("CheckDate", id));
		});
		MetGebruik(api, store, "auto", "au_id", "uzkauto", "ut_au_id", "ut_start", "ut_eind", "au_capaciteit");
		MetGebruik(api, store, "accom", "ac_id", "uzkaccom", "ua_ac_id", "ua_start", "ua_eind", "ac_capaciteit");
		MetGebruik(api, store, "goed", "gd_id", "uzkgoed", "ug_gd_id", "ug_start", "ug_eind", null);
		// The loans of the item, the housing of the worker, and the bookings of the car, role or worker asked (0 or -1: any).
		Overlap(api, store, "uzkgoed", "goed", "ug_id", "ug_gd_id", "ug_uk_id", "ug_start", "ug_eind", "itemUsageId",
			(b, c) => Num(b, "ug_gd_id") == Num(c, "itemId"), (row, b, uk) => row["uzknaam"] = NaamVol(uk));
		Overlap(api, store, "uzkaccom", "accom", "ua_id", "ua_ac_id", "ua_uk_id", "ua_start", "ua_eind", "itemUsageId",
			(b, c) => Num(b, "ua_uk_id") == Num(c, "itemId"), (row, b, uk) => { });
		Overlap(api, store, "uzkauto", "auto", "ut_id", "ut_au_id", "ut_uk_id", "ut_start", "ut_eind", "ut_id",
			(b, c) => new[] { ("ut_au_id", "au_id"), ("ut_ar_id", "ar_id"), ("ut_uk_id", "uk_id") }.All(x => Num(c, x.Item2) <= 0 || Num(b, x.Item1) == Num(c, x.Item2)),
			(row, b, uk) => { row["ar_oms"] = Num(b, "ut_ar_id") == 1 ? "Bestuurder" : "Meerijder"; row["uk_naam"] = NaamVol(uk); });
		Planbord(api, store, "uzkauto", "auto", "au_id", "ut_au_id", "ut_start", "ut_eind", b => Num(b, "ut_ar_id") == 1 ? 1 : 1000);
		Planbord(api, store, "uzkaccom", "accom", "ac_id", "ua_ac_id", "ua_start", "ua_eind", b => 1);
		Planlijst(api, store, "uzkauto", "auto", "ut_au_id", "ut_uk_id", "ut_start", "ut_eind",
			(b, c) => (Yes(c, "InclMeerijders") || Num(b, "ut_ar_id") == 1) && (Ids(c, "AutoIds").Count == 0 || Ids(c, "AutoIds").Contains(Num(b, "ut_au_id")))
				&& (Num(c, "AutoVerhuurId") <= 0 || Num(Find(store, "auto", b, "ut_au_id") ?? new JsonObject(), "au_av_id") == Num(c, "AutoVerhuurId")),
			(row, b, au) =>
			{
				row["ut_startdat"] = Store.Get(b, "ut_start")?.DeepClone();
				row["ut_einddat"] = Store.Get(b, "ut_eind")?.DeepClone();
				row["ar_oms"] = Num(b, "ut_ar_id") == 1 ? "Bestuurder" : "Meerijder";
				row["av_naam"] = Store.Str(Store.Get(Find(store, "autoverhuur", au, "au_av_id") ?? new JsonObject(), "av_naam"));
			});
		Planlijst(api, store, "uzkaccom", "accom", "ua_ac_id", "ua_uk_id", "ua_start", "ua_eind",
			(b, c) => Ids(c, "AccomIds").Count == 0 || Ids(c, "AccomIds").Contains(Num(b, "ua_ac_id")), (row, b, ac) => { });
		Planlijst(api, store, "uzkfiets", "fiets", "uf_fs_id", "uf_uk_id", "uf_start", "uf_eind", (b, c) => true, (row, b, fs) => { });
		Planlijst(api, store, "uzkgoed", "goed", "ug_gd_id", "ug_uk_id", "ug_start", "ug_eind", (b, c) => Ids(c, "GoedIds").Count == 0 || Ids(c, "GoedIds").Contains(Num(b, "ug_gd_id")), (row, b, gd) =>
		{
			row["gs_oms"] = Store.Str(Store.Get(Find(store, "goedsoort", gd, "gd_gs_id") ?? new JsonObject(), "gs_oms"));
			row["kostenuzk"] = Yes(b, "ug_kostenuzk") ? "Ja" : "Nee";
		});

		// The car reports to Excel (FormAuto, ExcelReports) of the posted cars: auto/GetAutoKostenReport their kept costs with their
		// kind; auto/GetAutoStandReport their readings in [startDatum, eindDatum] with the car, its lessor and the drivers of that
		// day; auto/GetAutoKostenPerSoortReport per car its fuel (the readings' amounts) and other costs of the period, in total and
		// per kind of cost the period has (after the car's own six fields, as the report reads them).
		JsonObject Ref(string coll, JsonObject r, string fk) => store.Find(coll, AvS(r, fk));
		DateTime When(JsonObject r, string p) => DateTime.TryParse(AvS(r, p), out var d) ? d : DateTime.MinValue;
		decimal Dec(JsonObject r, string p) => decimal.TryParse(AvS(r, p), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0;
		string Soort(JsonObject ak) => AvS(store.Find("autokostensoort", AvS(ak, "ak_ks_id")), "ks_oms") is var ks && ks != "" ? ks : AvS(ak, "ks_oms") is var own && own != "" ? own : "Overig";
		JsonObject Car(string id) => Row(store.Find("auto", id) is JsonObject au ? new JsonObject { ["au_id"] = Num(au, "au_id") } : null, store.Find("auto", id));
		IEnumerable<string> Drivers(string au, DateTime day) => store.Coll("uzkauto").Where(ut => AvS(ut, "ut_au_id") == au && Num(ut, "ut_ar_id") == 1 && Covers(ut, "ut_start", "ut_eind", day, day))
			.Select(ut => NaamVol(Ref("uzk", ut, "ut_uk_id")));
		api.MapPost("auto/GetAutoKostenReport", async (HttpContext ctx) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray)?.Select(Store.Str).ToList() ?? new List<string>();
			lock (store.Gate)
				return Generic.Json(Generic.Arr(ids.Where(id => store.Find("auto", id) != null).SelectMany(id => store.Coll("AutoKosten").Where(ak => AvS(ak, "ak_au_id") == id).OrderBy(ak => When(ak, "ak_datum"))
					.Select(ak => Merge(new JsonObject { ["ks_oms"] = Soort(ak), ["ak_bedrag"] = Dec(ak, "ak_bedrag") }, "", Row(Car(id), ak), "au_id au_kenteken au_autonr ak_datum ak_opmerk")))));
		});
		api.MapPost("auto/GetAutoStandReport", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
				return Generic.Json(Generic.Arr(Ids(crit, "AutoIds").Select(id => id.ToString()).Where(id => store.Find("auto", id) != null).SelectMany(id => store.Coll("AutoStand")
					.Where(st => AvS(st, "as_au_id") == id && When(st, "as_datum") >= When(crit, "startDatum") && When(st, "as_datum") <= When(crit, "eindDatum")).OrderBy(st => When(st, "as_datum")).Select(st =>
					{
						var au = Car(id);
						var row = Merge(new JsonObject(), "", Row(au, st), "au_id au_kenteken au_autonr au_type au_capaciteit au_tankpas as_datum as_stand as_liters as_bedrag");
						row["av_naam"] = AvS(Ref("autoverhuur", au, "au_av_id"), "av_naam");
						row["bestuurders"] = string.Join(", ", Drivers(id, When(st, "as_datum").Date));
						return row;
					}))));
		});
		api.MapPost("auto/GetAutoKostenPerSoortReport", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			bool InPeriode(JsonObject r, string p) => When(r, p) >= When(crit, "startDatum") && When(r, p) <= When(crit, "eindDatum");
			lock (store.Gate)
			{
				var ids = Ids(crit, "AutoIds").Select(id => id.ToString()).Where(id => store.Find("auto", id) != null).ToList();
				var kosten = store.Coll("AutoKosten").Where(ak => ids.Contains(AvS(ak, "ak_au_id")) && InPeriode(ak, "ak_datum")).ToList();
				var soorten = kosten.Select(Soort).Distinct().OrderBy(k => k).ToList();
				return Generic.Json(Generic.Arr(ids.Select(id =>
				{
					var eigen = kosten.Where(ak => AvS(ak, "ak_au_id") == id).ToList();
					var tank = store.Coll("AutoStand").Where(st => AvS(st, "as_au_id") == id && InPeriode(st, "as_datum")).Sum(st => Dec(st, "as_bedrag"));
					// The report reads the kinds by position, after these six: each is answered, also when empty.
					var row = new JsonObject { ["au_id"] = Num(Car(id), "au_id") };
					foreach (var p in new[] { "au_kenteken", "au_autonr", "au_type" }) row[p] = AvS(Car(id), p);
					row["Totaal"] = tank + eigen.Sum(ak => Dec(ak, "ak_bedrag"));
					row["Tankkosten"] = tank;
					foreach (var k in soorten) row[k] = eigen.Where(ak => Soort(ak) == k).Sum(ak => Dec(ak, "ak_bedrag"));
					return row;
				})));
			}
		});

		// The day planning of cars (FormDagPlanningAuto, from a day of the placement board): uzkauto/GetAutoPlannerKlantInfo/{kl}/{av}
		// the client's name and the request's description; GetAutoPlannerPlaatsingList/{date} per posted placement its worker (address,
		// driving licences) and the car he is booked in that day; GetAutoPlannerAutoList/{date} the cars in use with that day's
		// bookings (passengers * 1000 + drivers) and who sits in them, with his licences and the client he is placed at that day
		// (plaatsinginfo); GetAutoPlannerGebruikList/{au}/{date} the car's bookings of that day with the worker's placement that day.
		DateTime Dag(string date) => DateTime.Parse(date[..10]);
		string Adres(JsonObject uk) => string.Join(", ", new[] { string.Join(" ", new[] { "uk_adres", "uk_huisnr", "uk_toev" }.Select(p => AvS(uk, p)).Where(v => v != "")),
			string.Join(" ", new[] { "uk_postcode", "uk_plaats" }.Select(p => AvS(uk, p)).Where(v => v != "")) }.Where(v => v != ""));
		string Rijbewijs(JsonObject uk) => uk == null ? "" : string.Join(", ", new[] { "A", "B", "C", "D", "BE", "CE", "DE", "T" }.Where(c => Yes(uk, "uk_rbw_" + c.ToLower())));
		JsonObject PlaatsingOp(string uk, DateTime day) => store.Coll("uzkplaatsing").FirstOrDefault(pl => AvS(pl, "pl_uk_id") == uk && Covers(pl, "pl_start", "pl_eind", day, day));
		IEnumerable<JsonObject> InAuto(DateTime day) => store.Coll("uzkauto").Where(ut => Covers(ut, "ut_start", "ut_eind", day, day));
		api.MapGet("uzkauto/GetAutoPlannerKlantInfo/{kl}/{av}", (string kl, string av) =>
		{
			lock (store.Gate)
				return Generic.Json(store.Find("klant", kl) is not JsonObject k ? null : new JsonObject { ["kl_naam"] = AvS(k, "kl_naam"), ["av_oms"] = AvS(store.Find("aanvraag", av), "av_oms") });
		});
		api.MapPost("uzkauto/GetAutoPlannerPlaatsingList/{date}", async (HttpContext ctx, string date) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray)?.Select(Store.Str).ToList() ?? new List<string>();
			var day = Dag(date);
			lock (store.Gate)
				return Generic.Json(Generic.Arr(ids.Select(id => store.Find("uzkplaatsing", id)).Where(pl => pl != null).Select(pl =>
				{
					var uk = Ref("uzk", pl, "pl_uk_id");
					var ut = InAuto(day).FirstOrDefault(b => AvS(b, "ut_uk_id") == AvS(pl, "pl_uk_id"));
					var au = Ref("auto", ut, "ut_au_id");
					return new JsonObject
					{
						["pl_id"] = Num(pl, "pl_id"), ["pl_uk_id"] = Num(pl, "pl_uk_id"), ["uzknaam"] = UzkNaamAvt(uk ?? new JsonObject()), ["uzkadres"] = Adres(uk), ["rijbewijs"] = Rijbewijs(uk),
						["auto"] = au == null ? "" : (AvS(au, "au_kenteken") + " " + AvS(au, "au_autonr")).Trim(), ["au_id"] = au == null ? null : Num(au, "au_id"),
					};
				}).OrderBy(r => AvS(r, "uzknaam"))));
		});
		api.MapGet("uzkauto/GetAutoPlannerAutoList/{date}", (string date) =>
		{
			var day = Dag(date);
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("auto").Where(au => !Yes(au, "au_slapend")).Select(au =>
				{
					var bookings = InAuto(day).Where(ut => AvS(ut, "ut_au_id") == AvS(au, "au_id")).ToList();
					return new JsonObject
					{
						["au_id"] = Num(au, "au_id"), ["dag01"] = bookings.Sum(ut => Num(ut, "ut_ar_id") == 1 ? 1 : 1000), ["dag01info"] = "", ["bezetting"] = "", ["vrij"] = 0, ["code"] = "",
						["plaatsinginfo"] = string.Join("\r\n", bookings.Select(ut => Ref("uzk", ut, "ut_uk_id")).Where(uk => uk != null).Select(uk =>
							$"{NaamVol(uk)} ({Rijbewijs(uk)}) - {AvS(Ref("klant", PlaatsingOp(AvS(uk, "uk_id"), day), "pl_kl_id"), "kl_naam")}")),
						["au_kenteken"] = AvS(au, "au_kenteken"), ["au_autonr"] = AvS(au, "au_autonr"), ["au_capaciteit"] = Num(au, "au_capaciteit"),
					};
				}).OrderBy(r => AvS(r, "au_kenteken"))));
		});
		api.MapGet("uzkauto/GetAutoPlannerGebruikList/{au}/{date}", (string au, string date) =>
		{
			var day = Dag(date);
			lock (store.Gate)
				return Generic.Json(Generic.Arr(InAuto(day).Where(ut => AvS(ut, "ut_au_id") == au).Select(ut =>
				{
					var uk = Ref("uzk", ut, "ut_uk_id");
					var pl = PlaatsingOp(AvS(ut, "ut_uk_id"), day);
					return new JsonObject
					{
						["ut_id"] = Num(ut, "ut_id"), ["uzknaam"] = UzkNaamAvt(uk ?? new JsonObject()), ["ar_oms"] = Num(ut, "ut_ar_id") == 1 ? "Bestuurder" : "Meerijder", ["ut_ar_id"] = Num(ut, "ut_ar_id"),
						["kl_naam"] = AvS(Ref("klant", pl, "pl_kl_id"), "kl_naam"), ["av_oms"] = AvS(Ref("aanvraag", pl, "pl_av_id"), "av_oms"),
						["ut_start"] = Store.Get(ut, "ut_start")?.DeepClone(), ["ut_eind"] = Store.Get(ut, "ut_eind")?.DeepClone(), ["uzkadres"] = Adres(uk),
					};
				}).OrderBy(r => Num(r, "ut_ar_id")).ThenBy(r => AvS(r, "uzknaam"))));
		});
	}
}
