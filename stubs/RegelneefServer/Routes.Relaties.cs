// Part of the backend stand-in: the routes of the intermediaries, lenders, CAO, actions and signals screens that the
// generic handler cannot answer, written from the callers (ActieRepoWeb, FormActie, CtrlActieAlert, EvalRepoWeb, FormEval,
// VerloopRepoWeb, FormVerloop, FormVerloopEdit), and the contact moments overview (DiversenRepoWeb.GetContactList, FormContact).
// Actions are kept in the "actie" collection as ActieModel records; their views are built from them here.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	// Per ActieTypeEnum (ct_at_id): the summary's type name, the object's ref field and collection and name field,
	// and the remark's ref field. Types 1-7 are the remark (opmerk/contact) actions, 8-13 the object actions.
	static readonly (int Type, int Pair, string Name, string ObjRef, string Coll, string NameField, string RemRef)[] ActieTypes =
	{
		(1, 9, "KLANT", "ac_rf_idklant", "klant", "kl_naam", "ac_rf_idklantcontact"),
		(2, 8, "UZK", "ac_rf_iduzk", "uzk", "uk_naam", "ac_rf_iduzkopmerk"),
		(3, 3, "ALG", null, null, null, null),
		(4, 10, "ACCOM", "ac_rf_idaccom", "accom", "ac_naam", "ac_rf_idaccomopmerk"),
		(5, 11, "AUTO", "ac_rf_idauto", "auto", "au_kenteken", "ac_rf_idautoopmerk"),
		(6, 12, "AANVRAAG", "ac_rf_idaanvraag", "aanvraag", "av_oms", "ac_rf_idaanvraagopmerk"),
		(7, 13, "BEMIDDEL", "ac_rf_idbemiddel", "bemiddel", "bm_naam", "ac_rf_idbemiddelopmerk"),
	};

	static int ActieInt(JsonObject r, string prop) => int.TryParse(Store.Str(Store.Get(r, prop)), out var i) ? i : 0;
	static bool ActieBool(JsonNode n) => Store.Str(n) is "true" or "True";

	// One kept action as the summary/alert row the lists read.
	static JsonObject ActieView(Store store, JsonObject a)
	{
		int typeId = ActieInt(a, "ct_at_id");
		var t = ActieTypes.FirstOrDefault(x => x.Type == typeId || x.Pair == typeId);
		int objectId = t.ObjRef == null ? 0 : ActieInt(a, t.ObjRef);
		var obj = objectId > 0 ? store.Find(t.Coll, objectId.ToString()) : null;
		var cat = store.Find("ActieCat", ActieInt(a, "ac_ct_id").ToString());
		DateTime.TryParse(Store.Str(Store.Get(a, "ac_datum")), out var datum);
		bool gereed = ActieBool(Store.Get(a, "ac_gereed"));
		return new JsonObject
		{
			["ac_id"] = ActieInt(a, "ac_id"), ["actieid"] = ActieInt(a, "ac_id"), ["actietype"] = t.Name ?? "ALG", ["actietypeid"] = typeId,
			["objectid"] = objectId, ["contactid"] = t.RemRef == null ? 0 : ActieInt(a, t.RemRef),
			["naam"] = obj == null ? "" : Store.Str(Store.Get(obj, t.NameField)), ["plaats"] = "",
			["gereed"] = gereed, ["memo"] = Store.Str(Store.Get(a, "ac_memo")), ["us_idactie"] = ActieInt(a, "ac_us_idactie"),
			["us_naam"] = Store.Str(Store.Get(a, "us_naamactie")), ["us_naamcreate"] = Store.Str(Store.Get(a, "us_naam")),
			["datum"] = Store.Get(a, "ac_datum")?.DeepClone(),
			// 3 done, 0 overdue, 1 due today, 2 later: the colours of FormActie's date cell.
			["actiestatus"] = gereed ? 3 : datum.Date < DateTime.Today ? 0 : datum.Date == DateTime.Today ? 1 : 2,
			["actiecat"] = cat == null ? Store.Str(Store.Get(a, "ct_oms")) : Store.Str(Store.Get(cat, "ct_oms")),
			["actiecatforecolor"] = cat == null ? 0 : ActieInt(cat, "ct_forecolor"), ["actiecatcolor"] = cat == null ? 0 : ActieInt(cat, "ct_forecolor"),
		};
	}

	static partial void Relaties(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		// FormActie's list: the actions of the chosen taker (-1 or a negative id: all) and creator, open only unless
		// asked, of the ticked object kinds (general actions always), or of one object (ObjectFilterId) of the kind
		// ObjectFilterType, whose list hides the kind boxes (a client's actions, of its own or of its contacts, are not
		// a car's with the same id).
		static bool Wanted(JsonObject c, JsonObject a)
		{
			int usId = ActieInt(c, "us_id"), usFrom = ActieInt(c, "us_idFrom"), filterType = ActieInt(c, "ObjectFilterType"), filterId = ActieInt(c, "ObjectFilterId");
			var incl = new[] { "inclKlant", "inclUzk", null, "inclAccom", "inclAuto", "inclAanvraag", "inclBemiddel" };
			int type = ActieInt(a, "ct_at_id");
			int i = Array.FindIndex(ActieTypes, x => x.Type == type || x.Pair == type);
			return (usId <= 0 || ActieInt(a, "ac_us_idactie") == usId)
				&& (usFrom <= 0 || ActieInt(a, "ac_us_id") == usFrom)
				&& (ActieBool(Store.Get(c, "inclGereed")) || !ActieBool(Store.Get(a, "ac_gereed")))
				&& (filterType > 0 || i < 0 || incl[i] == null || ActieBool(Store.Get(c, incl[i])))
				&& (filterType <= 0 || i >= 0 && (ActieTypes[i].Type == filterType || ActieTypes[i].Pair == filterType)
					&& ActieTypes[i].ObjRef != null && ActieInt(a, ActieTypes[i].ObjRef) == filterId);
		}
		api.MapPost("actie/GetActieSummaryList", async (HttpContext ctx) =>
		{
			var c = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("actie").Where(a => Wanted(c, a)).Select(a => ActieView(store, a))));
		});

		// FormActie's report (button Rapport): the actions the list's flags choose, as ActieDetailModel: the list's fields, done
		// as bit and as text, and the details of the object: a client's contact moment (kc_*, its kind cs_oms; without one the
		// client's own kl_* as kc_*) and branche (br_oms), a worker's address and first phone (uk_*, telefoon), a housing (ac_*),
		// a car (au_*), a request (av_oms).
		string[] detail = { "kc_naam", "kc_adres", "kc_huisnr", "kc_toev", "kc_postcode", "kc_plaats", "kc_contactpersoon", "kc_tel", "kc_telmobiel", "kc_fax", "kc_email",
			"uk_naam", "uk_adres", "uk_huisnr", "uk_toev", "uk_postcode", "uk_plaats", "ac_naam", "ac_plaats", "ac_code", "ac_tel", "au_type", "au_kenteken", "au_autonr", "av_oms" };
		api.MapPost("actie/GetActieDetailList", async (HttpContext ctx) =>
		{
			var c = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			bool en = Store.Str(c["LangCode"])?.StartsWith("en") == true;
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("actie").Where(a => Wanted(c, a)).Select(a =>
				{
					var row = ActieView(store, a);
					var t = ActieTypes.FirstOrDefault(x => x.Type == (int)row["actietypeid"] || x.Pair == (int)row["actietypeid"]);
					var obj = (t.Coll == null ? null : store.Find(t.Coll, Store.Str(row["objectid"]))) ?? new JsonObject();
					var kc = t.Name == "KLANT" ? store.Find("KlantContact", Store.Str(row["contactid"])) : null;
					foreach (var f in detail)
						row[f] = Store.Str(!f.StartsWith("kc_") ? Store.Get(obj, f) : kc == null ? Store.Get(obj, "kl_" + f[3..]) : Store.Get(kc, f)) ?? "";
					row["cs_oms"] = Store.Str(store.Find("contactsoort", Store.Str(kc?["kc_cs_id"]) ?? "")?["cs_oms"]) ?? "";
					row["br_oms"] = t.Name == "KLANT" ? Store.Str(store.Find("branche", Store.Str(obj["kl_br_id"]) ?? "")?["br_oms"]) ?? "" : "";
					row["telefoon"] = Store.Str(obj["uk_telefoon1"]) ?? "";
					row["gereedbit"] = (bool)row["gereed"];
					row["gereed"] = (bool)row["gereedbit"] ? (en ? "Yes" : "Ja") : (en ? "No" : "Nee");
					return row;
				})));
		});

		// The main window's alert panel: the user's open actions that are due and not yet dismissed.
		api.MapPost("actie/GetActieAlertList", async (HttpContext ctx) =>
		{
			var c = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			int usId = ActieInt(c, "us_id");
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("actie").Where(a => ActieInt(a, "ac_us_idactie") == usId
					&& !ActieBool(Store.Get(a, "ac_gereed")) && !ActieBool(Store.Get(a, "_gezien"))
					&& (!DateTime.TryParse(Store.Str(Store.Get(a, "ac_datum")), out var d) || d.AddMinutes(-ActieInt(a, "ac_remindmins")) <= DateTime.Now))
					.Select(a => ActieView(store, a))));
		});

		// The actions of one object (or remark): ActieRepoGetListCriteria { actieType, actieRefId }.
		api.MapPost("actie/GetList", async (HttpContext ctx) =>
		{
			var c = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			int type = ActieInt(c, "actieType"), refId = ActieInt(c, "actieRefId");
			var t = ActieTypes.FirstOrDefault(x => x.Type == type || x.Pair == type);
			var field = t.Name == null || t.Name == "ALG" ? "ac_rf_idalg" : type == t.Type ? t.RemRef : t.ObjRef;
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("actie").Where(a => ActieInt(a, field) == refId)));
		});

		api.MapPost("actie/SetActieGereed/{id}", (string id) => SetActie(store, hub, id, "ac_gereed", true));
		api.MapPost("actie/SetActieAlsOnGezien/{id}", (string id) => SetActie(store, hub, id, "_gezien", false));
		api.MapPost("actie/SetActiesAlsGezien/{usId}", async (HttpContext ctx) =>
		{
			if (await Generic.Body(ctx) is JsonArray ids)
				foreach (var id in ids) await SetActie(store, hub, Store.Str(id), "_gezien", true);
			return Results.Ok();
		});

		// An action added, changed or deleted is kept as the generic handler does, and announced on the hub to the
		// screens that show actions (FormActie, the alert panel) with its new and previous taker.
		async Task<IResult> Kept(HttpContext ctx, string path)
		{
			var body = await Generic.Body(ctx);
			string id = path.Contains('/') ? path[(path.IndexOf('/') + 1)..] : Store.Str(body is JsonObject b ? Store.Get(b, "ac_id") : null);
			int? previous;
			lock (store.Gate) previous = store.Find("actie", id ?? "") is JsonObject old ? ActieInt(old, "ac_us_idactie") : null;
			var result = Generic.Handle(store, ctx, path, body);
			JsonObject now;
			lock (store.Gate) now = ctx.Request.Method == "POST" ? store.Coll("actie").LastOrDefault() : store.Find("actie", id ?? "");
			await Notify(hub, now, previous);
			return result;
		}
		Evaluaties(api, store);
		UitleenTarieven(api, store);
		Verloop(api, store);
		Contacten(api, store);
		// The return type named, so they are route handlers whose answer is written (not request delegates that drop it).
		api.MapPost("actie", Task<IResult> (HttpContext ctx) => Kept(ctx, "actie"));
		api.MapPatch("actie", Task<IResult> (HttpContext ctx) => Kept(ctx, "actie"));
		api.MapDelete("actie/{id}", (HttpContext ctx, string id) => Kept(ctx, "actie/" + id));
	}

	// Evaluations (FormEval via EvalHelper): kept in "eval" as Eval records (ev_id, ev_eg_id, ev_pl_id, ev_uk_id, ev_dat,
	// ev_beoordelaar), their answers in "EvalDetail" (ed_ev_id, ed_et_id, ed_eo_id, ed_tekst).
	static void Evaluaties(RouteGroupBuilder api, Store store)
	{
		static List<int> Ids(JsonNode n) => n is JsonArray a ? a.Select(i => int.TryParse(Store.Str(i), out var v) ? v : 0).ToList() : new List<int>();
		bool Open(JsonObject ev) => !store.Coll("EvalDetail").Any(d => ActieInt(d, "ed_ev_id") == ActieInt(ev, "ev_id") && !string.IsNullOrEmpty(Store.Str(Store.Get(d, "ed_tekst"))));

		async Task<IResult> InsertMulti(HttpContext ctx, int eg, string field)
		{
			var ids = Ids(await Generic.Body(ctx));
			lock (store.Gate)
				foreach (var id in ids)
				{
					var pl = field == "ev_pl_id" ? store.Find("uzkplaatsing", id.ToString()) : null;
					store.Insert("eval", new JsonObject { ["ev_id"] = 0, ["ev_eg_id"] = eg, [field] = id, ["ev_uk_id"] = pl == null ? id : ActieInt(pl, "pl_uk_id"),
						["ev_datinvoer"] = DateTime.Now, ["ev_dat"] = null, ["ev_beoordelaar"] = "" });
				}
			return Generic.Json(true);
		}
		api.MapPost("eval/InsertMulti/{eg:int}", (HttpContext ctx, int eg) => InsertMulti(ctx, eg, "ev_pl_id"));
		api.MapPost("eval/InsertMultiUzk/{eg:int}", (HttpContext ctx, int eg) => InsertMulti(ctx, eg, "ev_uk_id"));

		api.MapPost("uzkplaatsing/PlaatsingenBevattenEvaluaties", async (HttpContext ctx) =>
		{
			var ids = Ids(await Generic.Body(ctx));
			lock (store.Gate) return Generic.Json(store.Coll("eval").Any(e => ids.Contains(ActieInt(e, "ev_pl_id"))));
		});
		api.MapPost("uzkplaatsing/PlaatsingenMetOpenstaandeEvaluaties/{eg:int}", async (HttpContext ctx, int eg) =>
		{
			var ids = Ids(await Generic.Body(ctx));
			lock (store.Gate)
				return Generic.Json(new JsonArray(ids.Where(id => store.Coll("eval").Any(e => ActieInt(e, "ev_pl_id") == id && ActieInt(e, "ev_eg_id") == eg && Open(e)))
					.Select(id => (JsonNode)id).ToArray()));
		});

		api.MapGet("eval/GetEvalTypeGroepData/{eg}", (string eg) =>
		{
			lock (store.Gate)
			{
				var types = store.Coll("EvalType").Where(t => Store.Str(Store.Get(t, "et_eg_id")) == eg).ToList();
				var typeIds = types.Select(t => ActieInt(t, "et_id")).ToHashSet();
				return Generic.Json(new JsonObject { ["EvalTypes"] = Generic.Arr(types), ["EvalTypeOpties"] = Generic.Arr(store.Coll("EvalTypeOptie").Where(o => typeIds.Contains(ActieInt(o, "eo_et_id")))) });
			}
		});

		// One row per evaluation of the placements (or worker) in the group: its own fields, the worker's name and one
		// et_<type id> field per answer.
		api.MapPost("eval/GetDetailLijst/{orderBy}", async (HttpContext ctx, string orderBy) =>
		{
			var c = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var pl = Ids(Store.Get(c, "PlaatsingIds"));
			int eg = ActieInt(c, "EvalTypeGroepId"), uk = ActieInt(c, "UzkId");
			lock (store.Gate)
			{
				var rows = store.Coll("eval").Where(e => ActieInt(e, "ev_eg_id") == eg && (pl.Count == 0 || pl.Contains(ActieInt(e, "ev_pl_id"))) && (uk <= 0 || ActieInt(e, "ev_uk_id") == uk))
					.OrderBy(e => Store.Str(Store.Get(e, orderBy))).Select(e =>
					{
						var row = new JsonObject { ["ev_id"] = ActieInt(e, "ev_id"), ["ev_dat"] = Store.Get(e, "ev_dat")?.DeepClone(), ["ev_beoordelaar"] = Store.Str(Store.Get(e, "ev_beoordelaar")) };
						var uzk = store.Find("uzk", ActieInt(e, "ev_uk_id").ToString());
						row["uk_naam"] = uzk == null ? "" : Store.Str(Store.Get(uzk, "uk_naam"));
						foreach (var d in store.Coll("EvalDetail").Where(d => ActieInt(d, "ed_ev_id") == ActieInt(e, "ev_id")))
							row["et_" + ActieInt(d, "ed_et_id")] = Store.Str(Store.Get(d, "ed_tekst"));
						return row;
					});
				return Generic.Json(Generic.Arr(rows));
			}
		});

		// EvalRepoUpdateCriteria: the evaluation's date and assessor (and client, function, place when sent) and its answers.
		api.MapPost("eval/Update", async (HttpContext ctx) =>
		{
			var c = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			int id = ActieInt(c, "ev_id");
			lock (store.Gate)
			{
				var upd = new JsonObject { ["ev_id"] = id };
				foreach (var f in new[] { "ev_dat", "ev_beoordelaar", "ev_kl_id", "ev_fu_id", "ev_locatie" })
					if (Store.Get(c, f) is JsonNode v) upd[f] = v.DeepClone();
				if (!store.Update("eval", upd)) return Generic.Json(false);
				store.Coll("EvalDetail").RemoveAll(d => ActieInt(d, "ed_ev_id") == id);
				foreach (var d in (Store.Get(c, "evalDetailList") as JsonArray ?? new JsonArray()).OfType<JsonObject>())
					store.Insert("EvalDetail", (JsonObject)d.DeepClone());
				return Generic.Json(true);
			}
		});
	}

	// Signals (FormVerloop): per signal type (VerloopType, vt_code) the kept dates it watches: the collection, the date,
	// the owner's id field there, the owner's collection, name field and id in the report row, and the detail shown.
	static readonly (string Code, string Coll, string Date, string OwnerRef, string Owner, string Name, string Id, string Kenmerk, string Onderdeel)[] VerloopBronnen =
	{
		("CERT_UITLEEN", "UitleenCertiUzb", "uc_geldigtot", "uc_ui_id", "uitleen", "ui_naam", "ui_id", "cr_oms", "Uitlener"),
		("CERT_KLANT", "KlantCerti", "kc_geldigtot", "kc_kl_id", "klant", "kl_naam", "kl_id", "cr_oms", "Klant"),
		("CAO", "cao", "ca_geldigtot", "ca_id", "cao", "ca_oms", "ca_id", null, "Cao"),
		("AUTO_APK", "auto", "au_apkdat", "au_id", "auto", "au_kenteken", "au_id", null, "Auto"),
		("AUTO_ONDERHOUD_DAT", "auto", "au_onderhouddat", "au_id", "auto", "au_kenteken", "au_id", null, "Auto"),
	};

	// The signal report: every watched date of a signalled type (or of a type the user changed locally) that lies
	// between vt_dagen_na days ago and vt_dagen_voor days ahead, with the status kept for it (Verloop: ve_vt_id, the
	// owner's ve_<id> and ve_datum); "open only" leaves out the signals at the last status (done). Owners in the picked
	// branches (filiaalIds; a car's in autoFiliaalIds); "active only" (alleenActieven) keeps the owners at work today:
	// a client with a running placement, a lender with one of its workers placed, a car in use.
	static void Verloop(RouteGroupBuilder api, Store store)
	{
		api.MapPost("verloop/GetVerloopRapport", async (HttpContext ctx) =>
		{
			var c = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			bool Flag(JsonObject r, string f) => ActieBool(Store.Get(r, f));
			var custom = (Store.Get(c, "verloopTypesCustom") as JsonArray)?.OfType<JsonObject>().ToList() ?? new List<JsonObject>();
			bool Now(JsonObject r, string start, string end) => Covers(r, start, end, DateTime.Today, DateTime.Today);
			bool Actief(string owner, int id) => owner switch
			{
				"klant" => store.Coll("uzkplaatsing").Any(pl => ActieInt(pl, "pl_kl_id") == id && Now(pl, "pl_start", "pl_eind")),
				"uitleen" => store.Coll("uzkplaatsing").Any(pl => ActieInt(store.Find("uzk", ActieInt(pl, "pl_uk_id").ToString()) ?? new JsonObject(), "uk_ui_id") == id && Now(pl, "pl_start", "pl_eind")),
				"auto" => store.Coll("uzkauto").Any(ut => ActieInt(ut, "ut_au_id") == id && Now(ut, "ut_start", "ut_eind")),
				_ => true,
			};
			lock (store.Gate)
			{
				int laatste = store.Coll("VerloopStatus").Select(s => ActieInt(s, "vs_id")).DefaultIfEmpty(0).Max();
				var rows = new List<JsonObject>();
				foreach (var kept in store.Coll("VerloopType"))
				{
					var vt = custom.FirstOrDefault(t => ActieInt(t, "vt_id") == ActieInt(kept, "vt_id")) ?? kept;
					var bron = VerloopBronnen.FirstOrDefault(b => b.Code == Store.Str(Store.Get(kept, "vt_code")));
					if (bron.Code == null || !Flag(vt, "vt_signaleren")) continue;
					foreach (var r in store.Coll(bron.Coll))
					{
						if (!DateTime.TryParse(Store.Str(Store.Get(r, bron.Date)), out var datum)) continue;
						int dagen = (datum.Date - DateTime.Today).Days, ownerId = ActieInt(r, bron.OwnerRef);
						if (dagen > ActieInt(vt, "vt_dagen_voor") || -dagen > ActieInt(vt, "vt_dagen_na")) continue;
						var owner = store.Find(bron.Owner, ownerId.ToString());
						string pre = bron.Id[..3];
						if (owner == null || !Flag(c, "ookSlapend") && Flag(owner, pre + "slapend") || !Flag(c, "ookGeblokkeerden") && Flag(owner, pre + "blok")) continue;
						if (!InFiliaal(c, Store.Str(Store.Get(owner, pre + "fi_id")), bron.Owner == "auto" ? "autoFiliaalIds" : "filiaalIds")
							|| Flag(c, "alleenActieven") && !Actief(bron.Owner, ownerId)) continue;
						var ve = store.Coll("verloop").LastOrDefault(v => ActieInt(v, "ve_vt_id") == ActieInt(kept, "vt_id") && ActieInt(v, "ve_" + bron.Id) == ownerId
							&& DateTime.TryParse(Store.Str(Store.Get(v, "ve_datum")), out var d) && d.Date == datum.Date);
						var vs = ve == null ? null : store.Find("VerloopStatus", ActieInt(ve, "ve_vs_id").ToString());
						if (Flag(c, "alleenOpenstaand") && ve != null && laatste > 0 && ActieInt(ve, "ve_vs_id") == laatste) continue;
						var fi = store.Find("filiaal", ActieInt(owner, pre + "fi_id").ToString());
						rows.Add(new JsonObject
						{
							["onderdeel"] = bron.Onderdeel, ["item_oms"] = Store.Str(Store.Get(owner, bron.Name)),
							["item_kenmerk"] = bron.Kenmerk == null ? "" : Store.Str(Store.Get(r, bron.Kenmerk)), [bron.Id] = ownerId,
							[bron.Name] = Store.Str(Store.Get(owner, bron.Name)), ["datum"] = datum, ["dagen"] = dagen,
							["vt_id"] = ActieInt(kept, "vt_id"), ["signalering"] = Store.Str(Store.Get(kept, "vt_oms")),
							["ve_id"] = ve == null ? null : ActieInt(ve, "ve_id"), ["vs_id"] = ve == null ? null : ActieInt(ve, "ve_vs_id"),
							["vs_oms"] = vs == null ? "" : Store.Str(Store.Get(vs, "vs_oms")),
							["us_naam"] = ve == null ? "" : Store.Str(Store.Get(store.Find("user", ActieInt(ve, "ve_us_id").ToString()) ?? new JsonObject(), "us_naam")),
							["fi_naam"] = fi == null ? "" : Store.Str(Store.Get(fi, "fi_naam")),
						});
					}
				}
				int vp = 0;
				foreach (var row in rows) row["vp_id"] = ++vp;
				return Generic.Json(Generic.Arr(rows.OrderBy(r => Store.Str(r["datum"])).ThenBy(r => ActieInt(r, "vp_id"))));
			}
		});
	}

	// The contact moments FormContact lists, per kind its detail button opens (ActieTypeEnum of the remark): the kept
	// remarks (id <p>_id, date <p>_datum, user <p>_us_id), the field naming their record, the text, the kind of contact
	// (its id field, collection and name), and the record's collection, name, place (the contact's own for a client) and
	// branch (a request's is its client's, an intermediary has none).
	static readonly (int Type, string Kind, string Coll, string P, string Ref, string Memo, string Soort, string SoortColl, string SoortNaam, string Owner, string Name, string Plaats, string Fil)[] ContactBronnen =
	{
		(1, "Klant", "KlantContact", "kc", "kc_kl_id", "kc_memo", "kc_cs_id", "contactsoort", "cs_oms", "klant", "kl_naam", "kc_plaats", "kl_fi_id"),
		(2, "Uzk", "UzkOpmerk", "uo", "uo_uk_id", "uo_opm", null, null, null, "uzk", "uk_naam", "uk_plaats", "uk_fi_id"),
		(4, "Accom", "AccomOpmerk", "ao", "ao_ac_id", "ao_opm", null, null, null, "accom", "ac_naam", "ac_plaats", "ac_fi_id"),
		(5, "Auto", "AutoOpmerk", "ao", "ao_au_id", "ao_opm", null, null, null, "auto", "au_kenteken", null, "au_fi_id"),
		(6, "Aanvraag", "AanvraagOpmerk", "ao", "ao_av_id", "ao_opm", "ao_os_id", "aanvraagopmerksoort", "os_oms", "aanvraag", "av_oms", "av_locatie", null),
		(7, "Bemiddel", "BemiddelOpmerk", "bo", "bo_bm_id", "bo_opm", null, null, null, "bemiddel", "bm_naam", "bm_plaats", null),
	};

	// diversen/GetContactList/{orderBy}: the contact moments of the period (Datum1..Datum2) of every kind above, and the
	// sent SMS (kept by FormSMS in "sms"; one to a worker is his, another names no record) unless ExclSms, whose record's
	// branch is one of FiliaalIds (a record without a branch is everyone's).
	static void Contacten(RouteGroupBuilder api, Store store)
	{
		api.MapPost("diversen/GetContactList/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var fil = (Store.Get(crit, "FiliaalIds") as JsonArray)?.Select(Store.Str).ToList() ?? new List<string>();
			DateTime? Dt(JsonObject r, string p) => DateTime.TryParse(Store.Str(Store.Get(r, p)), out var d) ? d : null;
			string S(JsonObject r, string p) => r == null || p == null ? "" : Store.Str(Store.Get(r, p)) ?? "";
			lock (store.Gate)
			{
				var rows = new List<JsonObject>();
				void Add(JsonObject c, string p, string datum, int type, string kind, int objectId, string naam, string plaats, string fiId, string memo, string soort)
				{
					if (Dt(c, datum) is not DateTime d || Dt(crit, "Datum1") is DateTime d1 && d < d1 || Dt(crit, "Datum2") is DateTime d2 && d > d2
						|| fil.Count > 0 && fiId != "" && !fil.Contains(fiId)) return;
					var us = store.Find("user", S(c, p + "_us_id"));
					rows.Add(new JsonObject
					{
						["co_id"] = rows.Count + 1, ["contacttype"] = kind, ["contacttypeid"] = type, ["objectid"] = objectId, ["contactid"] = ActieInt(c, p + "_id"),
						["naam"] = naam, ["plaats"] = plaats, ["memo"] = memo, ["contactsoort"] = soort, ["us_id"] = ActieInt(c, p + "_us_id"),
						["us_naam"] = us == null ? S(c, "us_naam") : S(us, "us_naam"), ["datum"] = d, ["fi_naam"] = S(store.Find("filiaal", fiId), "fi_naam"),
					});
				}
				foreach (var b in ContactBronnen)
					foreach (var c in store.Coll(b.Coll))
					{
						var owner = store.Find(b.Owner, S(c, b.Ref));
						var fiId = b.Fil != null ? S(owner, b.Fil) : b.Owner == "aanvraag" ? S(store.Find("klant", S(owner, "av_kl_id")), "kl_fi_id") : "";
						Add(c, b.P, b.P + "_datum", b.Type, b.Kind, ActieInt(c, b.Ref), S(owner, b.Name), S(b.Plaats?.StartsWith(b.P + "_") == true ? c : owner, b.Plaats),
							fiId, S(c, b.Memo), b.Soort == null ? "" : S(store.Find(b.SoortColl, S(c, b.Soort)), b.SoortNaam));
					}
				if (!ActieBool(Store.Get(crit, "ExclSms")))
					foreach (var sm in store.Coll("sms"))
					{
						var uk = store.Find("uzk", S(sm, "sm_uk_id"));
						Add(sm, "sm", "sm_datetime", 2, uk == null ? "Sms" : "Uzk", uk == null ? 0 : ActieInt(sm, "sm_uk_id"),
							uk == null ? S(sm, "sm_ontvangernaam") : S(uk, "uk_naam"), S(uk, "uk_plaats"), S(uk, "uk_fi_id"), S(sm, "sm_bericht"), "SMS");
					}
				return Generic.Json(Generic.Arr(rows.OrderBy(r => (DateTime)r["datum"])));
			}
		});
	}

	static Task Notify(IHubContext<RegelneefHub> hub, JsonObject actie, int? previous) =>
		hub.Clients.All.SendAsync("ActieRefreshNotify", new
		{
			ActieId = actie == null ? 0 : ActieInt(actie, "ac_id"), ActieCount = 1,
			UserIdActieNemer = actie == null ? previous : ActieInt(actie, "ac_us_idactie"), UserIdActieNemerPrevious = previous,
		});

	static async Task<IResult> SetActie(Store store, IHubContext<RegelneefHub> hub, string id, string field, bool value)
	{
		JsonObject a;
		lock (store.Gate)
			if ((a = store.Find("actie", id)) != null) store.Update("actie", new JsonObject { ["ac_id"] = int.Parse(id), [field] = value });
		if (a != null) await Notify(hub, a, null);
		return Results.Ok();
	}

	// uitleen/GetUitleenTariefSelectList: the kept tariffs (UitleenTarief) of the asked lenders (UitleenIds) that are not
	// sleeping, with the lender's name, for the tariff picker (FormUitleenTariefSelect).
	static void UitleenTarieven(RouteGroupBuilder api, Store store)
	{
		api.MapPost("uitleen/GetUitleenTariefSelectList", async (HttpContext ctx) =>
		{
			var ids = (Store.Get(await Generic.Body(ctx) as JsonObject ?? new JsonObject(), "UitleenIds") as JsonArray)?.Select(Store.Str).ToHashSet() ?? new HashSet<string>();
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("UitleenTarief").Where(ut => ids.Contains(Store.Str(Store.Get(ut, "ut_ui_id"))) && !ActieBool(Store.Get(ut, "ut_slapend")))
					.Select(ut => new JsonObject
					{
						["ut_id"] = ActieInt(ut, "ut_id"), ["ui_naam"] = Store.Str(Store.Get(store.Find("uitleen", Store.Str(Store.Get(ut, "ut_ui_id"))) ?? new JsonObject(), "ui_naam")) ?? "",
						["ut_tariefoms"] = Store.Str(Store.Get(ut, "ut_tariefoms")) ?? "", ["ut_tarief"] = Store.Get(ut, "ut_tarief")?.DeepClone() ?? 0,
					})));
		});
	}
}
