// Part of the backend stand-in (stubs/RegelneefServer): the document archive routes, written from the callers
// (DocRepoWeb, FolderRepoWeb, UzkRepoWeb.GetScanManUzkListByUzk/GetUzkCertiItem, SignRequestRepoWeb.UploadBytes,
// DiversenRepoWeb.PostImportFile). Folders are kept in "folder", documents in "doc", document links in "FolderLink",
// file contents by guid in "blob"; a download url points at blob/{guid} here.
// Also the data the lists' Word documents merge (LayoutRepoWeb and the program's *Layout classes).
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	// The merge fields of the lists' Word documents (layout/Get..Layout), per part of a layout's main row: "field=source"
	// pairs, a lone name being its own source and "a+b" joining texts with spaces (see Merge).
	const string UzkVelden = "uk_id personeelsnr=uk_persnr sofinr=uk_sofinr roepnaam=uk_voornaam voorletters=uk_init tussenvoegsel=uk_tussen achternaam=uk_naam "
		+ "straat=uk_adres huisnr=uk_huisnr toevoegsel=uk_toev adres=uk_adres+uk_huisnr+uk_toev postcode=uk_postcode plaats=uk_plaats land=la_naamadr straat_afw=uk_adresafw "
		+ "huisnr_afw=uk_huisnrafw toevoegsel_afw=uk_toevafw adres_afw=uk_adresafw+uk_huisnrafw+uk_toevafw postcode_afw=uk_postcodeafw plaats_afw=uk_plaatsafw land_afw=la_naamadrafw "
		+ "slapend=uk_slapend idgecontroleerd=uk_idchecked niveau=un_code nationaliteit=na_oms kenmerken=uk_kenmerken relatiebeheerder=us_naamrelbeh inschrijfdatum=uk_inschrijfdat "
		+ "laatstcontact=uk_laatstcontact email=uk_email paspoortnr=uk_paspoort paspoortgeldig=uk_paspoortgeldig verblijfsverg=uk_verblijfsverg verblijfsverggeldig=uk_verblijfsverggeldig "
		+ "rijbewijsnr=uk_rbwnr rijbewijsgeldig=uk_rbwgeldig rijbewijs_a=uk_rbw_a rijbewijs_b=uk_rbw_b rijbewijs_c=uk_rbw_c rijbewijs_d=uk_rbw_d rijbewijs_be=uk_rbw_be "
		+ "rijbewijs_ce=uk_rbw_ce rijbewijs_de=uk_rbw_de rijbewijs_t=uk_rbw_t eigenvervoer=uk_eigenvervoer geboortedatum=uk_geboorte geboorteplaats=uk_geboorteplaats geboorteland=la_naamgeb "
		+ "telefoon1=uk_telefoon1 telefoon2=uk_telefoon2 telefoon3=uk_telefoon3 zorgverzekeraar=zv_naam polisnr=uk_zorgpolis peselnr=uk_peselnr brutoloon=uk_uurloon "
		+ "contantbetalen=uk_contantbet toeslagloon=uk_toeslagloon nettovergoeding=uk_nettoverg kostprijs=uk_kostprijs bemiddelaar=bm_naam uitlener=ui_naam zzp=uk_zzp "
		+ "selectiefuncties=uk_functies begincontract=uk_contbegin eindecontract=uk_conteind inschrijver=uk_inschrijver waarschuwen=uk_waarschuwen rekening=uk_reknr bic=uk_bic "
		+ "betalingtnv=uk_betnaam betalingtnvplaats=uk_betplaats heffingskortinglb=uk_hefkortinglb functietabelgroep_a=uk_functiegroep_a functietabelgroep_b=uk_functiegroep_b "
		+ "functietabelgroep_c=uk_functiegroep_c functietabelgroep=uk_functiegroep periodiek=uk_periodiek talen=uk_taalbuffer eigenschappen=uk_eigenschappen bestandsmap=uk_map";
	const string KlantVelden = "kl_id naam=kl_naam straat=kl_adres huisnr=kl_huisnr toevoegsel=kl_toev adres=kl_adres+kl_huisnr+kl_toev postcode=kl_postcode plaats=kl_plaats "
		+ "post_straat=kl_post_straat post_huisnr=kl_post_huisnr post_toevoegsel=kl_post_toev post_adres=kl_post_straat+kl_post_huisnr+kl_post_toev post_postcode=kl_post_postcode "
		+ "post_plaats=kl_post_plaats land=la_naam telefoon=kl_tel fax=kl_fax email=kl_email website=kl_website btwcode=bt_code btwnr=kl_btwnr kvknr=kl_kvk debiteurnr=kl_debnr "
		+ "zoeknaam=kl_zoeknaam krediet=kl_krediet betalingstermijn=kl_betaaltermijn type=kt_oms prospect=kl_prospect slapend=kl_slapend niveau=kn_code commstatus=cs_oms "
		+ "relatiebeheerder=us_naamrelbeh commercieelmanager=us_naamcomman branche=br_oms bekendvia=kv_oms klantengroepfin=kf_oms invoerdatum=kl_invoerdat opmerkingen=kl_opm "
		+ "tarieven=kl_tarmemo tarieven_percentages=kl_tarperc bestandsmap=kl_map";
	const string UitlenerVelden = "ui_id naam=ui_naam code=ui_code contact_voorletters=ui_cont_voorl contact_tussenvoegsel=ui_cont_tussen contact_achternaam=ui_cont_achter "
		+ "contact_geslacht=geslacht adres=ui_adres postcode=ui_postcode plaats=ui_plaats land=la_naam telefoon=ui_tel fax=ui_fax email=ui_email kvknummer=ui_kvknr kvkkopie=ui_kvkkopie "
		+ "kvkafgiftedatum=ui_kvkafgiftedatum btwnummer=ui_btwnr crediteurnr=ui_crednr grekening=ui_grek grekeningperc=ui_grekperc contract_start=ui_contractstart "
		+ "contract_eind=ui_contracteind groep=ug_oms filiaal=fi_naam opmerkingen=ui_opm";
	const string FiliaalVelden = "naam=fi_naam adres=fi_adres postcode=fi_postcode plaats=fi_plaats telefoon=fi_tel fax=fi_fax email=fi_email kvk=fi_kvk";
	const string PersoonVelden = "naam=kp_naam functie=kp_functie telefoon=kp_tel fax=kp_fax telmobiel=kp_telmobiel email=kp_email";

	/// <summary>Fills the row's merge fields prefix+field from the kept record (yes/no as Ja/Nee); a field whose source is
	/// empty stays out, as the merge then shows nothing there.</summary>
	static JsonObject Merge(JsonObject row, string prefix, JsonObject rec, string pairs)
	{
		foreach (var pair in pairs.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=')))
		{
			var vals = pair[^1].Split('+').Select(s => rec == null ? null : Store.Get(rec, s)).Where(v => Store.Str(v) is string t && t != "" && !t.StartsWith("0001-01-01")).ToList();
			if (vals.Count > 0)
				row[prefix + pair[0]] = vals.Count > 1 ? string.Join(" ", vals.Select(Store.Str)) : vals[0] is JsonValue b && b.TryGetValue(out bool yes) ? (yes ? "Ja" : "Nee") : vals[0].DeepClone();
		}
		return row;
	}

	/// <summary>The e-mail addresses (table, id, name, address) of a worker, a client and the client's contact persons, as far as
	/// they have one: whom a document or a list is mailed to.</summary>
	static IEnumerable<(string Table, JsonNode Id, string Name, string Email)> Adressen(Store store, JsonObject uk, JsonObject kl)
	{
		if (AvS(uk, "uk_email") != "") yield return ("UZK", Store.Get(uk, "uk_id"), NaamVol(uk), AvS(uk, "uk_email"));
		if (AvS(kl, "kl_email") != "") yield return ("KLANT", Store.Get(kl, "kl_id"), AvS(kl, "kl_naam"), AvS(kl, "kl_email"));
		foreach (var kp in kl == null ? [] : store.Coll("KlantPersoon").Where(kp => AvS(kp, "kp_kl_id") == AvS(kl, "kl_id") && AvS(kp, "kp_email") != ""))
			yield return ("KLANTPERSOON", Store.Get(kp, "kp_id"), AvS(kp, "kp_naam"), AvS(kp, "kp_email"));
	}

	static partial void Docs(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		string Keep(byte[] bytes)
		{
			var guid = Guid.NewGuid().ToString();
			store.Insert("blob", new JsonObject { ["bl_id"] = 0, ["bl_guid"] = guid, ["bl_data"] = Convert.ToBase64String(bytes) });
			return guid;
		}
		int Int(JsonNode n) => int.TryParse(Store.Str(n), out var i) ? i : 0;
		JsonObject Folder(int id) => store.Find("folder", id.ToString());
		// A document as DocModel reads it: the record joined with its folder.
		JsonObject DocView(JsonObject d)
		{
			var row = (JsonObject)d.DeepClone();
			var f = Folder(Int(d["do_fo_id"]));
			if (f != null) foreach (var p in f) row[p.Key] = p.Value?.DeepClone();
			return row;
		}
		JsonObject AddFolder(int root, int parent, string name, bool bin = false, int? fc = null)
		{
			var f = new JsonObject { ["fo_id"] = 0, ["fo_idparent"] = parent, ["fo_idroot"] = root, ["fo_fc_id"] = fc ?? Int(Folder(root)?["fo_fc_id"]), ["fo_name"] = name, ["fo_path"] = "", ["fo_bin"] = bin };
			var id = store.Insert("folder", f);
			if (root == 0) f["fo_idroot"] = id;
			f["fo_path"] = parent == 0 ? "\\" : Store.Str(Folder(parent)?["fo_path"])?.TrimEnd('\\') + "\\" + name;   // "\", "\Sub", "\Sub\Sub2"
			return f;
		}
		List<JsonObject> FoldersOf(int root) => store.Coll("folder").Where(f => Int(f["fo_idroot"]) == root).ToList();

		api.MapGet("blob/{guid}", (string guid) =>
		{
			lock (store.Gate)
			{
				var b = store.Coll("blob").FirstOrDefault(r => Store.Str(r["bl_guid"]) == guid);
				return b == null ? Results.NotFound() : Results.Bytes(Convert.FromBase64String(Store.Str(b["bl_data"])), "application/octet-stream");
			}
		});
		api.MapGet("doc/GetDownloadUrl/{guid}", (HttpContext ctx, string guid) => Generic.Json($"{ctx.Request.Scheme}://{ctx.Request.Host}/api/regelneef/blob/{guid}"));
		api.MapPost("upload/add", async (HttpContext ctx) =>
		{
			var form = await ctx.Request.ReadFormAsync();
			using var ms = new MemoryStream();
			await form.Files[0].CopyToAsync(ms);
			lock (store.Gate) return Generic.Json(Keep(ms.ToArray()));
		});

		// The root folder of a worker's archive is made when first asked for, as the real server makes it with the worker.
		api.MapPost("uzk/GetScanManUzkListByUzk", async (HttpContext ctx) =>
		{
			var ids = (await Generic.Body(ctx) as JsonArray)?.Select(i => Store.Str(i)).ToList() ?? new List<string>();
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("uzk").Where(u => ids.Contains(Store.Str(u["uk_id"]))).Select(u =>
				{
					var naam = string.Join(" ", new[] { "uk_voornaam", "uk_tussen", "uk_naam" }.Select(k => Store.Str(u[k])).Where(s => !string.IsNullOrEmpty(s)));
					if (Int(u["uk_fo_id"]) == 0) u["uk_fo_id"] = Int(AddFolder(0, 0, naam, fc: 1)["fo_id"]);
					return new JsonObject { ["uk_id"] = u["uk_id"]?.DeepClone(), ["uk_persnr"] = u["uk_persnr"]?.DeepClone(), ["naam"] = naam, ["fo_id"] = u["uk_fo_id"]?.DeepClone(), ["actief"] = true };
				})));
		});

		// Likewise the root folder of a client, car, housing, mediation, loan good (folder category: Tables 2, 3, 4, 6, 7),
		// branch or CAO, whose screen roots its document tab at the record's own folder: made when the record is first read.
		foreach (var (seg, fo, name, fc) in new[] { ("klant", "kl_fo_id", "kl_naam", 2), ("auto", "au_fo_id", "au_kenteken", 3), ("accom", "ac_fo_id", "ac_naam", 4),
			("bemiddel", "bm_fo_id", "bm_naam", 6), ("goed", "gd_fo_id", "gd_oms", 7), ("filiaal", "fi_fo_id", "fi_naam", 0), ("cao", "ca_fo_id", "ca_oms", 0) })
			api.MapGet(seg + "/{id:int}", (string id) =>
			{
				lock (store.Gate)
				{
					var r = store.Find(seg, id);
					if (r != null && Int(Store.Get(r, fo)) == 0)
						store.Update(seg, new JsonObject { [store.Key(seg)] = Store.Get(r, store.Key(seg))?.DeepClone(), [fo] = Int(AddFolder(0, 0, Store.Str(Store.Get(r, name)) ?? "", fc: fc)["fo_id"]) });
					return Generic.Json(r?.DeepClone());
				}
			});

		api.MapPost("doc/GetAllFoldersAndDocsFromRoot", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject;
			var withBin = Store.Str(crit?["IncludeBin"]) == "true";
			lock (store.Gate)
			{
				var folders = FoldersOf(Int(crit?["IdRoot"])).Where(f => withBin || Store.Str(f["fo_bin"]) != "true").ToList();
				var ids = folders.Select(f => Int(f["fo_id"])).ToHashSet();
				return Generic.Json(new JsonObject { ["FolderList"] = Generic.Arr(folders), ["DocList"] = Generic.Arr(store.Coll("doc").Where(d => ids.Contains(Int(d["do_fo_id"]))).Select(DocView)) });
			}
		});

		api.MapPost("doc/CreateDoc", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
			{
				var name = Store.Str(m["do_name"]) ?? "";
				var doc = new JsonObject
				{
					["do_id"] = 0, ["do_fo_id"] = Int(m["do_fo_id"]), ["do_name"] = name, ["do_extension"] = Path.GetExtension(name), ["do_size"] = Int(m["do_size"]),
					["do_datetime"] = m["do_datetime"]?.DeepClone(), ["do_guid"] = Keep(Convert.FromBase64String(Store.Str(m["do_image"]) ?? "")), ["do_hash"] = m["do_hash"]?.DeepClone(),
					["do_us_id"] = Int(m["do_us_id"]), ["us_naam"] = store.Find("user", Store.Str(m["do_us_id"]))?["us_naam"]?.DeepClone(), ["do_us_idbin"] = null, ["do_bindatetime"] = null,
				};
				store.Insert("doc", doc);
				return Generic.Json(DocView(doc));
			}
		});

		api.MapPost("doc/GetDocByName", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject;
			lock (store.Gate)
			{
				var d = store.Coll("doc").FirstOrDefault(r => Int(r["do_fo_id"]) == Int(m?["do_fo_id"]) && string.Equals(Store.Str(r["do_name"]), Store.Str(m?["do_name"]), StringComparison.OrdinalIgnoreCase));
				return Generic.Json(d == null ? null : DocView(d));
			}
		});

		api.MapPatch("doc/UpdateDocName", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject;
			lock (store.Gate)
			{
				var d = store.Find("doc", Store.Str(m?["do_id"]));
				if (d == null) return Generic.Json(null);
				store.Update("doc", new JsonObject { ["do_id"] = d["do_id"]?.DeepClone(), ["do_name"] = m["do_name"]?.DeepClone(), ["do_extension"] = Path.GetExtension(Store.Str(m["do_name"]) ?? "") });
				return Generic.Json(DocView(d));
			}
		});

		api.MapPatch("doc/UpdateDocFolder", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject;
			lock (store.Gate) return Generic.Json(store.Update("doc", new JsonObject { ["do_id"] = m?["do_id"]?.DeepClone(), ["do_fo_id"] = m?["do_fo_id"]?.DeepClone() ?? m?["fo_id"]?.DeepClone() }));
		});

		// To the bin: the root's bin folder, made when first needed.
		api.MapDelete("doc/BinDoc/{id}/{us}", (int id, int us) =>
		{
			lock (store.Gate)
			{
				var d = store.Find("doc", id.ToString());
				var root = Int(Folder(Int(d?["do_fo_id"]))?["fo_idroot"]);
				if (d == null || root == 0) return Generic.Json(false);
				var bin = FoldersOf(root).FirstOrDefault(f => Store.Str(f["fo_bin"]) == "true") ?? AddFolder(root, root, "Prullenbak", true);
				return Generic.Json(store.Update("doc", new JsonObject { ["do_id"] = id, ["do_fo_id"] = bin["fo_id"]?.DeepClone(), ["do_us_idbin"] = us, ["do_bindatetime"] = DateTime.Now.ToString("s") }));
			}
		});

		api.MapPost("folder/AddFolder", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject;
			lock (store.Gate) return Generic.Json(Int(AddFolder(Int(m?["fo_idroot"]), Int(m?["fo_idparent"]), Store.Str(m?["fo_name"]))["fo_id"]));
		});

		api.MapPost("folder/UpdateFolderName", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject;
			lock (store.Gate) return Generic.Json(store.Update("folder", new JsonObject { ["fo_id"] = m?["fo_id"]?.DeepClone(), ["fo_name"] = m?["fo_name"]?.DeepClone() }));
		});

		api.MapGet("folder/GetFolders/{root}", (int root) => { lock (store.Gate) return Generic.Json(Generic.Arr(FoldersOf(root))); });

		// Document links (doc types from the kept "doctype" lookup): a link ties a document of a root to one record,
		// the fl_*_id its doc type's prefix names (UZKCERTI_ -> fl_uzkcerti_id, as CtrlDocExplorerV2.SetDocType sets them).
		int RefOf(JsonObject o, params string[] keys) => keys.Select(k => Int(o?[k])).FirstOrDefault(i => i > 0);
		string[] linkRefs = { "fl_uzk_id", "fl_plaatsing_id", "fl_uzkcerti_id", "fl_uitleen_id", "fl_bemiddel_id", "fl_autoschade_id" };
		int DtId(string code) => Int(store.Coll("doctype").FirstOrDefault(t => Store.Str(t["dt_code"]) == code)?["dt_id"]);
		IEnumerable<JsonObject> Links(int dt, int refId) => store.Coll("FolderLink").Where(l => Int(l["fl_dt_id"]) == dt && RefOf(l, linkRefs) == refId);

		api.MapGet("doc/GetDocTypeList", () => { lock (store.Gate) return Generic.Json(Generic.Arr(store.Coll("doctype"))); });
		api.MapPost("doc/GetFoldersAndDocsFromRootForDoctype", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject;
			lock (store.Gate)
			{
				int dt = DtId(Store.Str(crit?["DocTypeCode"])), refId = RefOf(crit, "Uzk_id", "Plaatsing_id", "UzkCerti_id", "Uitleen_id", "Bemiddel_id", "AutoSchade_id");
				var folders = FoldersOf(Int(crit?["RootId"])).Where(f => Store.Str(f["fo_bin"]) != "true").ToList();
				var ids = folders.Select(f => Int(f["fo_id"])).ToHashSet();
				var docs = store.Coll("doc").Where(d => ids.Contains(Int(d["do_fo_id"]))).Select(DocView).Select(d =>
				{
					var links = store.Coll("FolderLink").Where(l => Int(l["fl_do_id"]) == Int(d["do_id"]) && Int(l["fl_dt_id"]) == dt).ToList();
					d["HasFolderLink"] = links.Count > 0;
					d["HasSpecificFolderLink"] = links.Any(l => RefOf(l, linkRefs) == refId);
					return d;
				}).Where(d => Store.Str(crit?["GetAllDocs"]) == "true" || Store.Str(d["HasFolderLink"]) == "true");
				return Generic.Json(new JsonObject { ["FolderList"] = Generic.Arr(folders), ["DocList"] = Generic.Arr(docs) });
			}
		});
		api.MapPost("doc/DeleteFolderLink", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject;
			lock (store.Gate)
				return Generic.Json(Links(Int(m?["fl_dt_id"]), RefOf(m, linkRefs)).Where(l => Int(l["fl_do_id"]) == Int(m?["fl_do_id"])).ToList()
					.Aggregate(false, (done, l) => store.Delete("FolderLink", Store.Str(l["fl_id"])) || done));
		});
		api.MapGet("doc/GetFolderLinkCount/{root}/{code}/{refId}", (int root, string code, int refId) =>
		{
			lock (store.Gate) return Generic.Json(Links(DtId(code), refId).Count(l => Int(l["fl_fo_id"]) == root));
		});
		// Files a related database sends (FormSendToRelatedDb -> DiversenRepoWeb.PostImportFile, outside api/regelneef): kept
		// as documents of the special import folder, which the import inbox lists (doc/GetDocs with FolderSpecialId). The route
		// lies outside the api group handed to this file, so it is mapped on the group's outer builder.
		var outer = (IEndpointRouteBuilder)typeof(RouteGroupBuilder).GetField("_outerEndpointRouteBuilder", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(api);
		outer.MapPost("/api/extern/dallano/importfiles", async (HttpContext ctx) =>
		{
			var m = await Generic.Body(ctx) as JsonObject;
			lock (store.Gate)
			{
				var special = Int(m?["Type"]);
				var folder = store.Coll("folder").FirstOrDefault(f => Int(f["fo_specialid"]) == special) ?? AddFolder(0, 0, "Import");
				folder["fo_specialid"] = special;
				var data = Convert.FromBase64String(Store.Str(m?["Data"]) ?? "");
				var name = Store.Str(m?["Filename"]) ?? "";
				store.Insert("doc", new JsonObject { ["do_id"] = 0, ["do_fo_id"] = folder["fo_id"]?.DeepClone(), ["do_name"] = name, ["do_extension"] = Path.GetExtension(name), ["do_size"] = data.Length, ["do_datetime"] = DateTime.Now.ToString("s"), ["do_guid"] = Keep(data) });
				return Results.Ok();
			}
		});
		api.MapPost("doc/GetDocs", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject;
			List<int> Ids(string k) => (crit?[k] as JsonArray)?.Select(Int).ToList() ?? new List<int>();
			lock (store.Gate)
				return Generic.Json(Generic.Arr(store.Coll("doc").Select(DocView).Where(d => (Store.Str(crit?["IncludeBin"]) == "true" || Store.Str(d["fo_bin"]) != "true")
					&& (Ids("DocIds").Contains(Int(d["do_id"])) || Ids("RootFolderIds").Contains(Int(d["fo_idroot"])) || Int(crit?["FolderSpecialId"]) > 0 && Int(d["fo_specialid"]) == Int(crit?["FolderSpecialId"])))));
		});

		// A certificate as the worker's dossier reads it, with the number of documents linked to it.
		api.MapGet("uzk/GetUzkCertiItem/{id}", (int id) =>
		{
			lock (store.Gate)
			{
				var c = (JsonObject)store.Find("UzkCerti", id.ToString())?.DeepClone();
				if (c != null) c["uc_docs_cert"] = Links(DtId("UZKCERTI_CERT"), id).Count();
				return Generic.Json(c);
			}
		});

		// Word merge ("Docs") of the lists (LayoutRepoWeb, the program's *Layout classes): layout/Get<..>Layout answers a main row
		// per asked record (LayoutRepoCriteria.Ids), joined with its worker, client, branches, administrations and lenders, the
		// user who makes it (userId) and today's date and week, and the child rows the merge relates to each by the row's id.
		JsonObject Named(JsonObject r, params (string Fk, string Coll, string Field, string As)[] joins)
		{
			var row = (JsonObject)(r ?? new JsonObject()).DeepClone();
			foreach (var (fk, coll, field, name) in joins)
				if (Store.Get(store.Find(coll, AvS(r, fk)) ?? new JsonObject(), field) is JsonNode v) row[name] = v.DeepClone();
			return row;
		}
		JsonObject Filiaal(JsonObject row, string part, JsonObject rec, string fk)
		{
			var fi = store.Find("filiaal", AvS(rec, fk));
			Merge(row, part + "filiaal_", fi, FiliaalVelden);
			return Merge(row, part + "finadmin_", store.Find("adm", AvS(fi, "fi_af_id")), "code=af_code naam=af_oms");
		}
		void Uitlener(JsonObject row, string part, string id)
		{
			if (store.Find("uitleen", id) is not JsonObject ui) return;
			var named = Named(ui, ("ui_la_id", "land", "la_naam", "la_naam"), ("ui_ug_id", "uitleengroep", "ug_oms", "ug_oms"), ("ui_fi_id", "filiaal", "fi_naam", "fi_naam"));
			named["geslacht"] = Yes(ui, "ui_cont_man") ? "Man" : "Vrouw";
			Merge(row, part + "_", named, UitlenerVelden);
		}
		void UzkPart(JsonObject row, JsonObject uk)
		{
			if (uk == null) return;
			var u = Named(uk, ("uk_la_idadr", "land", "la_naam", "la_naamadr"), ("uk_la_idadrafw", "land", "la_naam", "la_naamadrafw"), ("uk_la_idgeb", "land", "la_naam", "la_naamgeb"),
				("uk_na_id", "natio", "na_oms", "na_oms"), ("uk_un_id", "uzkniveau", "un_code", "un_code"), ("uk_zv_id", "zorgverz", "zv_naam", "zv_naam"),
				("uk_bm_id", "bemiddel", "bm_naam", "bm_naam"), ("uk_ui_id", "uitleen", "ui_naam", "ui_naam"), ("uk_us_idrelbeh", "user", "us_naam", "us_naamrelbeh"));
			Merge(row, "uzk_", u, UzkVelden + " contractfase=fa_code dossierlocatie=dl_oms inschrijfreden=ir_oms rekeningsoort=rb_code");
			row["uzk_achternaam_voor_tussen"] = UzkNaamAvt(u);
			row["uzk_voor_tussen_achternaam"] = NaamVol(u);
			row["uzk_geslacht"] = Yes(u, "uk_man") ? "Man" : "Vrouw";
			row["uzk_rijbewijs"] = string.Join(", ", new[] { "A", "B", "C", "D", "BE", "CE", "DE", "T" }.Where(c => Yes(u, "uk_rbw_" + c.ToLower())));
			if (Dat(u, "uk_geboorte") is DateTime born) row["uzk_leeftijd"] = DateTime.Today.Year - born.Year - (DateTime.Today < born.AddYears(DateTime.Today.Year - born.Year) ? 1 : 0);
			Filiaal(row, "uzk", u, "uk_fi_id");
			Uitlener(row, "uitleneruzk", AvS(u, "uk_ui_id"));
		}
		JsonObject KlantPart(JsonObject row, JsonObject kl)
		{
			if (kl == null) return row;
			Merge(row, "klant_", Named(kl, ("kl_la_id", "land", "la_naam", "la_naam"), ("kl_bt_id", "btw", "bt_code", "bt_code"), ("kl_us_idrelbeh", "user", "us_naam", "us_naamrelbeh"),
				("kl_us_idcomman", "user", "us_naam", "us_naamcomman")), KlantVelden);
			Merge(row, "contactpersooncorr_", store.Coll("KlantPersoon").FirstOrDefault(kp => AvS(kp, "kp_kl_id") == AvS(kl, "kl_id") && Yes(kp, "kp_corr")), PersoonVelden);
			return Filiaal(row, "klant", kl, "kl_fi_id");
		}
		JsonObject Gebruiker(JsonObject row, JsonObject crit)
		{
			var us = store.Find("user", AvS(crit, "userId"));
			Merge(row, "gebruiker_", us, "naam=us_naam functie=us_functie");
			Filiaal(row, "gebruiker", us, "us_fi_id");
			row["datum"] = DateTime.Today.ToString("dd-MM-yyyy");
			row["weeknummer"] = System.Globalization.ISOWeek.GetWeekOfYear(DateTime.Today).ToString();
			return row;
		}
		JsonArray Contacts(IEnumerable<(JsonObject Uk, JsonObject Kl)> of) => new(of.SelectMany(x => Adressen(store, x.Uk, x.Kl)).DistinctBy(a => (a.Table, Store.Str(a.Id))).Select(a => (JsonNode)new JsonObject
			{ ["DisplayName"] = $"{a.Name} <{a.Email}>", ["Prefix"] = "", ["Name"] = a.Name, ["Email"] = a.Email, ["TableName"] = a.Table, ["TableId"] = a.Id?.DeepClone() }).ToArray());
		// The child rows (fill; null leaves one out) of kept records whose fk names a main row's own record, each with the main
		// row's id under idField.
		JsonArray Children(IEnumerable<(int Id, string Own)> mains, string coll, string fk, string idField, Func<JsonObject, JsonObject> fill) =>
			new(mains.Where(m => m.Own != "").SelectMany(m => store.Coll(coll).Where(r => AvS(r, fk) == m.Own).Select(fill).OfType<JsonObject>()
				.Select(o => { o[idField] = m.Id; return (JsonNode)o; })).ToArray());
		// The days of a booking within the layout's period (periodeDatum1..2), an open one up to today.
		int Dagen(JsonObject r, string start, string end, JsonObject crit)
		{
			var from = new[] { Dat(r, start) ?? DateTime.Today, Dat(crit, "periodeDatum1") is DateTime p1 && p1.Year > 1 ? p1 : DateTime.MinValue }.Max();
			var to = new[] { Dat(r, end) ?? DateTime.Today, Dat(crit, "periodeDatum2") is DateTime p2 && p2.Year > 1 ? p2 : DateTime.MaxValue }.Min();
			return Math.Max(0, (to - from).Days + 1);
		}
		void Layout(string name, Func<JsonObject, List<JsonObject>, JsonObject> build, string coll) => api.MapPost($"layout/Get{name}Layout", async (HttpContext ctx) =>
		{
			var crit = await Generic.Body(ctx) as JsonObject ?? new JsonObject();
			lock (store.Gate)
				return Generic.Json(build(crit, (crit["Ids"] as JsonArray ?? new JsonArray()).Select(id => store.Find(coll, Store.Str(id))).Where(r => r != null).ToList()));
		});
		// A layout of records of a worker (ukFk; klFk its client): per record a main row filled by own and the worker's part, and the
		// worker's functions, education, experience, languages, certificates (also as the current certificates' columns, UzkCertiList)
		// under the row's id (parent_id); the lender's certificates have no columns (uitleen/GetUitleenCertiActualColumnsList).
		JsonObject UzkLayout(JsonObject crit, List<JsonObject> recs, string coll, string ukFk, string klFk, Action<JsonObject, JsonObject> own, string uitleenList = "UitleenCertiList")
		{
			var rows = recs.Select(r => (Rec: r, Id: Num(r, store.Key(coll)), Uk: store.Find("uzk", AvS(r, ukFk)), Kl: klFk == null ? null : store.Find("klant", AvS(r, klFk)))).ToList();
			var mains = rows.Select(x => (x.Id, AvS(x.Uk, "uk_id"))).ToList();
			JsonArray Of(string c, string fk, string prefix, Func<JsonObject, JsonObject> rec, string pairs) =>
				Children(mains, c, fk, "parent_id", r => rec(r) is JsonObject x ? Merge(new JsonObject(), prefix, x, pairs) : null);
			JsonObject Joined(JsonObject r, string coll2, string fk) => Row(store.Find(coll2, AvS(r, fk)), r);
			return new JsonObject
			{
				["MainList"] = new JsonArray(rows.Select(x => { var row = new JsonObject(); own(row, x.Rec); UzkPart(row, x.Uk); return (JsonNode)Gebruiker(row, crit); }).ToArray()),
				["FunctieList"] = Of("UzkFunctie", "uf_uk_id", "functie_", r => Joined(r, "functie", "uf_fu_id"), "naam=fu_oms code=fu_code"),
				["OpleidList"] = Of("UzkOpleid", "uo_uk_id", "opleid_", r => Joined(r, "opleid", "uo_op_id"), "naam=op_naam instituut=uo_instituut periode=uo_periode voltooid=uo_voltooid"),
				["ErvaringList"] = Of("UzkErvaring", "ue_uk_id", "ervaring_", r => Joined(r, "functie", "ue_fu_id"),
					"bedrijf=ue_bedrijf plaats=ue_plaats periode=ue_periode functie=fu_oms functie=ue_altfunctie werkzaamheden=ue_werk referentie=ue_referentie redenvertrek=ue_redenvertrek"),
				["TaalList"] = Of("UzkTaalInfo", "_parent", "taal_", r => Yes(r, "Woord") || Yes(r, "Geschrift") ? r : null, "naam=Ta_oms woord=Woord geschrift=Geschrift"),
				["CertiList"] = Of("UzkCerti", "uc_uk_id", "certi_", r => Joined(r, "certi", "uc_cr_id"), "omschrijving=cr_oms nummer=uc_nr geldigtot=uc_geldigtot"),
				["CertificaatList"] = Of("UzkCert", "uc_uk_id", "certificaat_", r => r, "omschrijving=uc_oms"),
				["UzkCertiList"] = new JsonArray(rows.Select(x =>
				{
					var o = new JsonObject { ["id"] = x.Id };
					foreach (var cr in store.Coll("certi").Where(cr => AvS(cr, "cr_code").Trim() != ""))
					{
						var uc = store.Coll("UzkCerti").Where(c => x.Uk != null && AvS(c, "uc_uk_id") == AvS(x.Uk, "uk_id") && AvS(c, "uc_cr_id") == AvS(cr, "cr_id"))
							.OrderByDescending(c => Dat(c, "uc_geldigtot") ?? DateTime.MaxValue).FirstOrDefault();
						foreach (var (col, active, field) in new[] { ("nr", "cr_nr_active", "uc_nr"), ("geldigtot", "cr_geldigtot_active", "uc_geldigtot") }.Where(c => Yes(cr, c.Item2)))
							o[$"uzk_cert_{AvS(cr, "cr_code").Trim().ToLower()}_{col}"] = Store.Get(uc ?? new JsonObject(), field)?.DeepClone();
					}
					return (JsonNode)o;
				}).ToArray()),
				[uitleenList] = new JsonArray(),
				["LayoutContactList"] = Contacts(rows.Select(x => (x.Uk, x.Kl))),
			};
		}

		Layout("UzkAlgemeen", (crit, recs) => UzkLayout(crit, recs, "uzk", "uk_id", null, (row, uk) => { }), "uzk");
		Layout("UzkAbsent", (crit, recs) => UzkLayout(crit, recs, "uzkabsent", "ub_uk_id", null, (row, ub) => Merge(row, "absent_",
			Named(ub, ("ub_at_id", "absenttype", "at_oms", "at_oms"), ("ub_us_id", "user", "us_naam", "us_naam")), "ub_id datumaanvang=ub_start datumeinde=ub_eind soort=at_oms opmerking=ub_reden door=us_naam")), "uzkabsent");
		Layout("UzkAccom", (crit, recs) => UzkLayout(crit, recs, "uzkaccom", "ua_uk_id", null, (row, ua) =>
		{
			Merge(row, "accomgebruik_", Named(ua, ("ua_at_id", "AccomTariefTermijn", "at_oms", "at_oms")), "ua_id datumaanvang=ua_start datumeinde=ua_eind tarief=ua_tarief tarieftermijn=at_oms");
			row["accomgebruik_dagen"] = Dagen(ua, "ua_start", "ua_eind", crit).ToString();
			if (store.Find("accom", AvS(ua, "ua_ac_id")) is not JsonObject ac) return;
			Merge(row, "accom_", Named(ac, ("ac_at_id", "AccomTariefTermijn", "at_oms", "at_oms"), ("ac_la_id", "land", "la_naam", "la_naam"), ("ac_an_id", "accomniveau", "an_code", "an_code")),
				"naam=ac_naam adres=ac_adres postcode=ac_postcode plaats=ac_plaats gemeente=ac_gemeente land=la_naam verhuurder=ac_verhuurder contactpersoon=ac_contact telefoon=ac_tel fax=ac_fax "
				+ "mobiel=ac_mobiel email=ac_email website=ac_website reknr=ac_reknr tarief=ac_tarief tarieftermijn=at_oms capaciteit=ac_capaciteit capaciteitmax=ac_capaciteitmax slapend=ac_slapend "
				+ "niveau=an_code code=ac_code sleutellocatie=ac_sleutellocatie");
			row["accom_bezetting"] = store.Coll("uzkaccom").Count(b => AvS(b, "ua_ac_id") == AvS(ac, "ac_id") && Covers(b, "ua_start", "ua_eind", DateTime.Today, DateTime.Today));
		}), "uzkaccom");
		// A car's use, with the damages of the car in its period (SchadeList).
		Layout("UzkAuto", (crit, recs) =>
		{
			var model = UzkLayout(crit, recs, "uzkauto", "ut_uk_id", null, (row, ut) =>
			{
				Merge(row, "autogebruik_", Named(ut, ("ut_at_id", "TariefTermijn", "at_oms", "at_oms")), "ut_id datumaanvang=ut_start datumeinde=ut_eind kmstand_aanvang=ut_kmstart "
					+ "kmstand_einde=ut_kmeind tarief=ut_tarief tarieftermijn=at_oms contract=ut_contract aantalinzittenden=ut_personen opmerking=ut_opmerk");
				row["autogebruik_soortgebruik"] = Num(ut, "ut_ar_id") == 1 ? "Bestuurder" : "Meerijder";
				row["autogebruik_dagen"] = Dagen(ut, "ut_start", "ut_eind", crit);
				var au = Named(store.Find("auto", AvS(ut, "ut_au_id")), ("au_at_id", "TariefTermijn", "at_oms", "at_oms"));
				Merge(row, "auto_", au, "au_id kenteken=au_kenteken autonr=au_autonr type=au_type slapend=au_slapend brandstof=au_brandstof tankpas=au_tankpas kleur=au_kleur "
					+ "capaciteit=au_capaciteit sleutellocatie=au_sleutellocatie leasemaatschappij=au_leasemij tarief=au_tarief tarieftermijn=at_oms lease_aanvang=au_leasestart "
					+ "lease_einde=au_leaseeind apkdatum=au_apkdat onderhoud_datum=au_onderhouddat onderhoud_kmstand=au_onderhoudstand bijtelling=au_bijtelling "
					+ "fiscalewaarde=au_fiscalewaarde getaxeerd=au_getaxeerd opmerkingen=au_opm");
				Merge(row, "auto_verhuurder", store.Find("autoverhuur", AvS(au, "au_av_id")), "naam=av_naam _contact_voorletters=av_cont_voorl _contact_tussenvoegsel=av_cont_tussen "
					+ "_contact_achternaam=av_cont_achter _adres=av_adres _postcode=av_postcode _plaats=av_plaats _telefoon=av_tel fax=av_fax _email=av_email");
			});
			model["SchadeList"] = new JsonArray(recs.SelectMany(ut => store.Coll("AutoSchade").Where(s => AvS(s, "as_au_id") == AvS(ut, "ut_au_id") && Dat(s, "as_schadeDatum") is DateTime d
				&& Covers(ut, "ut_start", "ut_eind", d, d)).Select(s => (JsonNode)Merge(new JsonObject { ["parent_id"] = Num(ut, "ut_id") }, "schade_", s, "datum=as_schadeDatum aan=as_schadeAan omschrijving=as_schadeOms"))).ToArray());
			return model;
		}, "uzkauto");
		Layout("UzkGoed", (crit, recs) => UzkLayout(crit, recs, "uzkgoed", "ug_uk_id", null, (row, ug) =>
		{
			Merge(row, "bruikleen_", ug, "ug_id datumaanvang=ug_start datumeinde=ug_eind afmeting=ug_afmeting bijzonderheden=ug_info kosten=ug_kosten doorbelastenuzk=ug_kostenuzk");
			Merge(row, "bruikleengoed_", Named(store.Find("goed", AvS(ug, "ug_gd_id")), ("gd_gs_id", "goedsoort", "gs_oms", "gs_oms"), ("gd_gl_id", "GoedLoc", "gl_oms", "gl_oms")),
				"omschrijving=gd_oms nummer=gd_code categorie=gs_oms opslaglocatie=gl_oms kosten=gd_kosten doorbelastenuzk=gd_kostenuzk geldigtot=gd_geldigtot certificaatnr=gd_certnr");
		}), "uzkgoed");
		Layout("UzkPlaatsing", (crit, recs) => UzkLayout(crit, recs, "uzkplaatsing", "pl_uk_id", "pl_kl_id", (row, pl) => row["plaatsing_pl_id"] = Num(pl, "pl_id"), "UitleenPlaatsingCertiList"), "uzkplaatsing");
		// A timesheet with its placement, client and the placement's lender, and its hours (UrenList) and wage components (LoonCompList).
		string[] weekdagen = { "ma", "di", "wo", "do", "vr", "za", "zo" };
		Layout("Werkbrief", (crit, recs) =>
		{
			var model = UzkLayout(crit, recs, "werkbrief", "uk_id", "kl_id", (row, pw) =>
			{
				var pl = store.Find("uzkplaatsing", AvS(pw, "pl_id"));
				Merge(row, "werkbrief_", pw, "pw_id week=pw_week startdatum=pw_start einddatum=pw_eind totaaluren=pw_totaaluren uren_ma=pw_ma uren_di=pw_di uren_wo=pw_wo uren_do=pw_do "
					+ "uren_vr=pw_vr uren_za=pw_za uren_zo=pw_zo loon=pw_loontotaal uren_fact=pw_urenfact uren_verschil=pw_urenverschil omzet=pw_omzetcalc omzet_fact=pw_omzetfact "
					+ "omzet_verschil=pw_omzetverschil comp_loon=pw_comploon comp_fact=pw_compfact tvtreservering=pw_tijdvoortijdres opmerking=pw_opm factnrinkoop=pw_factnrinkoop factnrverkoop=pw_factnrverkoop");
				foreach (var d in weekdagen) row["werkbrief_gewerkt_" + d] = decimal.TryParse(AvS(pw, "pw_" + d), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var u) && u > 0 ? "Ja" : "Nee";
				Merge(row, "plaatsing_", Row(Named(pl, ("pl_bm_id", "bemiddel", "bm_naam", "bm_naam"), ("pl_ui_id", "uitleen", "ui_naam", "ui_naam"), ("pl_bt_id", "btw", "bt_oms", "bt_oms")), store.Find("functie", AvS(pl, "pl_fu_id"))),
					"datumaanvang=pl_start datumeinde=pl_eind ordernr=pl_ordernr contactpersoon=pl_contactpersoon locatie=pl_locatie functie=fu_oms functiecode=fu_code werkzaamheden=pl_werk "
					+ "werktijden=pl_werktijden bemiddelaar=bm_naam uitlener=ui_naam zzp=pl_zzp opmerking=pl_opmerk evaluatie=pl_evaluatie brutoloon=pl_uurloon toeslagloon=pl_toeslagloon "
					+ "nettovergoeding=pl_nettoverg kostprijs=pl_kostprijs fee=pl_fee tarief=pl_tarief bijdragetransport=pl_eigtrans bijdrageaccommodatie=pl_eigaccom bijdragepbm=pl_eigpbm "
					+ "bijdragetotaal=pl_eigenbijdrage afstandwoonwerk=pl_afstandwoonwerk kmvergoeding=pl_kmverg btw=bt_oms");
				KlantPart(row, store.Find("klant", AvS(pw, "kl_id")));
				Uitlener(row, "uitlenerplaatsing", AvS(pl, "pl_ui_id"));
				var start = Dat(pw, "pw_start") ?? DateTime.Today;
				row["week_aantalplaatsingdagen"] = weekdagen.Count(d => Yes(pw, $"pw_{d}_gepland"));
				row["week_aantalaccomdagen"] = Enumerable.Range(0, 7).Count(i => store.Coll("uzkaccom").Any(ua => AvS(ua, "ua_uk_id") == AvS(pw, "uk_id") && Covers(ua, "ua_start", "ua_eind", start.AddDays(i), start.AddDays(i))));
			}, "UitleenPlaatsingCertiList");
			JsonArray Lines(string list, string prefix, string pairs) => new(recs.SelectMany(pw => (pw[list] as JsonArray ?? new JsonArray()).OfType<JsonObject>()
				.Select(l => (JsonNode)Merge(new JsonObject { [prefix + "pw_id"] = Num(pw, "pw_id") }, prefix, l, pairs))).ToArray());
			model["UrenList"] = Lines("Uren", "uren_", "soort=ut_oms oms=pp_oms totaal=wu_totaal percentage");
			model["LoonCompList"] = Lines("LoonComp", "looncomp_", "code=lc_code omschrijving=lc_oms per=lp_oms aantal=wc_aantal loonbedrag=wc_loonbedrag loonbedragtotaal=wc_bedrag");
			return model;
		}, "werkbrief");

		// A client with its contact persons, functions, tariffs, CAOs and certificates (under klant_kl_id).
		Layout("KlantAlgemeen", (crit, kls) =>
		{
			var mains = kls.Select(kl => (Num(kl, "kl_id"), AvS(kl, "kl_id"))).ToList();
			JsonArray Of(string coll, string fk, string prefix, Func<JsonObject, JsonObject> rec, string pairs) => Children(mains, coll, fk, prefix + "kl_id", r => Merge(new JsonObject(), prefix, rec(r), pairs));
			return new JsonObject
			{
				["MainList"] = new JsonArray(kls.Select(kl => (JsonNode)Gebruiker(KlantPart(new JsonObject(), kl), crit)).ToArray()),
				["ContactPersoonList"] = Of("KlantPersoon", "kp_kl_id", "contactpersoon_", r => r, PersoonVelden),
				["FunctieList"] = Of("KlantFunctie", "kf_kl_id", "functie_", r => Row(store.Find("functie", AvS(r, "kf_fu_id")), r), "naam=fu_oms code=fu_code"),
				["TariefList"] = Of("KlantTar", "kt_kl_id", "tarief_", r => r, "discipline=kt_oms bedrag=kt_tarief"),
				["CaoList"] = Of("KlantCao", "kc_kl_id", "cao_", r => Row(store.Find("cao", AvS(r, "kc_ca_id")), r), "naam=ca_oms uren=ca_uren geldigtot=ca_geldigtot opmerk=ca_memo"),
				["CertificaatList"] = Of("KlantCerti", "kc_kl_id", "certificaat_", r => Row(store.Find("certi", AvS(r, "kc_cr_id")), r), "omschrijving=cr_oms geldigtot=kc_geldigtot"),
				["LayoutContactList"] = Contacts(kls.Select(kl => ((JsonObject)null, kl))),
			};
		}, "klant");
		// A contact moment with a client and the actions made on it.
		Layout("KlantContact", (crit, kcs) => new JsonObject
		{
			["MainList"] = new JsonArray(kcs.Select(kc => (JsonNode)Merge(new JsonObject(), "contact_", Named(kc, ("kc_us_id", "user", "us_naam", "us_naam"), ("kc_cs_id", "contactsoort", "cs_oms", "cs_oms")),
				"kc_id datum=kc_datum naam=kc_naam adres=kc_adres+kc_huisnr+kc_toev postcode=kc_postcode plaats=kc_plaats contactpersoon=kc_contactpersoon telefoon=kc_tel fax=kc_fax "
				+ "email=kc_email memo=kc_memo onderwerp=kc_onderwerp door=us_naam soortcontact=cs_oms")).ToArray()),
			["ActieList"] = Children(kcs.Select(kc => (Num(kc, "kc_id"), AvS(kc, "kc_id"))), "actie", "ac_rf_idklantcontact", "actie_kc_id",
				a => Merge(new JsonObject(), "actie_", Named(a, ("ac_us_id", "user", "us_afkort", "us_afkort")), "memo=ac_memo datum=ac_datum gereed=ac_gereed door_initialen=us_afkort")),
		}, "KlantContact");
		// A lender with its tariffs and certificates (under uitlener_ui_id ..).
		Layout("Uitleen", (crit, uis) =>
		{
			var mains = uis.Select(ui => (Num(ui, "ui_id"), AvS(ui, "ui_id"))).ToList();
			return new JsonObject
			{
				["MainList"] = new JsonArray(uis.Select(ui => { var row = new JsonObject(); Uitlener(row, "uitlener", AvS(ui, "ui_id")); return (JsonNode)Gebruiker(row, crit); }).ToArray()),
				["UitleenCertiList"] = new JsonArray(),
				["TariefList"] = Children(mains, "UitleenTarief", "ut_ui_id", "tarief_ui_id", r => Merge(new JsonObject(), "tarief_", r, "discipline=ut_tariefoms bedrag=ut_tarief")),
				["CertificaatList"] = Children(mains, "UitleenCertiUzb", "uc_ui_id", "certificaat_ui_id",
					r => Merge(new JsonObject(), "certificaat_", Row(store.Find("certi", AvS(r, "uc_cr_id")), r), "omschrijving=cr_oms geldigtot=uc_geldigtot")),
				["LayoutContactList"] = new JsonArray(uis.Where(ui => AvS(ui, "ui_email") != "").Select(ui => (JsonNode)new JsonObject { ["DisplayName"] = $"{AvS(ui, "ui_naam")} <{AvS(ui, "ui_email")}>",
					["Prefix"] = "", ["Name"] = AvS(ui, "ui_naam"), ["Email"] = AvS(ui, "ui_email"), ["TableName"] = "UITLEEN", ["TableId"] = Num(ui, "ui_id") }).ToArray()),
			};
		}, "uitleen");
		// A request with its client, functions, languages, remarks (ContactList) and proposed workers with their last step (KandidaatList).
		Layout("Aanvraag", (crit, avs) =>
		{
			var mains = avs.Select(av => (Num(av, "av_id"), AvS(av, "av_id"))).ToList();
			return new JsonObject
			{
				["MainList"] = new JsonArray(avs.Select(av => (JsonNode)Gebruiker(KlantPart(Merge(new JsonObject(), "aanvraag_", Named(av, ("av_as_id", "aanvraagstatus", "as_oms", "as_oms"), ("av_us_id", "user", "us_naam", "us_naam")),
					"av_id datum=av_dat datumaanvang=av_dataanvang datumeinde=av_dateind status=as_oms contactpersoon=av_contactpersoon omschrijving=av_oms ordernr=av_ordernr ingevuld=av_ingevuld "
					+ "locatie=av_locatie functies=av_functiebuffer certificaten=av_certibuffer opleidingen=av_opleidbuffer talen=av_taalbuffer kenmerken=av_kenmerkbuffer niveaus=av_niveaubuffer "
					+ "geslacht=gs_oms branche=br_oms werktijden=av_werktijden urenperweek=av_urenperweek opmerkingen=av_opm ingevoerddoor=us_naam gebruiker=us_naam vacaturetitel=av_vactitel "
					+ "vacatureomschrijving=av_vacoms vacatureeisen=av_vaceisen"), store.Find("klant", AvS(av, "av_kl_id"))), crit)).ToArray()),
				["FunctieList"] = Children(mains, "AanvraagFunctie", "af_av_id", "functie_av_id", r => Merge(new JsonObject(), "functie_", Row(store.Find("functie", AvS(r, "af_fu_id")), r), "naam=fu_oms code=fu_code aantal=af_aantal")),
				["TaalList"] = Children(mains, "AanvraagTaalInfo", "_parent", "taal_av_id", t => Yes(t, "Woord") || Yes(t, "Geschrift") ? Merge(new JsonObject(), "taal_", t, "naam=Ta_oms woord=Woord geschrift=Geschrift") : null),
				["ContactList"] = Children(mains, "AanvraagOpmerk", "ao_av_id", "contact_av_id", r => Merge(new JsonObject(), "contact_", Named(r, ("ao_us_id", "user", "us_naam", "us_naam")), "datum=ao_datum memo=ao_opm door=us_naam")),
				["KandidaatList"] = Children(mains, "AanvraagUzk", "au_av_id", "kandidaat_av_id", au =>
				{
					var uk = store.Find("uzk", AvS(au, "au_uk_id")) ?? new JsonObject();
					var us = store.Coll("AanvraagUzkStap").Where(s => AvS(s, "us_au_id") == AvS(au, "au_id")).OrderBy(s => AvS(s, "us_datum")).LastOrDefault();
					var row = new JsonObject { ["kandidaat_achternaam_voor_tussen"] = UzkNaamAvt(uk), ["kandidaat_voor_tussen_achternaam"] = NaamVol(uk) };
					Merge(row, "kandidaat_", uk, "personeelsnr=uk_persnr sofinr=uk_sofinr");
					return Merge(row, "kandidaat_", Row(store.Find("VoorstelStatus", AvS(us, "us_vs_id")), us), "statusdatum=us_datum status=vs_oms");
				}),
				["LayoutContactList"] = Contacts(avs.Select(av => ((JsonObject)null, store.Find("klant", AvS(av, "av_kl_id"))))),
			};
		}, "aanvraag");
	}
}
