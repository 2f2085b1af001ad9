// Part of the backend stand-in (stubs/RegelneefServer): the document archive routes, written from the callers
// (DocRepoWeb, FolderRepoWeb, UzkRepoWeb.GetScanManUzkListByUzk, SignRequestRepoWeb.UploadBytes). Folders are kept in
// "folder", documents in "doc", file contents by guid in "blob"; a download url points at blob/{guid} here.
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
			f["fo_path"] = parent == 0 ? "" : (Store.Str(Folder(parent)?["fo_path"]) + "/" + name).TrimStart('/');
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
	}
}
