// Part of the backend stand-in (stubs/RegelneefServer): the document archive routes, written from the callers
// (DocRepoWeb, FolderRepoWeb, UzkRepoWeb.GetScanManUzkListByUzk/GetUzkCertiItem, SignRequestRepoWeb.UploadBytes,
// DiversenRepoWeb.PostImportFile). Folders are kept in "folder", documents in "doc", document links in "FolderLink",
// file contents by guid in "blob"; a download url points at blob/{guid} here.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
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
	}
}
