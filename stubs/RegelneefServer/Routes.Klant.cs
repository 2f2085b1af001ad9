// Part of the backend stand-in for Regelneef: the client (klant) views the generic handler cannot build. Written from
// the callers (KlantRepoWeb, FiliaalRepoWeb, FormKlant and the KlantRepoGetListCriteria they send): the kept clients
// searched by the list criteria, the clients joined with their contact persons, the branch of a client, a client's
// tariffs with their percentage groups (CtrlKlantTarieven), and the Chamber of Commerce lookup (FormKvkCheck), which
// the real server asks of the KvK register and this stand-in answers from the kept clients with that number.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	static string KlS(JsonObject r, string p) => Store.Str(Store.Get(r, p)) ?? "";

	// A text criterion holds when it is empty or one of the client's fields contains it.
	static bool KlHas(JsonObject kl, JsonObject crit, string field, params string[] props) =>
		KlS(crit, field).Trim() is var v && (v == "" || props.Any(p => KlS(kl, p).Contains(v, StringComparison.OrdinalIgnoreCase)));

	static List<string> KlIds(JsonObject crit, string field) =>
		Store.Get(crit, field) is JsonArray a ? a.Select(Store.Str).ToList() : new();

	// The clients that match the criteria of FormKlant: name (or search name), debtor number, place, phone, KvK number,
	// contact person, branch (a client without a branch is everyone's) and sleeping clients only when asked for.
	static List<JsonObject> KlantSearch(Store store, JsonObject crit)
	{
		var fil = KlIds(crit, "FiliaalIds");
		return store.Coll("klant").Where(kl =>
			KlHas(kl, crit, "Naam", "kl_naam", "kl_zoeknaam") && KlHas(kl, crit, "Debnr", "kl_debnr") && KlHas(kl, crit, "Plaats", "kl_plaats")
			&& KlHas(kl, crit, "Telefoon", "kl_tel") && KlHas(kl, crit, "Kvk", "kl_kvk") && KlHas(kl, crit, "Postcode", "kl_postcode")
			&& (KlS(crit, "NaamContactpersoon").Trim() == "" || store.Coll("KlantPersoon").Any(kp => KlS(kp, "kp_kl_id") == KlS(kl, "kl_id") && KlHas(kp, crit, "NaamContactpersoon", "kp_naam")))
			&& (fil.Count == 0 || KlS(kl, "kl_fi_id") == "" || fil.Contains(KlS(kl, "kl_fi_id")))
			&& (KlS(crit, "InclSlapend") == "true" || KlS(kl, "kl_slapend") != "true") && KlantSelect(store, kl, crit)).ToList();
	}

	// The other criteria of FormKlant: the ticked client types (none ticked: no filter; kl_kt_id 2 a prospect, 3 other,
	// else a client), the picked branches (branche), levels, groups and functions (one of them), and whether the client
	// has (or has not) had a contact moment or a running placement in the last HeeftContact_dagen / HeeftPlaatsing_dagen days.
	static bool KlantSelect(Store store, JsonObject kl, JsonObject crit)
	{
		string id = KlS(kl, "kl_id"), kt = KlS(kl, "kl_kt_id");
		var types = new[] { ("Type_Klant", kt is not ("2" or "3")), ("Type_Prospect", kt == "2"), ("Type_Overig", kt == "3") };
		bool OneOf(string f, string prop) => KlIds(crit, f) is var want && (want.Count == 0 || want.Contains(KlS(kl, prop)));
		bool Is(string f, bool has) => KlS(crit, f) is not ("true" or "false") || (KlS(crit, f) == "true") == has;
		DateTime Since(string f) => DateTime.Today.AddDays(-Num(crit, f));
		return (!types.Any(t => KlS(crit, t.Item1) == "true") || types.Any(t => KlS(crit, t.Item1) == "true" && t.Item2))
			&& OneOf("BrancheIds", "kl_br_id") && OneOf("NiveauIds", "kl_kn_id") && OneOf("KlantGroepIds", "kl_kf_id")
			&& (KlIds(crit, "FunctieIds") is var fu && (fu.Count == 0 || store.Coll("KlantFunctie").Any(kf => KlS(kf, "kf_kl_id") == id && fu.Contains(KlS(kf, "kf_fu_id")))))
			&& Is("HeeftContact", store.Coll("KlantContact").Any(kc => KlS(kc, "kc_kl_id") == id && Dat(kc, "kc_datum") >= Since("HeeftContact_dagen")))
			&& Is("HeeftPlaatsing", store.Coll("uzkplaatsing").Any(pl => KlS(pl, "pl_kl_id") == id && Covers(pl, "pl_start", "pl_eind", Since("HeeftPlaatsing_dagen"), DateTime.Today)));
	}

	static partial void Klant(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		// klant/GetList/{orderBy}: the criteria in the body, or a list of client ids.
		api.MapPost("klant/GetList/{**orderBy}", async (HttpContext ctx) =>
		{
			var body = await Generic.Body(ctx);
			lock (store.Gate)
				return Generic.Json(Generic.Arr(body is JsonArray ids
					? store.Coll("klant").Where(kl => ids.Select(Store.Str).Contains(KlS(kl, "kl_id")))
					: KlantSearch(store, body as JsonObject ?? new JsonObject())));
		});

		// klant/GetKlantAndPersoonList/{orderBy}: a row per contact person of the matching clients.
		api.MapPost("klant/GetKlantAndPersoonList/{**orderBy}", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
			{
				var rows = new List<JsonObject>();
				foreach (var kl in KlantSearch(store, crit))
					foreach (var kp in store.Coll("KlantPersoon").Where(kp => KlS(kp, "kp_kl_id") == KlS(kl, "kl_id")))
					{
						var row = (JsonObject)kp.DeepClone();
						foreach (var p in kl.Where(p => !row.ContainsKey(p.Key))) row[p.Key] = p.Value?.DeepClone();
						rows.Add(row);
					}
				return Generic.Json(Generic.Arr(rows));
			}
		});

		// klant/GetKlantTarieven/{kl_id}: the client's tariffs, its percentage groups and the percentages of its tariffs.
		api.MapGet("klant/GetKlantTarieven/{id}", (string id) =>
		{
			lock (store.Gate)
			{
				var kts = store.Coll("KlantTar").Where(kt => KlS(kt, "kt_kl_id") == id).ToList();
				var ktIds = kts.Select(kt => KlS(kt, "kt_id")).ToList();
				return Generic.Json(new JsonObject
				{
					["KlantTarList"] = Generic.Arr(kts), ["KlantPercGroepList"] = Generic.Arr(store.Coll("KlantPercGroep").Where(pg => KlS(pg, "pg_kl_id") == id)),
					["KlantTarPercList"] = Generic.Arr(store.Coll("KlantTarPerc").Where(pe => ktIds.Contains(KlS(pe, "pe_kt_id")))),
				});
			}
		});

		// klant/SaveKlantTarieven/{kl_id}: the posted set replaces the client's tariffs; tariffs and groups get new ids
		// (the screen numbers them 1..n) and the percentages point at those.
		api.MapMethods("klant/SaveKlantTarieven/{id}", new[] { "PATCH" }, async (HttpContext ctx, string id) =>
		{
			var set = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			JsonObject[] Items(string list) => (set[list] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(o => (JsonObject)o.DeepClone()).ToArray();
			lock (store.Gate)
			{
				var oldKt = store.Coll("KlantTar").Where(kt => KlS(kt, "kt_kl_id") == id).Select(kt => KlS(kt, "kt_id")).ToList();
				foreach (var pe in store.Coll("KlantTarPerc").Where(pe => oldKt.Contains(KlS(pe, "pe_kt_id"))).ToList()) store.Delete("KlantTarPerc", KlS(pe, "pe_id"));
				foreach (var kt in oldKt) store.Delete("KlantTar", kt);
				foreach (var pg in store.Coll("KlantPercGroep").Where(pg => KlS(pg, "pg_kl_id") == id).ToList()) store.Delete("KlantPercGroep", KlS(pg, "pg_id"));
				var ktNew = new Dictionary<string, int>();
				var pgNew = new Dictionary<string, int>();
				foreach (var kt in Items("KlantTarList")) { var own = KlS(kt, "kt_id"); kt["kt_kl_id"] = int.Parse(id); ktNew[own] = store.Insert("KlantTar", kt); }
				foreach (var pg in Items("KlantPercGroepList")) { var own = KlS(pg, "pg_id"); pg["pg_kl_id"] = int.Parse(id); pgNew[own] = store.Insert("KlantPercGroep", pg); }
				foreach (var pe in Items("KlantTarPercList").Where(pe => ktNew.ContainsKey(KlS(pe, "pe_kt_id")) && pgNew.ContainsKey(KlS(pe, "pe_pg_id"))))
				{
					pe["pe_kt_id"] = ktNew[KlS(pe, "pe_kt_id")];
					pe["pe_pg_id"] = pgNew[KlS(pe, "pe_pg_id")];
					store.Insert("KlantTarPerc", pe);
				}
				return Generic.Json(true);
			}
		});

		// diversen/GetKvkInfo/{kvknr}: the register's data of the kept client with that KvK number (name, visiting and
		// postal address), null when no client has it.
		api.MapGet("diversen/GetKvkInfo/{nr}", (string nr) =>
		{
			JsonObject Adres(JsonObject kl, string p, string straat) => new()
			{
				["Straat"] = KlS(kl, straat), ["Huisnummer"] = KlS(kl, p + "huisnr"), ["Toevoeging"] = KlS(kl, p + "toev"),
				["Postcode"] = KlS(kl, p + "postcode"), ["Plaats"] = KlS(kl, p + "plaats"),
			};
			lock (store.Gate)
				return Generic.Json(store.Coll("klant").FirstOrDefault(kl => KlS(kl, "kl_kvk").Trim() == nr.Trim()) is not JsonObject kl ? null : new JsonObject
				{
					["RetrieveDate"] = DateTime.Now.ToString("s"), ["KvkNummer"] = nr.Trim(), ["Naam"] = KlS(kl, "kl_naam"),
					["HandelsnamenList"] = new JsonArray(), ["ActiviteitenList"] = new JsonArray(),
					["BezoekAdres"] = Adres(kl, "kl_", "kl_adres"), ["CorrespondentieAdres"] = KlS(kl, "kl_post_straat") == "" ? null : Adres(kl, "kl_post_", "kl_post_straat"),
				});
		});

		// filiaal/GetKlantFiliaal/{kl_id}: the branch of the kept client, 0 without one (the own branch), -1 for no client.
		api.MapGet("filiaal/GetKlantFiliaal/{id}", (string id) =>
		{
			lock (store.Gate)
				return Generic.Json(store.Find("klant", id) is not JsonObject kl ? -1 : int.TryParse(KlS(kl, "kl_fi_id"), out var fi) ? fi : 0);
		});

		// klant/VulLegePostAdressen (the settings): a client with an empty postal address and a visiting address gets the
		// visiting address as its postal address, as the client screen's button fills it; the answer is the number filled.
		api.MapPost("klant/VulLegePostAdressen", () =>
		{
			string[] adres = { "kl_adres", "kl_huisnr", "kl_toev", "kl_postcode", "kl_plaats" }, post = { "kl_post_straat", "kl_post_huisnr", "kl_post_toev", "kl_post_postcode", "kl_post_plaats" };
			lock (store.Gate)
			{
				var leeg = store.Coll("klant").Where(kl => post.All(p => KlS(kl, p).Trim() == "") && adres.Any(p => KlS(kl, p).Trim() != "")).ToList();
				foreach (var kl in leeg)
				{
					var upd = new JsonObject { ["kl_id"] = kl["kl_id"]?.DeepClone() };
					for (int i = 0; i < post.Length; i++) upd[post[i]] = KlS(kl, adres[i]);
					store.Update("klant", upd);
				}
				return Generic.Json(leeg.Count);
			}
		});

		// klant/VulKlantFunctieVia{Aanvraag,Plaatsing} (the settings): each client gets the functions of its requests
		// (AanvraagFunctie) or placements it does not have yet, as KlantFunctie; the answer is the number added.
		int VulKlantFunctie(IEnumerable<(string Kl, string Fu)> gebruikt)
		{
			int added = 0;
			foreach (var (kl, fu) in gebruikt.Where(g => g.Kl is not ("" or "0") && g.Fu is not ("" or "0")).Distinct().ToList())
			{
				if (store.Coll("KlantFunctie").Any(kf => KlS(kf, "kf_kl_id") == kl && KlS(kf, "kf_fu_id") == fu) || store.Find("functie", fu) is not JsonObject f) continue;
				store.Insert("KlantFunctie", new JsonObject { ["kf_id"] = 0, ["kf_kl_id"] = int.Parse(kl), ["kf_fu_id"] = int.Parse(fu), ["fu_readcode"] = KlS(f, "fu_readcode"), ["fu_oms"] = KlS(f, "fu_oms") });
				added++;
			}
			return added;
		}
		api.MapPost("klant/VulKlantFunctieViaAanvraag", () =>
		{
			lock (store.Gate)
				return Generic.Json(VulKlantFunctie(store.Coll("AanvraagFunctie").Select(af => (KlS(store.Find("aanvraag", KlS(af, "af_av_id")) ?? new JsonObject(), "av_kl_id"), KlS(af, "af_fu_id")))));
		});
		api.MapPost("klant/VulKlantFunctieViaPlaatsing", () =>
		{
			lock (store.Gate) return Generic.Json(VulKlantFunctie(store.Coll("uzkplaatsing").Select(pl => (KlS(pl, "pl_kl_id"), KlS(pl, "pl_fu_id")))));
		});

		// klantgroepfin/MakeDefault/{kf_id} (FormKlantGroepFin): that financial client group becomes the default, the others not.
		api.MapPost("klantgroepfin/MakeDefault/{id}", (string id) =>
		{
			lock (store.Gate)
			{
				if (store.Find("klantgroepfin", id) == null) return Generic.Json(false);
				foreach (var g in store.Coll("klantgroepfin").ToList())
					store.Update("klantgroepfin", new JsonObject { ["kf_id"] = g["kf_id"]?.DeepClone(), ["kf_default"] = KlS(g, "kf_id") == id });
				return Generic.Json(true);
			}
		});

		// klant/GetEmailList: the e-mail addresses of the asked clients (KlantIds) by listType: 1 the client's own (kl_email),
		// 2 its contact persons', 3 both, 4 its correspondence person's (kp_corr); each once, empty ones left out.
		api.MapPost("klant/GetEmailList", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			var ids = KlIds(crit, "KlantIds");
			int type = Num(crit, "listType");
			lock (store.Gate)
			{
				var own = type is 1 or 3 ? store.Coll("klant").Where(kl => ids.Contains(KlS(kl, "kl_id"))).Select(kl => KlS(kl, "kl_email")) : [];
				var persons = type is 2 or 3 or 4 ? store.Coll("KlantPersoon").Where(kp => ids.Contains(KlS(kp, "kp_kl_id")) && (type != 4 || Yes(kp, "kp_corr"))).Select(kp => KlS(kp, "kp_email")) : [];
				return Generic.Json(new JsonArray(own.Concat(persons).Select(e => e.Trim()).Where(e => e != "").Distinct(StringComparer.OrdinalIgnoreCase).Select(e => (JsonNode)e).ToArray()));
			}
		});

		// klant/KlantPersoonMakeCorr/{kl_id}/{kp_id}: the person becomes the client's correspondence person (kp_corr) and its other
		// persons no longer are; klant/GetKlantPersoonCorrItem/{kl_id}: that person, null for none.
		api.MapPost("klant/KlantPersoonMakeCorr/{kl}/{kp}", (string kl, string kp) =>
		{
			lock (store.Gate)
			{
				var persons = store.Coll("KlantPersoon").Where(p => KlS(p, "kp_kl_id") == kl).ToList();
				if (!persons.Any(p => KlS(p, "kp_id") == kp)) return Generic.Json(false);
				foreach (var p in persons) store.Update("KlantPersoon", new JsonObject { ["kp_id"] = Num(p, "kp_id"), ["kp_corr"] = KlS(p, "kp_id") == kp });
				return Generic.Json(true);
			}
		});
		api.MapGet("klant/GetKlantPersoonCorrItem/{kl}", (string kl) =>
		{
			lock (store.Gate) return Generic.Json(store.Coll("KlantPersoon").FirstOrDefault(p => KlS(p, "kp_kl_id") == kl && Yes(p, "kp_corr"))?.DeepClone());
		});

		// klant/GetKlantCaoInfo/{kl_id}: what a placement takes from its client: its VAT code (kl_bt_id, with bt_oms) and the
		// weekly hours (ca_uren) of its first kept CAO (KlantCao) that is not sleeping and still valid; null for no client.
		api.MapGet("klant/GetKlantCaoInfo/{id}", (string id) =>
		{
			lock (store.Gate)
			{
				if (store.Find("klant", id) is not JsonObject kl) return Generic.Json(null);
				var bt = store.Find("btw", KlS(kl, "kl_bt_id"));
				var ca = store.Coll("KlantCao").Where(kc => KlS(kc, "kc_kl_id") == id).Select(kc => store.Find("cao", KlS(kc, "kc_ca_id")) ?? kc)
					.FirstOrDefault(ca => !Yes(ca, "ca_slapend") && (Dat(ca, "ca_geldigtot") is not DateTime g || g >= DateTime.Today));
				return Generic.Json(new JsonObject
				{
					["kl_id"] = Num(kl, "kl_id"), ["bt_id"] = bt == null ? null : Num(bt, "bt_id"), ["bt_oms"] = bt == null ? "" : KlS(bt, "bt_oms"),
					["ca_uren"] = ca?["ca_uren"]?.DeepClone() ?? 0,
				});
			}
		});
	}
}
