// Part of the backend stand-in for Regelneef: the timesheet (werkbrief) routes the generic handler cannot answer.
// Written from the callers (UrenRepoWeb and the screens FormWerkBrief, FormWerkbriefEdit, FormWerkBriefGenerator,
// CtrlPlanlijst_werkbrief): a placement's timesheet of a week (the kept one, else a new one that is kept), kept whole with
// its hours and wage components, its normal hours filled from the day planning, and the list of kept timesheets of a
// period joined with their worker and client.
// The financial documents (FormFinDoc) of chosen timesheets: per client or per timesheet a header, a line per kind of
// hours, the VAT per rate. Also the layout library (LibLayoutRepoWeb, FormLayout) the hours letter merges into: a layout's bytes are kept
// with it, its list per base layout shows their size and the name of its group.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	static partial void Uren(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		// The layouts of a base layout, without their bytes: their size and the name of their group.
		api.MapGet("liblayout/GetList/{blId}", (string blId) =>
		{
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("liblayout").Where(r => UzkS(r, "la_bl_id") == blId).Select(r =>
				{
					var row = (JsonObject)r.DeepClone();
					row["imagesize"] = UzkS(r, "la_image") is var b && b != "" ? Convert.FromBase64String(b).Length : 0;
					row.Remove("la_image");
					row["lg_naam"] = store.Find("LayoutGroep", UzkS(r, "la_lg_id")) is JsonObject lg ? UzkS(lg, "lg_naam") : "";
					return row;
				})));
		});
		// The bytes (base64, as the client sends and reads byte[]) are kept with the layout, which is then changed now.
		api.MapPost("liblayout/SaveLayoutBytes/{laId}", async (HttpContext ctx, string laId) =>
		{
			var bytes = await Generic.Body(ctx);
			lock (store.Gate) store.Update("liblayout", new JsonObject { ["la_id"] = int.Parse(laId), ["la_image"] = bytes?.DeepClone(), ["la_changed"] = DateTime.Now.ToString("s") });
			return Results.Ok();
		});
		api.MapGet("liblayout/GetLayoutBytes/{laId}", (string laId) =>
		{
			lock (store.Gate) return Generic.Json(store.Find("liblayout", laId)?["la_image"]?.DeepClone() ?? "");
		});

		// A timesheet of one placement and a week: the kept one, else a new one for that placement, kept with its id.
		api.MapGet("uren/GetWerkBrief/{plId:int}/{start}", (int plId, string start) =>
		{
			lock (store.Gate)
			{
				var kept = store.Coll("werkbrief").FirstOrDefault(r => UzkS(r, "pl_id") == plId.ToString() && Day(r["pw_start"]) == Day(start));
				if (kept != null) return Generic.Json(kept.DeepClone());
				if (store.Find("uzkplaatsing", plId.ToString()) is not JsonObject pl) return Generic.Json(null);
				var begin = DateTime.Parse(Day(start));
				var pw = new JsonObject
				{
					["pw_id"] = 0, ["pl_id"] = plId, ["uk_id"] = pl["pl_uk_id"]?.DeepClone(), ["kl_id"] = pl["pl_kl_id"]?.DeepClone(),
					["pw_week"] = System.Globalization.ISOWeek.GetWeekOfYear(begin), ["pw_start"] = begin.ToString("s"), ["pw_eind"] = begin.AddDays(6).ToString("s"),
					["pw_uurloon"] = pl["pl_uurloon"]?.DeepClone(), ["pw_tarief"] = pl["pl_tarief"]?.DeepClone(),
					["Uren"] = new JsonArray(store.Coll("PlaatsingPerc").Where(pp => UzkS(pp, "pp_pl_id") == plId.ToString()).Select(pp =>
					{
						var regel = (JsonObject)pp.DeepClone();
						regel["wu_id"] = 0; regel["wu_pp_id"] = pp["pp_id"]?.DeepClone(); regel["ut_id"] = pp["pp_ut_id"]?.DeepClone();
						regel["ut_oms"] = store.Find("urentype", UzkS(pp, "pp_ut_id")) is JsonObject ut ? UzkS(ut, "ut_oms") : UzkS(pp, "pp_oms");
						return (JsonNode)regel;
					}).ToArray()),
					["LoonComp"] = new JsonArray(),
					// A day is planned when the placement runs on it.
					["pw_ma_gepland"] = InPeriod(pl, "pl_start", "pl_eind", begin.ToString("s"), begin.ToString("s")),
					["pw_di_gepland"] = InPeriod(pl, "pl_start", "pl_eind", begin.AddDays(1).ToString("s"), begin.AddDays(1).ToString("s")),
					["pw_wo_gepland"] = InPeriod(pl, "pl_start", "pl_eind", begin.AddDays(2).ToString("s"), begin.AddDays(2).ToString("s")),
					["pw_do_gepland"] = InPeriod(pl, "pl_start", "pl_eind", begin.AddDays(3).ToString("s"), begin.AddDays(3).ToString("s")),
					["pw_vr_gepland"] = InPeriod(pl, "pl_start", "pl_eind", begin.AddDays(4).ToString("s"), begin.AddDays(4).ToString("s")),
					["pw_za_gepland"] = InPeriod(pl, "pl_start", "pl_eind", begin.AddDays(5).ToString("s"), begin.AddDays(5).ToString("s")),
					["pw_zo_gepland"] = InPeriod(pl, "pl_start", "pl_eind", begin.AddDays(6).ToString("s"), begin.AddDays(6).ToString("s")),
				};
				store.Insert("werkbrief", pw);
				return Generic.Json(pw.DeepClone());
			}
		});

		api.MapGet("uren/GetWerkBrief/{pwId:int}", (int pwId) =>
		{
			lock (store.Gate) return Generic.Json(store.Find("werkbrief", pwId.ToString()) is JsonObject pw ? WithUzkKlant(store, pw, "uk_id", "kl_id") : null);
		});

		// The whole timesheet is kept as one record; a new one (pw_id 0) gets an id.
		api.MapPatch("uren/SaveWerkBrief", async (HttpContext ctx) =>
		{
			if (await Generic.Body(ctx) is not JsonObject pw) return Generic.Json(false);
			pw.Remove("ChangedProperties"); // the hours and wage-component lines change inside their lists, so all is kept
			lock (store.Gate)
				return Generic.Json(UzkS(pw, "pw_id") is "" or "0" ? store.Insert("werkbrief", pw) > 0 : store.Update("werkbrief", pw));
		});

		// "Uren via dagplanning" (FormWerkBriefGenerator): the normal-hours line (ut_id 1) of a kept timesheet gets the hours of
		// the days its placement is planned on in that week (PlaatsingDat, pd_code 1), and the week's hour totals follow.
		api.MapPost("uren/SetWerkbriefNormaleUrenViaDagplanning/{pwId:int}", (int pwId) =>
		{
			var dagen = new[] { "ma", "di", "wo", "do", "vr", "za", "zo" };
			decimal D(JsonObject r, string p) => decimal.TryParse(UzkS(r, p), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0;
			lock (store.Gate)
			{
				if (store.Find("werkbrief", pwId.ToString())?.DeepClone() is not JsonObject pw || pw["Uren"] is not JsonArray lines) return Results.Ok();
				var uren = lines.OfType<JsonObject>().ToList();
				int week = (DateTime.Parse(Day(pw["pw_start"])) - new DateTime(1900, 1, 1)).Days;
				foreach (var regel in uren.Where(u => UzkS(u, "ut_id") == "1"))
					for (int i = 0; i < 7; i++)
						if (store.Coll("PlaatsingDat").FirstOrDefault(pd => UzkS(pd, "pd_pl_id") == UzkS(pw, "pl_id") && UzkS(pd, "pd_dt_id") == (week + i).ToString() && UzkS(pd, "pd_code") == "1") is JsonObject pd)
							regel["wu_" + dagen[i]] = D(pd, "pd_uren");
				foreach (var u in uren) u["wu_totaal"] = dagen.Sum(d => D(u, "wu_" + d));
				foreach (var d in dagen) pw["pw_" + d] = uren.Sum(u => D(u, "wu_" + d));
				pw["pw_totaaluren"] = uren.Sum(u => D(u, "wu_totaal"));
				pw["pw_totaalurendec"] = uren.Where(u => D(u, "ut_id") < 4).Sum(u => D(u, "wu_totaal"));
				store.Update("werkbrief", pw);
				return Results.Ok();
			}
		});

		// The kept timesheets whose week lies in [StartDat, EindDat], with their worker and client, in the picked branches as
		// the planning list takes them (FiliaalKlant, FiliaalKlantPlusEigen).
		api.MapPost("uren/GetWerkbriefExtList/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
			{
				var rows = store.Coll("werkbrief")
					.Where(r => InPeriod(r, "pw_start", "pw_start", crit["StartDat"], crit["EindDat"]))
					.Where(r => UzkS(crit, "KlantId") is "" or "0" or "-1" || UzkS(r, "kl_id") == UzkS(crit, "KlantId"))
					.Where(r => UzkS(crit, "UzkId") is "" or "0" or "-1" || UzkS(r, "uk_id") == UzkS(crit, "UzkId"))
					.Select(r =>
					{
						var row = WithUzkKlant(store, r, "uk_id", "kl_id");
						row.Remove("Uren");
						row.Remove("LoonComp");
						return row;
					})
					.Where(r => UzkHas(r, "kl_naam", crit, "KlantNaam") && UzkHas(r, "uzknaam", crit, "UzkNaam") && PlInFiliaal(crit, r));
				return Generic.Json(Generic.Arr(rows.OrderBy(r => UzkS(r, "pw_start")).ThenBy(r => UzkS(r, "uzknaam"))));
			}
		});

		// The hours letter (FormUrenbrief): the clients with placements in the period, in the branch of the client or the worker.
		List<JsonObject> BriefPlaatsingen(JsonNode d1, JsonNode d2, bool filiaalKlant, string fi) => store.Coll("uzkplaatsing")
			.Where(r => InPeriod(r, "pl_start", "pl_eind", d1, d2)).Select(r => WithUzkKlant(store, r, "pl_uk_id", "pl_kl_id"))
			.Where(r => fi is "" or "0" or "-1" || UzkS(r, filiaalKlant ? "kl_fi_id" : "uk_fi_id") == fi).ToList();
		api.MapGet("uzkplaatsing/GetUrenBriefKlanten/{d1}/{d2}/{filiaalKlant}/{fi}", (string d1, string d2, bool filiaalKlant, string fi) =>
		{
			lock (store.Gate)
				return Generic.Json(Generic.Arr(BriefPlaatsingen(d1, d2, filiaalKlant, fi).GroupBy(r => UzkS(r, "pl_kl_id")).Select(g => new JsonObject
				{
					["kl_id"] = g.First()["pl_kl_id"]?.DeepClone(), ["kl_naam"] = UzkS(g.First(), "kl_naam"), ["kl_plaats"] = UzkS(g.First(), "kl_plaats"),
					["fi_naam"] = store.Find("filiaal", UzkS(g.First(), "kl_fi_id")) is JsonObject f ? UzkS(f, "fi_naam") : "",
				}).OrderBy(r => UzkS(r, "kl_naam"))));
		});
		// Per chosen client a letter (master row) and per placed worker a line (detail row) with the planned days and kept hours.
		api.MapPost("uzkplaatsing/GetUrenBrieven", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var ids = Ids((JsonNode)crit, "KlantIds") ?? new HashSet<string>();
			var dagen = new[] { "ma", "di", "wo", "do", "vr", "za", "zo" };
			var begin = DateTime.Parse(Day(crit["Datum1"]));
			lock (store.Gate)
			{
				var regels = BriefPlaatsingen(crit["Datum1"], crit["Datum2"], UzkS(crit, "FiliaalKlant") == "true", UzkS(crit, "FiliaalId")).Where(r => ids.Contains(UzkS(r, "pl_kl_id"))).Select(r =>
				{
					var pw = store.Coll("werkbrief").FirstOrDefault(w => UzkS(w, "pl_id") == UzkS(r, "pl_id") && Day(w["pw_start"]) == Day(crit["Datum1"]));
					var regel = new JsonObject { ["uzk_kl_id"] = r["pl_kl_id"]?.DeepClone(), ["uzk_personeelsnr"] = UzkS(r, "uk_persnr"), ["uzk_roepnaam"] = UzkS(r, "uk_voornaam"), ["uzk_achternaam"] = UzkS(r, "uk_naam"), ["uzk_plaats"] = UzkS(r, "uk_plaats") };
					for (int i = 0; i < 7; i++)
					{
						var dag = begin.AddDays(i).ToString("s");
						regel[$"uzk_{dagen[i]}_planned"] = InPeriod(r, "pl_start", "pl_eind", dag, dag) ? 1 : 0;
						regel[$"uzk_{dagen[i]}_uren"] = decimal.TryParse(UzkS(pw ?? new JsonObject(), $"pw_{dagen[i]}"), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var u) ? u : 0;
					}
					regel["uzk_totaal_uren"] = dagen.Sum(d => (decimal)regel[$"uzk_{d}_uren"]);
					return regel;
				}).ToList();
				var brieven = regels.GroupBy(r => UzkS(r, "uzk_kl_id")).Select(g =>
				{
					var kl = store.Find("klant", g.Key) ?? new JsonObject();
					var brief = new JsonObject
					{
						["klant_kl_id"] = g.First()["uzk_kl_id"]?.DeepClone(), ["klant_naam"] = UzkS(kl, "kl_naam"), ["klant_plaats"] = UzkS(kl, "kl_plaats"),
						["lijst_weeknr"] = UzkS(crit, "WeekNr"), ["lijst_periode"] = $"{begin:dd-MM-yyyy} - {DateTime.Parse(Day(crit["Datum2"])):dd-MM-yyyy}", ["lijst_datum"] = DateTime.Today.ToString("s"),
						["filiaal_naam"] = store.Find("filiaal", UzkS(kl, "kl_fi_id")) is JsonObject f ? UzkS(f, "fi_naam") : "",
					};
					foreach (var d in dagen.Append("totaal")) brief[$"klant_{d}_uren"] = g.Sum(r => (decimal)r[$"uzk_{d}_uren"]);
					return brief;
				});
				return Generic.Json(new JsonObject { ["MasterList"] = Generic.Arr(brieven), ["DetailList"] = Generic.Arr(regels) });
			}
		});

		// A line per hours line of the timesheets (only those with a rate when alleenFacturabel), grouped per client or per timesheet.
		api.MapPost("uren/GetFinDoc/{perKlant}/{alleenFacturabel}", async (HttpContext ctx, bool perKlant, bool alleenFacturabel) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray)?.Select(Store.Str).ToHashSet() ?? new HashSet<string>();
			decimal D(JsonObject r, string p) => decimal.TryParse(UzkS(r, p), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0;
			lock (store.Gate)
			{
				var details = store.Coll("werkbrief").Where(pw => ids.Contains(UzkS(pw, "pw_id"))).SelectMany(pw =>
				{
					var row = WithUzkKlant(store, pw, "uk_id", "kl_id");
					var pl = store.Find("uzkplaatsing", UzkS(pw, "pl_id")) ?? new JsonObject();
					var btw = store.Find("btw", UzkS(pl, "pl_bt_id") is var b && b != "" ? b : UzkS(row, "kl_bt_id")) ?? new JsonObject();
					return (pw["Uren"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(u =>
					{
						decimal aantal = new[] { "ma", "di", "wo", "do", "vr", "za", "zo" }.Sum(d => D(u, "wu_" + d)), loon = D(u, "pp_uurloon") is var l && l != 0 ? l : D(pw, "pw_uurloon"), tarief = D(u, "pp_tarief") is var t && t != 0 ? t : D(pw, "pw_tarief");
						return new JsonObject
						{
							["groupid"] = int.Parse(perKlant ? UzkS(pw, "kl_id") : UzkS(pw, "pw_id")), ["klant_id"] = pw["kl_id"]?.DeepClone(), ["uzk_id"] = pw["uk_id"]?.DeepClone(),
							["klant_naam"] = UzkS(row, "kl_naam"), ["klant_plaats"] = UzkS(row, "kl_plaats"), ["uzk_naam"] = UzkS(row, "uzknaam"), ["uzk_bsn"] = UzkS(row, "uk_sofinr"), ["uzk_persnr"] = UzkS(row, "uk_persnr"),
							["locatie"] = UzkS(pl, "pl_locatie"), ["ordernr"] = UzkS(pl, "pl_ordernr"), ["weekdatum"] = pw["pw_start"]?.DeepClone(), ["weeknr"] = pw["pw_week"]?.DeepClone(),
							["soortid"] = u["ut_id"]?.DeepClone(), ["soort"] = UzkS(u, "ut_oms"), ["oms"] = UzkS(u, "pp_oms"), ["loonperc"] = D(u, "pp_uurloonperc"), ["loon"] = loon, ["tarief"] = tarief,
							["aantal"] = aantal, ["opbrengst"] = aantal * tarief, ["loontotaal"] = aantal * loon, ["verschil"] = aantal * (tarief - loon),
							["btw_oms"] = UzkS(btw, "bt_oms"), ["btw_perc"] = D(btw, "bt_perc"), ["factnrverkoop"] = UzkS(pw, "pw_factnrverkoop"),
						};
					}).Where(d => d["aantal"].GetValue<decimal>() != 0 && (!alleenFacturabel || d["tarief"].GetValue<decimal>() != 0)).ToList();
				}).ToList();
				var btwRegels = details.GroupBy(d => (UzkS(d, "groupid"), UzkS(d, "btw_oms"), D(d, "btw_perc"))).Select(g => new JsonObject
				{
					["groupid"] = int.Parse(g.Key.Item1), ["btw_oms"] = g.Key.Item2, ["btw_perc"] = g.Key.Item3,
					["opbrengst"] = g.Sum(d => D(d, "opbrengst")), ["btw_bedrag"] = Math.Round(g.Sum(d => D(d, "opbrengst")) * g.Key.Item3 / 100, 2),
				}).ToList();
				var headers = details.GroupBy(d => UzkS(d, "groupid")).Select(g =>
				{
					var kl = store.Find("klant", UzkS(g.First(), "klant_id")) ?? new JsonObject();
					decimal opbrengst = g.Sum(d => D(d, "opbrengst")), btwbedrag = btwRegels.Where(r => UzkS(r, "groupid") == g.Key).Sum(r => D(r, "btw_bedrag")), grek = D(kl, "kl_grekperc");
					return new JsonObject
					{
						["groupid"] = int.Parse(g.Key), ["klant_id"] = g.First()["klant_id"]?.DeepClone(), ["klant_naam"] = UzkS(kl, "kl_naam"), ["klant_adres"] = UzkS(kl, "kl_adres"),
						["klant_postcode"] = UzkS(kl, "kl_postcode"), ["klant_plaats"] = UzkS(kl, "kl_plaats"), ["klant_post_adres"] = (UzkS(kl, "kl_post_straat") + " " + UzkS(kl, "kl_post_huisnr") + UzkS(kl, "kl_post_toev")).Trim(),
						["klant_post_postcode"] = UzkS(kl, "kl_post_postcode"), ["klant_post_plaats"] = UzkS(kl, "kl_post_plaats"), ["klant_zoeknaam"] = UzkS(kl, "kl_zoeknaam"), ["klant_debnr"] = UzkS(kl, "kl_debnr"),
						["klant_btwnr"] = UzkS(kl, "kl_btwnr"), ["klant_kvknr"] = UzkS(kl, "kl_kvk"), ["klant_perc_grek"] = grek, ["klant_perc_vrij"] = 100 - grek, ["klant_betaaltermijn"] = (int)D(kl, "kl_betaaltermijn"),
						["loon"] = g.Sum(d => D(d, "loontotaal")), ["opbrengst"] = opbrengst, ["verschil"] = g.Sum(d => D(d, "verschil")), ["datum"] = DateTime.Today.ToString("s"),
						["weeknummers"] = string.Join(", ", g.Select(d => UzkS(d, "weeknr")).Distinct()), ["btwbedrag"] = btwbedrag, ["factuurbedrag"] = opbrengst + btwbedrag,
						["factuurbedrag_grek"] = Math.Round((opbrengst + btwbedrag) * grek / 100, 2), ["factuurbedrag_vrij"] = opbrengst + btwbedrag - Math.Round((opbrengst + btwbedrag) * grek / 100, 2),
						["btwlist"] = Generic.Arr(btwRegels.Where(r => UzkS(r, "groupid") == g.Key)),
					};
				});
				return Generic.Json(new JsonObject { ["Headers"] = Generic.Arr(headers), ["Details"] = Generic.Arr(details), ["Btw"] = Generic.Arr(btwRegels) });
			}
		});

		// Per posted placement id: whether it has a kept timesheet for the week and the hours in it.
		api.MapPost("uren/GetPlaatsingWerkbriefCheckList/{start}", async (HttpContext ctx, string start) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray)?.Select(Store.Str).ToList() ?? new List<string>();
			lock (store.Gate)
				return Generic.Json(Generic.Arr(ids.Select(id =>
				{
					var pw = store.Coll("werkbrief").FirstOrDefault(r => UzkS(r, "pl_id") == id && Day(r["pw_start"]) == Day(start));
					return new JsonObject { ["pl_id"] = int.Parse(id), ["pw_id"] = pw?["pw_id"]?.DeepClone(), ["totaalureninwerkbrief"] = pw?["pw_totaaluren"]?.DeepClone() ?? 0 };
				})));
		});

		// "Verversen" (FormWerkbriefEdit): the kept timesheet made anew from its placement as it is kept now: its rates, an hours line
		// per kind of hours of the placement (PlaatsingPerc, the line's source pp_plaatsingpercbron) and a line per wage component
		// (PlaatsingLoonComp), each keeping what was entered on the line of the same source; the days planned as the day planning
		// keeps them (PlaatsingDat, pd_code 1), else while the placement runs; and the week's totals. Answers the timesheet's id, 0
		// when it or its placement is not kept.
		api.MapPost("uren/RefreshWerkbrief/{pwId:int}", (int pwId) =>
		{
			var dagen = new[] { "ma", "di", "wo", "do", "vr", "za", "zo" };
			decimal D(JsonObject r, string p) => r != null && decimal.TryParse(UzkS(r, p), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0;
			lock (store.Gate)
			{
				if (store.Find("werkbrief", pwId.ToString())?.DeepClone() is not JsonObject pw || store.Find("uzkplaatsing", UzkS(pw, "pl_id")) is not JsonObject pl) return Generic.Json(0);
				var plId = UzkS(pl, "pl_id");
				var oud = (pw["Uren"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().ToList();
				var oudLc = (pw["LoonComp"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().ToList();
				pw["pw_uurloon"] = pl["pl_uurloon"]?.DeepClone();
				pw["pw_tarief"] = pl["pl_tarief"]?.DeepClone();
				var uren = store.Coll("PlaatsingPerc").Where(pp => UzkS(pp, "pp_pl_id") == plId).Select(pp =>
				{
					var was = oud.FirstOrDefault(u => UzkS(u, "wu_pp_id") == UzkS(pp, "pp_id"));
					var regel = (JsonObject)pp.DeepClone();
					regel["wu_id"] = was?["wu_id"]?.DeepClone() ?? 0; regel["wu_pp_id"] = pp["pp_id"]?.DeepClone(); regel["ut_id"] = pp["pp_ut_id"]?.DeepClone(); regel["pp_plaatsingpercbron"] = pp["pp_id"]?.DeepClone();
					regel["ut_oms"] = store.Find("urentype", UzkS(pp, "pp_ut_id")) is JsonObject ut ? UzkS(ut, "ut_oms") : UzkS(pp, "pp_oms");
					foreach (var f in dagen.Select(d => "wu_" + d).Append("wu_urenfact").Append("wu_omzetfact")) regel[f] = D(was, f);
					regel["wu_totaal"] = dagen.Sum(d => D(regel, "wu_" + d));
					return regel;
				}).ToList();
				var looncomp = store.Coll("PlaatsingLoonComp").Where(pc => UzkS(pc, "pc_pl_id") == plId).Select(pc =>
				{
					var lc = store.Find("looncomp", UzkS(pc, "pc_lc_id")) ?? new JsonObject();
					var lp = store.Find("LoonCompPer", UzkS(pc, "pc_lp_id")) ?? new JsonObject();
					var was = oudLc.FirstOrDefault(w => UzkS(w, "lc_code") == UzkS(lc, "lc_code"));
					decimal aantal = D(was, "wc_aantal"), loon = D(pc, "pc_loonbedrag") is var l && l != 0 ? l : D(lc, "lc_loonbedrag"), fact = D(pc, "pc_factbedrag") is var f && f != 0 ? f : D(lc, "lc_factbedrag");
					return new JsonObject
					{
						["wc_id"] = was?["wc_id"]?.DeepClone() ?? 0, ["wc_aantal"] = aantal, ["wc_loonbedrag"] = loon, ["wc_factbedrag"] = fact, ["wc_bedrag"] = aantal * loon, ["wc_facttotaal"] = aantal * fact,
						["lc_code"] = UzkS(lc, "lc_code"), ["lc_oms"] = UzkS(lc, "lc_oms"), ["lc_eenheidoms"] = UzkS(pc, "pc_eenheidoms") is var e && e != "" ? e : UzkS(lc, "lc_eenheidoms"),
						["lp_id"] = lp["lp_id"]?.DeepClone() ?? 0, ["lp_oms"] = UzkS(lp, "lp_oms"),
					};
				}).ToList();
				pw["Uren"] = new JsonArray(uren.ToArray<JsonNode>());
				pw["LoonComp"] = new JsonArray(looncomp.ToArray<JsonNode>());
				var begin = DateTime.Parse(Day(pw["pw_start"]));
				int week = (begin - new DateTime(1900, 1, 1)).Days;
				for (int i = 0; i < 7; i++)
				{
					var pd = store.Coll("PlaatsingDat").FirstOrDefault(r => UzkS(r, "pd_pl_id") == plId && UzkS(r, "pd_dt_id") == (week + i).ToString());
					var dag = begin.AddDays(i).ToString("s");
					pw[$"pw_{dagen[i]}_gepland"] = pd != null ? UzkS(pd, "pd_code") == "1" : InPeriod(pl, "pl_start", "pl_eind", dag, dag);
					pw["pw_" + dagen[i]] = uren.Sum(u => D(u, "wu_" + dagen[i]));
				}
				pw["pw_totaaluren"] = uren.Sum(u => D(u, "wu_totaal"));
				pw["pw_totaalurendec"] = uren.Where(u => D(u, "ut_id") < 4).Sum(u => D(u, "wu_totaal"));
				pw["pw_comploon"] = looncomp.Sum(c => D(c, "wc_bedrag"));
				pw["pw_compfact"] = looncomp.Sum(c => D(c, "wc_facttotaal"));
				store.Update("werkbrief", pw);
				return Generic.Json(pwId);
			}
		});
	}
}
