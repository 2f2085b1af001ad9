// Part of the backend stand-in for Regelneef: the temp worker (uzk) views the generic handler cannot build.
// Written from the callers (UzkRepoWeb, FormUzk, FormCV, FormUzkEdit and the CV/summary models they read): the kept
// workers searched by the list criteria, and the CV joined from a worker and its education, experience and
// certificates; the worker's contract phase; and the report layouts (rep) that the worker list and every other list
// build their columns from (RepRepoWeb, WelveVio.Rep; joined as RepRepoSql documents).
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	static string UzkS(JsonObject r, string p) => Store.Str(Store.Get(r, p)) ?? "";

	// Last name first: "naam, voornaam tussen", as the pickers show a worker (naam_avt).
	static string UzkNaamAvt(JsonObject uk) =>
		(UzkS(uk, "uk_naam") + ", " + string.Join(" ", new[] { UzkS(uk, "uk_voornaam"), UzkS(uk, "uk_tussen") }.Where(s => s != ""))).Trim(',', ' ');

	static bool UzkHas(JsonObject r, string prop, JsonObject crit, string field) =>
		UzkS(crit, field).Trim() is var v && (v == "" || UzkS(r, prop).Contains(v, StringComparison.OrdinalIgnoreCase));

	// A borrowed worker (ingeleend) has a lender; an absent one an absence on the search's base date.
	static bool UzkIngeleend(JsonObject uk) => UzkS(uk, "uk_ui_id") is not ("" or "0");

	static bool UzkAbsent(Store store, JsonObject uk, JsonObject crit) =>
		store.Coll("uzkabsent").Any(ub => UzkS(ub, "ub_uk_id") == UzkS(uk, "uk_id") && Covers(ub, "ub_start", "ub_eind", Dat(crit, "BasisDatum") ?? DateTime.Today, Dat(crit, "BasisDatum") ?? DateTime.Today));

	// Available on a day: with availability per day (uk_besperdag) a day of the worker's calendar (UzkBes), else a ticked weekday (uk_bes<dag>).
	static bool UzkBeschikbaar(Store store, JsonObject uk, DateTime d) => Yes(uk, "uk_besperdag")
		? store.Coll("UzkBes").Any(ub => UzkS(ub, "ub_uk_id") == UzkS(uk, "uk_id") && Dat(ub, "ub_dat") == d)
		: Yes(uk, "uk_bes" + new[] { "zo", "ma", "di", "wo", "do", "vr", "za" }[(int)d.DayOfWeek]);

	// The selection tabs of FormUzk (GetCrit) beyond its text fields. A list criterion holds when it is empty; the
	// picked functions, education and certificates each one of them, all of them when combined (..Gecombineerd), the
	// features all of them; a yes/no criterion (null: no filter) compares the worker's flag or state, a state (placed,
	// in a car or housing, absent) on the base date; the age is counted on the base date.
	static bool UzkSelect(Store store, JsonObject uk, JsonObject crit)
	{
		string id = UzkS(uk, "uk_id");
		var day = Dat(crit, "BasisDatum") ?? DateTime.Today;
		List<string> Ids(string f) => Store.Get(crit, f) is JsonArray a ? a.Select(Store.Str).ToList() : new();
		bool? YesNo(string f) => UzkS(crit, f) switch { "true" => true, "false" => false, _ => null };
		bool Is(string f, bool has) => YesNo(f) is not bool want || want == has;
		IEnumerable<JsonObject> Of(string coll, string fk) => store.Coll(coll).Where(r => UzkS(r, fk) == id);
		bool Picked(string f, string coll, string fk, string refKey, bool all)
		{
			var want = Ids(f);
			var has = Of(coll, fk).Select(r => UzkS(r, refKey)).ToHashSet();
			return want.Count == 0 || (all ? want.All(has.Contains) : want.Any(has.Contains));
		}
		bool OneOf(string f, string prop) => Ids(f) is var want && (want.Count == 0 || want.Contains(UzkS(uk, prop)));
		bool From(string f, DateTime? d) => Dat(crit, f) is not DateTime c || d >= c;
		bool Until(string f, DateTime? d) => Dat(crit, f) is not DateTime c || d <= c;
		bool During(string coll, string fk, string start, string end, DateTime from, DateTime to) => Of(coll, fk).Any(r => Covers(r, start, end, from, to));

		var born = Dat(uk, "uk_geboorte");
		int? age = born is DateTime b ? day.Year - b.Year - (day < b.AddYears(day.Year - b.Year) ? 1 : 0) : null;
		int min = Num(crit, "LeeftijdMin"), max = Num(crit, "LeeftijdMax");
		var lastPlaced = Of("uzkplaatsing", "pl_uk_id").Select(pl => Dat(pl, "pl_start")).Max();
		var land = store.Find("land", UzkS(uk, "uk_la_idadr")) is JsonObject la ? UzkS(la, "la_naam") : UzkS(uk, "la_naamadr");
		var talen = store.Coll("UzkTaalInfo").Where(t => UzkS(t, "_parent") == id).ToList();
		var kenmerken = store.Coll("UzkKenmerk").Where(k => UzkS(k, "_parent") == id && UzkS(k, "used") == "true").Select(k => UzkS(k, "km_id")).ToHashSet();
		bool Available(DateTime d) => UzkBeschikbaar(store, uk, d);
		DateTime van = Dat(crit, "BeschikbaarDatum1") ?? day, tot = Dat(crit, "BeschikbaarDatum2") ?? van;

		return (min <= 0 || age >= min) && (max <= 0 || age <= max) && (Dat(crit, "GeboorteDatum") is not DateTime gd || born == gd)
			&& (UzkS(crit, "KlantNaam").Trim() is var kn && (kn == "" || Of("uzkplaatsing", "pl_uk_id").Any(pl =>
				UzkS(store.Find("klant", UzkS(pl, "pl_kl_id")) ?? new JsonObject(), "kl_naam").Contains(kn, StringComparison.OrdinalIgnoreCase))))
			&& (UzkS(crit, "Land").Trim() is var ln && (ln == "" || land.Contains(ln, StringComparison.OrdinalIgnoreCase)))
			&& Picked("FunctieIds", "UzkFunctie", "uf_uk_id", "uf_fu_id", Yes(crit, "FunctieGecombineerd"))
			&& Picked("OpleidIds", "UzkOpleid", "uo_uk_id", "uo_op_id", Yes(crit, "OpleidGecombineerd"))
			&& Picked("CertiIds", "UzkCerti", "uc_uk_id", "uc_cr_id", Yes(crit, "CertiGecombineerd"))
			&& Ids("KenmerkIds").All(kenmerken.Contains)
			&& OneOf("NiveauIds", "uk_un_id") && OneOf("NatioIds", "uk_na_id") && OneOf("UitleenIds", "uk_ui_id") && OneOf("BeschikbaarIds", "uk_bb_id")
			&& OneOf("InschrijfRedenIds", "uk_ir_id") && OneOf("DossierLocatieIds", "uk_dl_id") && OneOf("RelatieBeheerderIds", "uk_us_idrelbeh")
			// A language asked for in speech (Woord) or writing (Geschrift) is one the worker has that way.
			&& ((Store.Get(crit, "TaalInfo") as JsonObject)?["Items"] as JsonArray ?? new JsonArray()).OfType<JsonObject>()
				.Where(t => Yes(t, "Woord") || Yes(t, "Geschrift")).All(t => talen.Any(h => UzkS(h, "Ta_id") == UzkS(t, "Ta_id")
					&& (!Yes(t, "Woord") || Yes(h, "Woord")) && (!Yes(t, "Geschrift") || Yes(h, "Geschrift"))))
			&& (Dat(crit, "OngeplandOp") is not DateTime op || !During("uzkplaatsing", "pl_uk_id", "pl_start", "pl_eind", op, op))
			&& From("IngeschrevenNa", Dat(uk, "uk_inschrijfdat")) && Until("IngeschrevenVoor", Dat(uk, "uk_inschrijfdat"))
			&& From("LaatsteContactNa", Dat(uk, "uk_laatstcontact")) && Until("LaatsteContactVoor", Dat(uk, "uk_laatstcontact"))
			&& From("LaatstePlaatsingNa", lastPlaced) && Until("LaatstePlaatsingVoor", lastPlaced)
			&& new[] { "A", "B", "C", "D", "BE", "CE", "DE", "T" }.All(r => Is("Rijbewijs_" + r, Yes(uk, "uk_rbw_" + r.ToLower())))
			&& Is("EigenVervoer", Yes(uk, "uk_eigenvervoer")) && Is("GeslachtMan", Yes(uk, "uk_man"))
			&& Is("IsActief", During("uzkplaatsing", "pl_uk_id", "pl_start", "pl_eind", day, day))
			&& Is("InAuto", During("uzkauto", "ut_uk_id", "ut_start", "ut_eind", day, day))
			&& Is("InAccom", During("uzkaccom", "ua_uk_id", "ua_start", "ua_eind", day, day))
			&& Is("IdChecked", Yes(uk, "uk_idchecked")) && Is("InschrijvingChecked", Yes(uk, "uk_inschecked"))
			&& Is("Inschrijver", Yes(uk, "uk_inschrijver")) && Is("KalenderRegistratie", Yes(uk, "uk_besperdag"))
			&& Is("Ingeleend", UzkIngeleend(uk)) && Is("Absent", UzkAbsent(store, uk, crit))
			// Available in the period: a day of it in the worker's calendar (per day) or on one of its weekdays.
			&& Is("Beschikbaar", Enumerable.Range(0, Math.Max(0, (tot - van).Days + 1)).Any(d => Available(van.AddDays(d))));
	}

	static partial void Uzk(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		// The report layouts (rep) that every list builds its columns from (WelveVio.Rep, RepRepoWeb), answered from the
		// kept layouts, base reports, report types and base fields as RepRepoSql joins them.
		int RepInt(JsonObject r, string p) => int.TryParse(UzkS(r, p), out var i) ? i : 0;
		IEnumerable<JsonObject> Reps(int br, int rt) => store.Coll("rep").Where(r => (br <= 0 || RepInt(r, "re_br_id") == br) && (rt <= 0 || RepInt(r, "re_rt_id") == rt));
		JsonObject RepJoin(JsonObject r)
		{
			var row = (JsonObject)r.DeepClone();
			row["br_id"] = RepInt(r, "re_br_id"); row["br_naam"] = UzkS(store.Find("BaseRep", UzkS(r, "re_br_id")) ?? new JsonObject(), "br_naam");
			row["rt_id"] = RepInt(r, "re_rt_id"); row["rt_oms"] = UzkS(store.Find("RepType", UzkS(r, "re_rt_id")) ?? new JsonObject(), "rt_oms");
			// Each field carries its base field's definition (bf_*), the order rows its field name.
			foreach (var f in (row["RepFieldList"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Concat((row["RepOrderList"] as JsonArray ?? new JsonArray()).OfType<JsonObject>()))
				if (store.Find("BaseRepField", UzkS(f, f.ContainsKey("rf_bf_id") ? "rf_bf_id" : "ro_bf_id")) is JsonObject bf)
					foreach (var p in bf.Where(p => p.Key.StartsWith("bf_") && p.Key != "bf_id" && p.Key != "bf_br_id")) f[p.Key] = p.Value?.DeepClone();
			return row;
		}
		api.MapGet("rep/{id:int}", (int id) => { lock (store.Gate) return Generic.Json(store.Find("rep", id.ToString()) is JsonObject r ? RepJoin(r) : null); });
		api.MapGet("rep/GetSimpleList/{br:int}/{rt:int}", (int br, int rt) =>
		{
			lock (store.Gate)
				return Generic.Json(Generic.Arr(Reps(br, rt).Select(RepJoin).Select(r => new JsonObject
				{
					["re_id"] = RepInt(r, "re_id"), ["re_naam"] = UzkS(r, "re_naam"), ["re_system"] = RepInt(r, "re_system"), ["br_naam"] = UzkS(r, "br_naam"),
					["rt_oms"] = UzkS(r, "rt_oms"), ["re_rt_id"] = RepInt(r, "re_rt_id"), ["re_br_id"] = RepInt(r, "re_br_id"),
				}).OrderBy(r => UzkS(r, "br_naam")).ThenBy(r => UzkS(r, "rt_oms")).ThenBy(r => UzkS(r, "re_naam"))));
		});
		// The user's chosen layout while it is kept, else the first kept layout of the base report and type; 0 for none.
		api.MapGet("rep/GetDefaultRepForUser/{us}/{br:int}/{rt:int}", (string us, int br, int rt) =>
		{
			lock (store.Gate)
			{
				var own = store.Coll("Usersrep").FirstOrDefault(u => UzkS(u, "ur_us_id") == us && RepInt(u, "ur_br_id") == br && RepInt(u, "ur_rt_id") == rt);
				var reps = Reps(br, rt).ToList();
				var re = reps.FirstOrDefault(r => own != null && UzkS(r, "re_id") == UzkS(own, "ur_re_id")) ?? reps.OrderBy(r => RepInt(r, "re_id")).FirstOrDefault();
				return Generic.Json(re == null ? 0 : RepInt(re, "re_id"));
			}
		});
		api.MapPost("rep/SetDefaultRepForUser/{us:int}/{br:int}/{rt:int}/{re:int}", (int us, int br, int rt, int re) =>
		{
			lock (store.Gate)
			{
				store.Coll("Usersrep").RemoveAll(u => RepInt(u, "ur_us_id") == us && RepInt(u, "ur_br_id") == br && RepInt(u, "ur_rt_id") == rt);
				store.Insert("Usersrep", new JsonObject { ["ur_id"] = 0, ["ur_us_id"] = us, ["ur_br_id"] = br, ["ur_rt_id"] = rt, ["ur_re_id"] = re });
				return Generic.Json(true);
			}
		});
		// The fields of the base report (and its parent) that the layout type may show: bf_screen for a screen, bf_excel for Excel.
		api.MapPost("rep/GetBaseRepFieldList/{br:int}", async (HttpContext ctx, int br) =>
		{
			var type = Store.Str(await Generic.Body(ctx))?.Trim('"');
			string flag = type is "1" or "Screen" ? "bf_screen" : type is "2" or "Excel" ? "bf_excel" : null;
			lock (store.Gate)
			{
				var parent = UzkS(store.Find("BaseRep", br.ToString()) ?? new JsonObject(), "br_idParent");
				return Generic.Json(Generic.Arr(store.Coll("BaseRepField").Where(f => (RepInt(f, "bf_br_id") == br || parent != "" && UzkS(f, "bf_br_id") == parent)
					&& (flag == null || UzkS(f, flag) == "true"))));
			}
		});
		// A changed layout keeps its header changes and, as the real server rewrites them, its whole field and order lists.
		api.MapPatch("rep", async (HttpContext ctx) =>
		{
			var body = await Generic.Body(ctx) as JsonObject;
			lock (store.Gate)
			{
				bool ok = body != null && store.Update("rep", (JsonObject)body.DeepClone());
				if (ok) store.Update("rep", new JsonObject { ["re_id"] = body["re_id"]?.DeepClone(), ["RepFieldList"] = body["RepFieldList"]?.DeepClone(), ["RepOrderList"] = body["RepOrderList"]?.DeepClone() });
				return Generic.Json(ok);
			}
		});

		// The remarks tab reads the worker's kept remarks under its summary name.
		Generic.Aliases["uzk/UzkOpmerkSummaryModel"] = "UzkOpmerk";

		// uzk/GetList/{orderBy}: the kept workers that match the search fields of UzkRepoGetListCriteria, with the
		// name as the pickers read it; MergeIds are added to the result.
		api.MapPost("uzk/GetList/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			bool Yes(string f) => UzkS(crit, f) == "true";
			var fil = crit["FiliaalIds"] is JsonArray a ? a.Select(Store.Str).ToHashSet() : new HashSet<string>();
			var merge = crit["MergeIds"] is JsonArray m ? m.Select(Store.Str).ToHashSet() : new HashSet<string>();
			lock (store.Gate)
			{
				var rows = store.Coll("uzk").Where(uk =>
					merge.Contains(UzkS(uk, "uk_id")) ||
					!Yes("SelectNone")
					&& (fil.Count == 0 || UzkS(uk, "uk_fi_id") == "" || fil.Contains(UzkS(uk, "uk_fi_id")))
					// Select all ignores the selection tabs (FormUzk disables them), not the exclusions.
					&& (Yes("SelectAll") || (UzkHas(uk, "uk_naam", crit, "Naam") || UzkHas(uk, "uk_voornaam", crit, "Naam"))
					&& UzkHas(uk, "uk_voornaam", crit, "RoepNaam") && UzkHas(uk, "uk_persnr", crit, "PersoneelsNummer")
					&& UzkHas(uk, "uk_sofinr", crit, "BsnNummer") && UzkHas(uk, "uk_telefoon1", crit, "Telefoon")
					&& UzkHas(uk, "uk_email", crit, "Email") && UzkHas(uk, "uk_plaats", crit, "Woonplaats")
					&& UzkHas(uk, "uk_postcode", crit, "Postcode") && UzkHas(uk, "uk_reknr", crit, "BankRekeningNummer")
					&& (!Yes("Slapend") || UzkS(uk, "uk_slapend") == "true") && (!Yes("Geblokkeerd") || UzkS(uk, "uk_blok") == "true")
					&& UzkSelect(store, uk, crit))
					&& !(Yes("NegeerSlapenden") && UzkS(uk, "uk_slapend") == "true") && !(Yes("NegeerGeblokkeerden") && UzkS(uk, "uk_blok") == "true")
					&& !(Yes("NegeerIngeleenden") && UzkIngeleend(uk)) && !(Yes("NegeerAbsenten") && UzkAbsent(store, uk, crit)))
					.Select(uk =>
					{
						var row = (JsonObject)uk.DeepClone();
						row["naam_avt"] = UzkNaamAvt(uk);
						row["fi_naam"] = store.Find("filiaal", UzkS(uk, "uk_fi_id")) is JsonObject fi ? UzkS(fi, "fi_naam") : "";
						return row;
					});
				return Generic.Json(Generic.Arr(rows));
			}
		});

		// uzk/UzkNaam/{uk_id}: the worker's name as the dialogs put it in their title.
		api.MapGet("uzk/UzkNaam/{id}", (string id) => { lock (store.Gate) return Generic.Json(store.Find("uzk", id) is JsonObject uk ? UzkNaamAvt(uk) : ""); });

		// uzk/GetUzkContactInfoList: the asked kept workers (a list of uk_id) in the asked order, with their name as a receiver
		// is addressed (voornaam tussen naam), their three phone numbers each with its SMS mark, and their e-mail.
		api.MapPost("uzk/GetUzkContactInfoList", async (HttpContext ctx) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray ?? new JsonArray()).Select(Store.Str).ToList();
			lock (store.Gate)
				return Generic.Json(new JsonArray(ids.Select(id => store.Find("uzk", id)).Where(uk => uk != null).Select(uk => (JsonNode)new JsonObject
				{
					["uk_id"] = Store.Get(uk, "uk_id")?.DeepClone(), ["uk_naam"] = string.Join(" ", new[] { "uk_voornaam", "uk_tussen", "uk_naam" }.Select(p => UzkS(uk, p)).Where(s => s != "")),
					["uk_telefoon1"] = UzkS(uk, "uk_telefoon1"), ["uk_telefoon2"] = UzkS(uk, "uk_telefoon2"), ["uk_telefoon3"] = UzkS(uk, "uk_telefoon3"),
					["uk_tel1sms"] = UzkS(uk, "uk_tel1sms") == "true", ["uk_tel2sms"] = UzkS(uk, "uk_tel2sms") == "true", ["uk_tel3sms"] = UzkS(uk, "uk_tel3sms") == "true",
					["uk_email"] = UzkS(uk, "uk_email"),
				}).ToArray()));
		});

		// The contract phase (UzkContModel, UzkContInfo) is kept on the worker itself: its uk_cont* dates and uk_fa_id.
		api.MapGet("uzk/GetUzkContItem/{id}", (string id) => { lock (store.Gate) return Generic.Json(store.Find("uzk", id)?.DeepClone()); });
		api.MapPatch("uzk/UpdateUzkCont", async (HttpContext ctx) =>
		{
			var model = (await Generic.Body(ctx) as JsonObject)?["model"] as JsonObject;
			lock (store.Gate)
				return Generic.Json(model != null && store.Update("uzk", (JsonObject)model.DeepClone()));
		});
		api.MapGet("uzk/GetUzkContInfo/{id}", (string id) =>
		{
			lock (store.Gate)
			{
				if (store.Find("uzk", id) is not JsonObject uk) return Generic.Json(null);
				var fa = store.Find("Fase", UzkS(uk, "uk_fa_id")) ?? new JsonObject();
				return Generic.Json(new JsonObject { ["uk_id"] = uk["uk_id"]?.DeepClone(), ["fa_code"] = UzkS(fa, "fa_code"),
					["fa_maxweken"] = int.TryParse(UzkS(fa, "fa_maxweken"), out var mw) ? mw : 0, ["uk_contweken"] = int.TryParse(UzkS(uk, "uk_contweken"), out var cw) ? cw : 0 });
			}
		});
		// uzk/GetFaseList: the kept contract phases (Fase) of the branch organisation posted (BrancheOrgEnum: 1 NBBU, 2 ABU).
		api.MapPost("uzk/GetFaseList", async (HttpContext ctx) =>
		{
			var bo = Store.Str(await Generic.Body(ctx));
			lock (store.Gate) return Generic.Json(Generic.Arr(store.Coll("Fase").Where(fa => UzkS(fa, "fa_bo_id") == bo)));
		});

		// The settings' actions on the kept workers. SetInschrijvers: a worker never placed (no uzkplaatsing) is ticked as
		// registrant (uk_inschrijver); the answer is the number ticked. SetSmsMarkers: a phone number that is a mobile number
		// as the program tells one (FormUzkEditMulti: its digits and + start with 06, 00316 or 316) is ticked for SMS.
		api.MapPost("uzk/SetInschrijvers", () =>
		{
			lock (store.Gate)
			{
				var nieuw = store.Coll("uzk").Where(uk => !Yes(uk, "uk_inschrijver") && !store.Coll("uzkplaatsing").Any(pl => UzkS(pl, "pl_uk_id") == UzkS(uk, "uk_id"))).ToList();
				foreach (var uk in nieuw) store.Update("uzk", new JsonObject { ["uk_id"] = uk["uk_id"]?.DeepClone(), ["uk_inschrijver"] = true });
				return Generic.Json(nieuw.Count);
			}
		});
		api.MapPost("uzk/SetSmsMarkers", () =>
		{
			static bool Mobiel(string nr) => new string(nr.Where(c => char.IsDigit(c) || c == '+').ToArray()) is var n && (n.StartsWith("06") || n.StartsWith("00316") || n.StartsWith("316"));
			lock (store.Gate)
			{
				foreach (var uk in store.Coll("uzk").ToList())
				{
					var upd = new JsonObject { ["uk_id"] = uk["uk_id"]?.DeepClone() };
					foreach (var i in new[] { 1, 2, 3 }.Where(i => !Yes(uk, $"uk_tel{i}sms") && Mobiel(UzkS(uk, $"uk_telefoon{i}")))) upd[$"uk_tel{i}sms"] = true;
					if (upd.Count > 1) store.Update("uzk", upd);
				}
				return Generic.Json(true);
			}
		});

		// The book year's leave (FormBoekjaarEdit), kept on the worker: VerlofTransportSaldo carries each worker's balance
		// over as its transport (total: standard plus transport); VerlofVerbruikRefresh/{year} counts its used leave as
		// the holiday hours (ut_id 4, UrenType.VakantieDagen) of its kept timesheets of that year, and its balance as the
		// total less that.
		decimal Verlof(JsonObject r, string p) => decimal.TryParse(UzkS(r, p), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0;
		api.MapPost("uzk/VerlofTransportSaldo", () =>
		{
			lock (store.Gate)
				foreach (var uk in store.Coll("uzk").ToList())
					store.Update("uzk", new JsonObject { ["uk_id"] = uk["uk_id"]?.DeepClone(), ["uk_verloftransport"] = Verlof(uk, "uk_verlofsaldo"),
						["uk_verloftotaal"] = Verlof(uk, "uk_verlofstandaard") + Verlof(uk, "uk_verlofsaldo") });
			return Generic.Json(true);
		});
		api.MapPost("uzk/VerlofVerbruikRefresh/{jaar:int}", (int jaar) =>
		{
			var dagen = new[] { "ma", "di", "wo", "do", "vr", "za", "zo" };
			lock (store.Gate)
			{
				foreach (var uk in store.Coll("uzk").ToList())
				{
					decimal verbruik = store.Coll("werkbrief").Where(pw => UzkS(pw, "uk_id") == UzkS(uk, "uk_id") && Dat(pw, "pw_start")?.Year == jaar)
						.SelectMany(pw => (pw["Uren"] as JsonArray ?? new JsonArray()).OfType<JsonObject>()).Where(u => UzkS(u, "ut_id") == "4").Sum(u => dagen.Sum(d => Verlof(u, "wu_" + d)));
					decimal totaal = Verlof(uk, "uk_verlofstandaard") + Verlof(uk, "uk_verloftransport");
					store.Update("uzk", new JsonObject { ["uk_id"] = uk["uk_id"]?.DeepClone(), ["uk_verloftotaal"] = totaal, ["uk_verlofverbruik"] = verbruik, ["uk_verlofsaldo"] = totaal - verbruik });
				}
				return Generic.Json(true);
			}
		});

		// RegelConnect invitations (FormConnect, RcInviteModel): a connected worker (uk_ub_uid) answers 20; else the worker
		// keeps an invite code and link and the invited status (9), and its chat an "invitation sent" message (100) with the
		// address it went to; 0. A cancelled invitation (RcInviteCancelModel) drops the code and link, with its message (101).
		// The stand-in mails nothing.
		api.MapPost("connect/Invite", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
			{
				if (store.Find("uzk", Store.Str(m["Uk_id"]) ?? "") is not JsonObject uk) return Generic.Json(new JsonObject { ["ResultCode"] = 10, ["Url"] = null });
				if (UzkS(uk, "uk_ub_uid") != "") return Generic.Json(new JsonObject { ["ResultCode"] = 20, ["Url"] = null });
				var code = Guid.NewGuid().ToString("N")[..8].ToUpperInvariant();
				var url = $"{ctx.Request.Scheme}://{ctx.Request.Host}/connect/invite/{code}";
				store.Update("uzk", new JsonObject { ["uk_id"] = uk["uk_id"]?.DeepClone(), ["uk_rcinvitecode"] = code, ["uk_rcinviteurl"] = url, ["connectstatus"] = 9 });
				store.Insert("UzkMessage", new JsonObject { ["um_id"] = 0, ["um_uid"] = Guid.NewGuid().ToString(), ["um_uk_id"] = uk["uk_id"]?.DeepClone(), ["um_mt_id"] = 100,
					["um_text"] = UzkS(uk, "uk_email"), ["um_sender"] = 1, ["um_senddate"] = DateTime.Now.ToString("s") });
				return Generic.Json(new JsonObject { ["ResultCode"] = 0, ["Url"] = url });
			}
		});
		api.MapPost("connect/InviteCancel", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
			{
				if (store.Find("uzk", Store.Str(m["Uk_id"]) ?? "") is not JsonObject uk || UzkS(uk, "uk_rcinvitecode") == "") return Generic.Json(false);
				store.Update("uzk", new JsonObject { ["uk_id"] = uk["uk_id"]?.DeepClone(), ["uk_rcinvitecode"] = null, ["uk_rcinviteurl"] = null, ["connectstatus"] = -1 });
				store.Insert("UzkMessage", new JsonObject { ["um_id"] = 0, ["um_uid"] = Guid.NewGuid().ToString(), ["um_uk_id"] = uk["uk_id"]?.DeepClone(), ["um_mt_id"] = 101,
					["um_text"] = "", ["um_sender"] = 1, ["um_senddate"] = DateTime.Now.ToString("s") });
				return Generic.Json(true);
			}
		});

		// filiaal/GetUzkFiliaal/{uk_id}: the branch of the kept worker, 0 without one (the own branch), -1 for no worker.
		api.MapGet("filiaal/GetUzkFiliaal/{id}", (string id) =>
		{
			lock (store.Gate)
				return Generic.Json(store.Find("uzk", id) is not JsonObject uk ? -1 : int.TryParse(UzkS(uk, "uk_fi_id"), out var fi) ? fi : 0);
		});

		// FormUzkEdit's checks on save: uzk/PersoneelsnummerEldersInGebruik/{persnr}/{uk_id}/{fi_id} whether another kept
		// worker has the personnel number (within branch fi_id, -100 for all branches); uzk/BsnEldersInGebruik/{bsn}/{uk_id}/{fi_id}
		// another worker with the BSN (null for none), zelfdeadmin when its branch has the administration of branch fi_id;
		// uzk/GetOpenPlanningInfo/{uk_id} the worker's placements, cars, housing, bicycles and loan goods not ended before today.
		string AdmOf(string fi) => UzkS(store.Find("filiaal", fi) ?? new JsonObject(), "fi_af_id") is var af && af != "0" ? af : "";
		api.MapGet("uzk/PersoneelsnummerEldersInGebruik/{nr}/{uk}/{fi}", (string nr, string uk, string fi) =>
		{
			lock (store.Gate)
				return Generic.Json(store.Coll("uzk").Any(w => UzkS(w, "uk_id") != uk && UzkS(w, "uk_persnr").Trim().Equals(nr.Trim(), StringComparison.OrdinalIgnoreCase)
					&& (fi == "-100" || UzkS(w, "uk_fi_id") == fi)));
		});
		api.MapGet("uzk/BsnEldersInGebruik/{bsn}/{uk}/{fi}", (string bsn, string uk, string fi) =>
		{
			lock (store.Gate)
			{
				var other = store.Coll("uzk").Where(w => UzkS(w, "uk_id") != uk && UzkS(w, "uk_sofinr").Trim() == bsn.Trim())
					.OrderBy(w => AdmOf(UzkS(w, "uk_fi_id")) == AdmOf(fi) ? 0 : 1).FirstOrDefault();
				if (other == null) return Generic.Json(null);
				var af = store.Find("adm", AdmOf(UzkS(other, "uk_fi_id"))) ?? new JsonObject();
				return Generic.Json(new JsonObject
				{
					["zelfdeadmin"] = AdmOf(UzkS(other, "uk_fi_id")) == AdmOf(fi), ["uk_persnr"] = UzkS(other, "uk_persnr"), ["uk_naam"] = UzkNaamAvt(other),
					["fi_naam"] = UzkS(store.Find("filiaal", UzkS(other, "uk_fi_id")) ?? new JsonObject(), "fi_naam"),
					["af_id"] = int.TryParse(UzkS(af, "af_id"), out var afId) ? afId : 0, ["af_oms"] = UzkS(af, "af_oms"),
				});
			}
		});
		api.MapGet("uzk/GetOpenPlanningInfo/{uk}", (string uk) =>
		{
			int Open(string coll, string fk, string end) => store.Coll(coll).Count(r => UzkS(r, fk) == uk && (Dat(r, end) is not DateTime e || e >= DateTime.Today));
			lock (store.Gate)
				return Generic.Json(new JsonObject
				{
					["PlaatsingCount"] = Open("uzkplaatsing", "pl_uk_id", "pl_eind"), ["UzkAutoCount"] = Open("uzkauto", "ut_uk_id", "ut_eind"),
					["UzkAccomCount"] = Open("uzkaccom", "ua_uk_id", "ua_eind"), ["UzkFietsCount"] = Open("uzkfiets", "uf_uk_id", "uf_eind"),
					["UzkGoedCount"] = Open("uzkgoed", "ug_uk_id", "ug_eind"),
				});
		});

		// The current certificates of a worker as the CV's merge data reads them (FormCV.AddCertiColumnsToDataTable): the
		// columns are those of the kept certificate types with a code, uzk_cert_<code>_nr and uzk_cert_<code>_geldigtot as
		// the type keeps a number or a validity; one row under the UZK_CERT_.. names with the number and validity of the
		// worker's certificate of each type that is valid longest (null where it has none).
		List<(string Col, string Cr, string Field)> CertiColumns() => store.Coll("certi").Where(cr => UzkS(cr, "cr_code").Trim() != "")
			.SelectMany(cr => new[] { ("nr", "cr_nr_active", "uc_nr"), ("geldigtot", "cr_geldigtot_active", "uc_geldigtot") }
				.Where(c => UzkS(cr, c.Item2) == "true").Select(c => ("uzk_cert_" + UzkS(cr, "cr_code").Trim().ToUpper() + "_" + c.Item1, UzkS(cr, "cr_id"), c.Item3))).ToList();
		api.MapGet("uzk/GetUzkCertiActualColumnsList", () => { lock (store.Gate) return Generic.Json(new JsonArray(CertiColumns().Select(c => (JsonNode)c.Col).ToArray())); });
		JsonObject CertiActual(string uk)
		{
			var row = new JsonObject();
			foreach (var (col, cr, field) in CertiColumns())
				row[col.Replace("uzk_cert", "UZK_CERT")] = store.Coll("UzkCerti").Where(uc => UzkS(uc, "uc_uk_id") == uk && UzkS(uc, "uc_cr_id") == cr)
					.OrderByDescending(uc => Dat(uc, "uc_geldigtot") ?? DateTime.MaxValue).Select(uc => Store.Get(uc, field)?.DeepClone()).FirstOrDefault();
			return row;
		}

		// uzk/GetCV/{uk_id}/{us_id}: the worker's CV: its personal data, education, experience and certificates, with the
		// branch of the worker and the user who makes it.
		api.MapGet("uzk/GetCV/{uk}/{us}", (string uk, string us) =>
		{
			lock (store.Gate)
			{
				var w = store.Find("uzk", uk) ?? new JsonObject();
				var fi = store.Find("filiaal", UzkS(w, "uk_fi_id")) ?? new JsonObject();
				var user = store.Find("user", us) ?? new JsonObject();
				var ufi = store.Find("filiaal", UzkS(user, "us_fi_id")) ?? new JsonObject();
				var cv = new JsonObject
				{
					["uzk_uk_id"] = int.TryParse(uk, out var id) ? id : 0, ["uzk_roepnaam"] = UzkS(w, "uk_voornaam"),
					["uzk_achternaam_voor_tussen"] = UzkNaamAvt(w), ["uzk_adres"] = (UzkS(w, "uk_adres") + " " + UzkS(w, "uk_huisnr")).Trim(),
					["uzk_postcode"] = UzkS(w, "uk_postcode"), ["uzk_plaats"] = UzkS(w, "uk_plaats"), ["uzk_sofinr"] = UzkS(w, "uk_sofinr"),
					["uzk_geboortedatum"] = Store.Get(w, "uk_geboorte")?.DeepClone(), ["uzk_geboorteplaats"] = UzkS(w, "uk_geboorteplaats"),
					["uzk_paspoortnr"] = UzkS(w, "uk_paspoort"), ["uzk_paspoortgeldig"] = Store.Get(w, "uk_paspoortgeldig")?.DeepClone(),
					["uzk_telefoon1"] = UzkS(w, "uk_telefoon1"), ["uzk_telefoon2"] = UzkS(w, "uk_telefoon2"), ["uzk_telefoon3"] = UzkS(w, "uk_telefoon3"),
					["uzk_email"] = UzkS(w, "uk_email"), ["uzk_eigenschappen"] = UzkS(w, "uk_eigenschappen"), ["uzk_nationaliteit"] = UzkS(w, "na_oms"),
					["uzk_land"] = UzkS(w, "la_naamadr"), ["uzk_filiaal"] = UzkS(fi, "fi_naam"),
					["uzkfiliaal_adres"] = UzkS(fi, "fi_adres"), ["uzkfiliaal_postcode"] = UzkS(fi, "fi_postcode"), ["uzkfiliaal_plaats"] = UzkS(fi, "fi_plaats"),
					["uzkfiliaal_telefoon"] = UzkS(fi, "fi_tel"), ["uzkfiliaal_fax"] = UzkS(fi, "fi_fax"), ["uzkfiliaal_kvk"] = UzkS(fi, "fi_kvk"), ["uzkfiliaal_email"] = UzkS(fi, "fi_email"),
					["gebruikerfiliaal_naam"] = UzkS(ufi, "fi_naam"), ["gebruikerfiliaal_adres"] = UzkS(ufi, "fi_adres"),
					["gebruikerfiliaal_postcode"] = UzkS(ufi, "fi_postcode"), ["gebruikerfiliaal_plaats"] = UzkS(ufi, "fi_plaats"),
					["gebruikerfiliaal_telefoon"] = UzkS(ufi, "fi_tel"), ["gebruikerfiliaal_email"] = UzkS(ufi, "fi_email"),
					["gebruiker_naam"] = UzkS(user, "us_naam"), ["gebruiker_functie"] = UzkS(user, "us_functie"),
				};
				IEnumerable<JsonObject> Of(string coll, string fk) => store.Coll(coll).Where(r => UzkS(r, fk) == uk);
				cv["OpleidList"] = new JsonArray(Of("UzkOpleid", "uo_uk_id").Select(o => (JsonNode)new JsonObject
				{
					["opleid_id"] = o["uo_id"]?.DeepClone(), ["opleid_uk_id"] = o["uo_uk_id"]?.DeepClone(), ["opleid_instituut"] = UzkS(o, "uo_instituut"),
					["opleid_periode"] = UzkS(o, "uo_periode"), ["opleid_order"] = o["uo_order"]?.DeepClone(), ["opleid_naam"] = UzkS(o, "op_naam"),
					["opleid_voltooid"] = UzkS(o, "uo_voltooid") == "true" ? "Ja" : "Nee",
				}).ToArray());
				cv["ErvaringList"] = new JsonArray(Of("UzkErvaring", "ue_uk_id").Select(e => (JsonNode)new JsonObject
				{
					["ervaring_id"] = e["ue_id"]?.DeepClone(), ["ervaring_uk_id"] = e["ue_uk_id"]?.DeepClone(), ["ervaring_bedrijf"] = UzkS(e, "ue_bedrijf"),
					["ervaring_plaats"] = UzkS(e, "ue_plaats"), ["ervaring_periode"] = UzkS(e, "ue_periode"), ["ervaring_order"] = e["ue_order"]?.DeepClone(),
					["ervaring_functie"] = UzkS(e, "ue_altfunctie") != "" ? UzkS(e, "ue_altfunctie") : UzkS(e, "fu_oms"),
					["ervaring_werkzaamheden"] = UzkS(e, "ue_werk"), ["ervaring_redenvertrek"] = UzkS(e, "ue_redenvertrek"),
					["ervaring_referentie"] = UzkS(e, "ue_referentie"),
				}).ToArray());
				cv["CertiList"] = new JsonArray(Of("UzkCerti", "uc_uk_id").Select(c => (JsonNode)new JsonObject
				{
					["certi_id"] = c["uc_id"]?.DeepClone(), ["certi_uk_id"] = c["uc_uk_id"]?.DeepClone(), ["certi_naam"] = UzkS(c, "cr_oms"),
					["certi_nr"] = UzkS(c, "uc_nr"),
				}).ToArray());
				cv["CertiActualList"] = new JsonArray(CertiActual(uk));
				return Generic.Json(cv);
			}
		});

		// The worker's own tabs (FormUzkEdit): uzkplaatsing/GetPlaatsingSummary/{uk_id} its kept placements, newest first, with
		// their client, function and latest evaluation, isactueel when running today and dagen their days (an open one up to
		// today); its absences with their type the same way; and aanvraag/GetAanvraagUzkSummaryModel/{uk_id} the requests it is
		// proposed for, with their client (and its branch) and status and the proposal's last step, isactueel when the request runs today.
		api.MapGet("uzkplaatsing/GetPlaatsingSummary/{uk}", (string uk) =>
		{
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("uzkplaatsing").Where(pl => UzkS(pl, "pl_uk_id") == uk && Dat(pl, "pl_start") != null)
					.OrderByDescending(pl => Dat(pl, "pl_start")).Select(pl =>
				{
					var kl = Find(store, "klant", pl, "pl_kl_id") ?? new JsonObject();
					var ev = store.Coll("eval").Where(e => UzkS(e, "ev_pl_id") == UzkS(pl, "pl_id")).OrderBy(e => UzkS(e, "ev_datinvoer")).LastOrDefault();
					var row = Row(pl);
					row["uk_id"] = Num(pl, "pl_uk_id"); row["kl_id"] = Num(pl, "pl_kl_id"); row["kl_naam"] = UzkS(kl, "kl_naam"); row["kl_plaats"] = UzkS(kl, "kl_plaats");
					row["fu_oms"] = UzkS(Find(store, "functie", pl, "pl_fu_id") ?? new JsonObject(), "fu_oms");
					row["isactueel"] = Covers(pl, "pl_start", "pl_eind", DateTime.Today, DateTime.Today);
					row["dagen"] = ((Dat(pl, "pl_eind") ?? DateTime.Today) - Dat(pl, "pl_start").Value).Days + 1;
					row["ev_dat"] = ev?["ev_dat"]?.DeepClone(); row["ev_datinvoer"] = ev?["ev_datinvoer"]?.DeepClone();
					return row;
				})));
		});
		Summary(api, store, "uzkabsent", "absenttype", "ub_at_id", "ub_uk_id", "ub_start", "ub_eind", (row, b, at) => { });
		api.MapGet("aanvraag/GetAanvraagUzkSummaryModel/{uk}", (string uk) =>
		{
			var today = new JsonObject { ["Datum1"] = DateTime.Today.ToString("s"), ["Datum2"] = DateTime.Today.ToString("s") };
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("AanvraagUzk").Where(au => AvS(au, "au_uk_id") == uk).Select(au => (au, av: store.Find("aanvraag", AvS(au, "au_av_id"))))
					.Where(x => x.av != null).Select(x =>
				{
					var kl = store.Find("klant", AvS(x.av, "av_kl_id"));
					var st = store.Find("AanvraagStatus", AvS(x.av, "av_as_id"));
					var us = store.Coll("AanvraagUzkStap").Where(s => AvS(s, "us_au_id") == AvS(x.au, "au_id"))
						.OrderBy(s => AvS(s, "us_datum")).ThenBy(s => Num(s, "us_id")).LastOrDefault();
					var vs = store.Find("VoorstelStatus", AvS(us, "us_vs_id"));
					// The model's dates take no null: a request without a date or a proposal without a step leaves them out.
					var row = Row(new JsonObject { ["us_datum"] = us?["us_datum"]?.DeepClone(), ["av_dat"] = x.av["av_dat"]?.DeepClone() });
					row["vs_oms"] = AvS(vs, "vs_oms"); row["vs_forecolor"] = Num(vs ?? new JsonObject(), "vs_forecolor");
					row["kl_naam"] = AvS(kl, "kl_naam"); row["fi_naam"] = AvS(store.Find("filiaal", AvS(kl, "kl_fi_id")), "fi_naam");
					row["as_oms"] = AvS(st, "as_oms"); row["as_forecolor"] = Num(st ?? new JsonObject(), "as_forecolor");
					row["av_id"] = Num(x.av, "av_id"); row["au_id"] = Num(x.au, "au_id"); row["isactueel"] = AvInPeriod(x.av, today);
					return row;
				}).OrderByDescending(r => AvS(r, "us_datum"))));
		});

		// The checks before a placement, absence, housing, loan or timesheet is kept. uzk/IsGeblokkeerd/{uk_id}: the worker is
		// blocked (uk_blok). uzkplaatsing/GetUzkPlaatsingValidModel/{auto}/{accom}: per asked kept worker sleeping, blocked,
		// registrant only, ID checked, ID (passport) valid until before today, and, borrowed from a lender or through an
		// intermediary, its KvK extract without a date or older than six months; with auto or accom True whether a car or housing
		// booking of the worker still runs (not ended before today); and its proposals whose last step has an active status (vs_actief).
		api.MapGet("uzk/IsGeblokkeerd/{uk}", (string uk) => { lock (store.Gate) return Generic.Json(store.Find("uzk", uk) is JsonObject w && Yes(w, "uk_blok")); });
		api.MapPost("uzkplaatsing/GetUzkPlaatsingValidModel/{auto}/{accom}", async (HttpContext ctx, string auto, string accom) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray ?? new JsonArray()).Select(Store.Str).Distinct().ToList();
			bool Runs(string coll, string fk, string end, string uk) => store.Coll(coll).Any(r => UzkS(r, fk) == uk && (Dat(r, end) is not DateTime e || e >= DateTime.Today));
			lock (store.Gate)
				return Generic.Json(new JsonArray(ids.Select(id => store.Find("uzk", id)).Where(uk => uk != null).Select(uk =>
				{
					string id = UzkS(uk, "uk_id");
					var kvk = store.Find("uitleen", UzkS(uk, "uk_ui_id")) ?? store.Find("bemiddel", UzkS(uk, "uk_bm_id"));
					var kvkDat = kvk == null ? null : Dat(kvk, "ui_kvkafgiftedatum") ?? Dat(kvk, "bm_kvkafgiftedatum");
					var voorstellen = store.Coll("AanvraagUzk").Where(au => AvS(au, "au_uk_id") == id).Select(au =>
					{
						var us = store.Coll("AanvraagUzkStap").Where(s => AvS(s, "us_au_id") == AvS(au, "au_id")).OrderBy(s => AvS(s, "us_datum")).ThenBy(s => Num(s, "us_id")).LastOrDefault();
						var vs = store.Find("VoorstelStatus", AvS(us, "us_vs_id"));
						var kl = store.Find("klant", AvS(store.Find("aanvraag", AvS(au, "au_av_id")), "av_kl_id"));
						return vs == null || !Yes(vs, "vs_actief") ? null : new JsonObject { ["uk_id"] = Num(uk, "uk_id"), ["kl_id"] = kl == null ? -1 : Num(kl, "kl_id"), ["Klantnaam"] = AvS(kl, "kl_naam"), ["Status"] = AvS(vs, "vs_oms") };
					}).Where(v => v != null).ToList();
					return (JsonNode)new JsonObject
					{
						["uk_id"] = Num(uk, "uk_id"), ["Slapend"] = Yes(uk, "uk_slapend"), ["Geblokkeerd"] = Yes(uk, "uk_blok"), ["IdChecked"] = Yes(uk, "uk_idchecked"),
						["Inschrijver"] = Yes(uk, "uk_inschrijver"), ["IdVerlopen"] = Dat(uk, "uk_paspoortgeldig") < DateTime.Today,
						["KvkGeenDatum"] = kvk != null && kvkDat == null, ["KvkVerlopen"] = kvkDat < DateTime.Today.AddMonths(-6),
						["HeeftAutoGebruik"] = auto == "True" && Runs("uzkauto", "ut_uk_id", "ut_eind", id), ["HeeftAccomGebruik"] = accom == "True" && Runs("uzkaccom", "ua_uk_id", "ua_eind", id),
						["HeeftVoorstel"] = voorstellen.Count > 0, ["Voorstellen"] = Generic.Arr(voorstellen),
					};
				}).ToArray()));
		});
		// uzkabsent/GetDateRangeOverlap: the worker's other absences that overlap the new one, with their type.
		Overlap(api, store, "uzkabsent", "absenttype", "ub_id", "ub_at_id", "ub_uk_id", "ub_start", "ub_eind", "itemUsageId",
			(b, c) => Num(b, "ub_uk_id") == Num(c, "itemId"), (row, b, uk) => { });

		// filiaal/Get<..>FiliaalBaseList: per asked worker, placement, absence, housing or car booking the branch of its worker
		// (fi_id, fi_naam), for the branch-rights checks (PlanningHelper); one whose worker has no kept branch gives none.
		foreach (var (name, coll, fk) in new[] { ("Uzk", "uzk", "uk_id"), ("UzkPlaatsing", "uzkplaatsing", "pl_uk_id"), ("UzkAbsent", "uzkabsent", "ub_uk_id"),
			("UzkAccom", "uzkaccom", "ua_uk_id"), ("UzkAuto", "uzkauto", "ut_uk_id") })
			api.MapPost($"filiaal/Get{name}FiliaalBaseList", async (HttpContext ctx) =>
			{
				var ids = (await Generic.Body(ctx) as JsonArray ?? new JsonArray()).Select(Store.Str).ToList();
				lock (store.Gate)
					return Generic.Json(new JsonArray(ids.Select(id => store.Find(coll, id)).Where(r => r != null)
						.Select(r => Find(store, "filiaal", Find(store, "uzk", r, fk) ?? new JsonObject(), "uk_fi_id")).Where(fi => fi != null)
						.Select(fi => (JsonNode)new JsonObject { ["fi_id"] = Num(fi, "fi_id"), ["fi_naam"] = UzkS(fi, "fi_naam") }).ToArray()));
			});

		// uzk/GetNietBeschikbareDatums/{uk_id}: the asked days (days since 1900) the worker is not available on.
		api.MapPost("uzk/GetNietBeschikbareDatums/{uk}", async (HttpContext ctx, string uk) =>
		{
			var days = (await Generic.Body(ctx) as JsonArray ?? new JsonArray()).Select(d => new DateTime(1900, 1, 1).AddDays(int.Parse(Store.Str(d)))).ToList();
			lock (store.Gate)
				return Generic.Json(store.Find("uzk", uk) is not JsonObject w ? new JsonArray()
					: new JsonArray(days.Where(d => !UzkBeschikbaar(store, w, d)).Select(d => (JsonNode)d.ToString("s")).ToArray()));
		});
		// uzk/GetUzkZonderFunctieList/{fu_id}: the asked workers that do not have the kept function among theirs (UzkFunctie);
		// none for no function (0).
		api.MapPost("uzk/GetUzkZonderFunctieList/{fu}", async (HttpContext ctx, string fu) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray ?? new JsonArray()).Select(Store.Str).ToList();
			lock (store.Gate)
				return Generic.Json(new JsonArray(ids.Where(id => store.Find("functie", fu) != null && !store.Coll("UzkFunctie").Any(uf => UzkS(uf, "uf_uk_id") == id && UzkS(uf, "uf_fu_id") == fu))
					.Select(id => (JsonNode)int.Parse(id)).ToArray()));
		});

		// The worker's experience in its order (ue_order, then as kept); uzk/SetUzkErvaringOrder/{uk_id}/{ue_id}/{order} moves the
		// row one place up (an order below its own, as the screen's up button asks) or down, and numbers the rows 10, 20, ... anew.
		List<JsonObject> Ervaring(string uk) => store.Coll("UzkErvaring").Where(ue => UzkS(ue, "ue_uk_id") == uk).OrderBy(ue => Num(ue, "ue_order")).ThenBy(ue => Num(ue, "ue_id")).ToList();
		api.MapGet("uzk/GetUzkErvaringList/{uk}", (string uk) => { lock (store.Gate) return Generic.Json(Generic.Arr(Ervaring(uk))); });
		api.MapPost("uzk/SetUzkErvaringOrder/{uk}/{ue}/{order:int}", (string uk, string ue, int order) =>
		{
			lock (store.Gate)
			{
				var rows = Ervaring(uk);
				int i = rows.FindIndex(r => UzkS(r, "ue_id") == ue);
				if (i < 0) return Generic.Json(false);
				var moved = rows[i];
				rows.RemoveAt(i);
				rows.Insert(Math.Clamp(i + Math.Sign(order - Num(moved, "ue_order")), 0, rows.Count), moved);
				for (int n = 0; n < rows.Count; n++) store.Update("UzkErvaring", new JsonObject { ["ue_id"] = Num(rows[n], "ue_id"), ["ue_order"] = (n + 1) * 10 });
				return Generic.Json(true);
			}
		});
	}
}
