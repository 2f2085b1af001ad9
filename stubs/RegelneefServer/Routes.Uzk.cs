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
					&& (UzkHas(uk, "uk_naam", crit, "Naam") || UzkHas(uk, "uk_voornaam", crit, "Naam"))
					&& UzkHas(uk, "uk_voornaam", crit, "RoepNaam") && UzkHas(uk, "uk_persnr", crit, "PersoneelsNummer")
					&& UzkHas(uk, "uk_sofinr", crit, "BsnNummer") && UzkHas(uk, "uk_telefoon1", crit, "Telefoon")
					&& UzkHas(uk, "uk_email", crit, "Email") && UzkHas(uk, "uk_plaats", crit, "Woonplaats")
					&& UzkHas(uk, "uk_postcode", crit, "Postcode") && UzkHas(uk, "uk_reknr", crit, "BankRekeningNummer")
					&& !(Yes("NegeerSlapenden") && UzkS(uk, "uk_slapend") == "true") && !(Yes("NegeerGeblokkeerden") && UzkS(uk, "uk_blok") == "true")
					&& (!Yes("Slapend") || UzkS(uk, "uk_slapend") == "true") && (!Yes("Geblokkeerd") || UzkS(uk, "uk_blok") == "true"))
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

		// filiaal/GetUzkFiliaal/{uk_id}: the branch of the kept worker, 0 without one (the own branch), -1 for no worker.
		api.MapGet("filiaal/GetUzkFiliaal/{id}", (string id) =>
		{
			lock (store.Gate)
				return Generic.Json(store.Find("uzk", id) is not JsonObject uk ? -1 : int.TryParse(UzkS(uk, "uk_fi_id"), out var fi) ? fi : 0);
		});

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
				cv["CertiActualList"] = new JsonArray();
				return Generic.Json(cv);
			}
		});
	}
}
