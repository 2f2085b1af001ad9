/*
 * Keeps an in-memory list of photo lookups per uk_id so each id is resolved once until it is
 * cleared. GetCacheItem returns a cached entry when one exists. Otherwise it chooses a source by
 * AppClass flags: ExternArchief searches the record's folder for a jpeg, and RegelneefArchief
 * downloads a stored document into a per-user temp file. An entry whose file is empty means no
 * photo was found, and it is still cached, so later calls do not query again. ClearAll and
 * ClearItem remove entries so the next call looks the photo up again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using RegelneefShared;
using WelveVio;
using SoltaZa;
#pragma warning disable CS4014

namespace Regelneef {
    public class UzkFotoCache : IUzkFotoCache {
        public async Task<UzkFotoCacheModel> GetCacheItem(int uk_id) {
            UzkFotoCacheModel cacheModel = null;
            // Ids of zero or below return null, and so does any id when neither archive flag is
            // set. Nothing is cached in those cases.
            if (uk_id > 0) {
                cacheModel = cacheList.FirstOrDefault(m => m.uk_id == uk_id);
                if (cacheModel == null) {
                    if (AppClass.Instance.ExternArchief)
                        cacheModel = await AddToCache_ExternArchief(uk_id);
                    else if (AppClass.Instance.RegelneefArchief) {
                        cacheModel = await AddToCache_RegelArchief(uk_id); 
                    }
                }
            }
            return cacheModel;
        }

        async Task<UzkFotoCacheModel> AddToCache_RegelArchief(int uk_id) {
            IDocRepo docRepo = AppRoot.Get<IDocRepo>();
            UzkFotoCacheModel cacheModel = new UzkFotoCacheModel { uk_id = uk_id, file = "" };
            cacheModel.doc = await docRepo.GetSpecialDocForUzk(uk_id, 1);
            if (cacheModel.doc != null) {
                string hashHex = cacheModel.doc.do_hash.ConvertBase64toHexString();
                // do_hash is part of the file name, so a different hash gives a different file.
                // For example, KlantCode "ABC" with id 12 gives "abc_uzkpic_12_<hex>".
                string cacheFileName = Path.Combine(AppClass.Instance.TempPathUserCache, 
                    $"{AppClass.Instance.KlantCode.ToLower()}_uzkpic_{uk_id}_{hashHex}");
                // Bestand AL in cache, haal op
                if (File.Exists(cacheFileName)) {
                    cacheModel.file = cacheFileName;
                }
                else {
                    if (cacheModel.doc != null) {
                        if (!File.Exists(cacheFileName)) {
                            string url = await docRepo.GetDownloadUrl(cacheModel.doc.do_guid);
                            await DocHelpers.DownloadFile(cacheFileName, url, cacheModel.doc.do_name);
                            // file is set only when the download actually produced the file.
                            // Otherwise it stays empty.
                            if (File.Exists(cacheFileName)) {
                                cacheModel.file = cacheFileName;
                            }
                        }
                    }
                }
            }
            // The entry is cached whether or not a document or file was found.
            cacheList.Add(cacheModel);
            return cacheModel;
        }

        async Task<UzkFotoCacheModel> AddToCache_ExternArchief(int uk_id) {
            UzkFotoCacheModel cacheModel = null;
            UzkMapInfoModel mapInfo = await AppRoot.Get<IUzkRepo>().GetMapInfo(uk_id);
            if (mapInfo != null) {
                cacheModel = new UzkFotoCacheModel { uk_id = uk_id, file = "" };
                // An empty uk_map leaves file empty, but the entry is still cached.
                if (mapInfo.uk_map.Length > 0) {
                    string basePath = (await AppClass.Instance.UzkBasePath(mapInfo.uk_fi_id)).AddSlash();
                    string fullMap = basePath + mapInfo.uk_map;
                    try {
                        // Any exception from the folder search is swallowed, which leaves file
                        // empty.
                        var files = OF.GetFiles(fullMap, "*pasfoto*.jp*g");
                        if (files.Length > 0) {
                            var file = files[0];
                            // When several files match, the first one returned is used.
                            cacheModel.file = file.DirectoryName.AddSlash() + file.Name;
                        }
                    }
                    catch (Exception) {
                    }
                }
                cacheList.Add(cacheModel);
            }
            return cacheModel;
        }
        
        public void ClearAll() {
            cacheList.Clear();
        }

        public void ClearItem(int uk_id) {
            cacheList.RemoveAll(m => m.uk_id == uk_id);
        }

        /// <summary>
        /// Searched linearly by uk_id. FirstOrDefault returns the earliest entry added for an id.
        /// </summary>
        List<UzkFotoCacheModel> cacheList = new();
    }
}
