/*
 * Loads the current user's per-branch right codes and answers, for four record kinds (klant, uzk,
 * accom, auto), which FiliaalRecht applies. SetUserDefaults fetches the user's branch rows, stores
 * the own branch and builds two branch lists per kind, which the list getters return after
 * CheckInit has loaded them on demand. The *ViaFiliaal methods map a branch id to a right, and the
 * async *Via* record methods ask the repository for a record's branch, map it through them and
 * cache the result per record id. Those record methods and the *ViaFiliaal methods do not call
 * CheckInit, so SetUserDefaults must have run first; before that filiaalRepo is null.
 */
using RegelneefShared;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Regelneef
{
    public class FiliaalRechten
    {
        /// <summary>
        /// Rows returned for the current user; CheckInit treats an empty list as not yet loaded.
        /// </summary>
        private List<UserFiliaalModel> listUserFiliaal = new List<UserFiliaalModel>();

        /// <summary>
        /// Each kind has a pair of lists: LezenSchrijven holds rows whose code for that kind is 2
        /// or 3, Schrijven holds rows whose code is 3, and both include the own branch's row if the
        /// user has one.
        /// </summary>
        private List<FiliaalRechtModel> listFiliaalKlant_LezenSchrijven = new List<FiliaalRechtModel>();
        private List<FiliaalRechtModel> listFiliaalKlant_Schrijven = new List<FiliaalRechtModel>();

        private List<FiliaalRechtModel> listFiliaalUzk_LezenSchrijven = new List<FiliaalRechtModel>();
        private List<FiliaalRechtModel> listFiliaalUzk_Schrijven = new List<FiliaalRechtModel>();

        private List<FiliaalRechtModel> listFiliaalAccom_LezenSchrijven = new List<FiliaalRechtModel>();
        private List<FiliaalRechtModel> listFiliaalAccom_Schrijven = new List<FiliaalRechtModel>();

        private List<FiliaalRechtModel> listFiliaalAuto_LezenSchrijven = new List<FiliaalRechtModel>();
        private List<FiliaalRechtModel> listFiliaalAuto_Schrijven = new List<FiliaalRechtModel>();

        /// <summary>
        /// Caches from record id to the right as an int, filled only when the repository returns a
        /// branch id of 0 or more; nothing here clears them.
        /// </summary>
        private Dictionary<int, int> dictKlantRechtHistory = new Dictionary<int, int>();
        private Dictionary<int, int> dictUzkRechtHistory = new Dictionary<int, int>();
        private Dictionary<int, int> dictAutoRechtHistory = new Dictionary<int, int>();
        private Dictionary<int, int> dictAccomRechtHistory = new Dictionary<int, int>();

        /// <summary>
        /// Stays 0 until SetUserDefaults copies it from AppClass.Instance.
        /// </summary>
        private int eigenFiliaal = 0;
        private IFiliaalRepo filiaalRepo;

        /// <summary>
        /// The derived lists are appended to with AddRange and are not cleared first, while
        /// listUserFiliaal is replaced by the repository result.
        /// </summary>
        public async Task SetUserDefaults()
        {
            filiaalRepo = AppRoot.Get<IFiliaalRepo>();

            listUserFiliaal = await filiaalRepo.GetUserFiliaalList(AppClass.Instance.UserId);

            eigenFiliaal = AppClass.Instance.EigenFiliaal;

            // Example: a row with uf_fr_idklant 2 lands only in the LezenSchrijven list, code 3
            // lands in both, and the own branch's row lands in both whatever its code. The same
            // filters are repeated below with the uzk, auto and accom codes.
            listFiliaalKlant_LezenSchrijven.AddRange(listUserFiliaal.Where(m => m.uf_fr_idklant == 2 || m.uf_fr_idklant == 3 || m.uf_fi_id == eigenFiliaal).Select(m => new FiliaalRechtModel { fi_id = m.uf_fi_id, fi_naam = m.fi_naam }));
            listFiliaalKlant_Schrijven.AddRange(listUserFiliaal.Where(m => m.uf_fr_idklant == 3 || m.uf_fi_id == eigenFiliaal).Select(m => new FiliaalRechtModel { fi_id = m.uf_fi_id, fi_naam = m.fi_naam }));

            listFiliaalUzk_LezenSchrijven.AddRange(listUserFiliaal.Where(m => m.uf_fr_iduzk == 2 || m.uf_fr_iduzk == 3 || m.uf_fi_id == eigenFiliaal).Select(m => new FiliaalRechtModel { fi_id = m.uf_fi_id, fi_naam = m.fi_naam }));
            listFiliaalUzk_Schrijven.AddRange(listUserFiliaal.Where(m => m.uf_fr_iduzk == 3 || m.uf_fi_id == eigenFiliaal).Select(m => new FiliaalRechtModel { fi_id = m.uf_fi_id, fi_naam = m.fi_naam }));

            listFiliaalAuto_LezenSchrijven.AddRange(listUserFiliaal.Where(m => m.uf_fr_idauto == 2 || m.uf_fr_idauto == 3 || m.uf_fi_id == eigenFiliaal).Select(m => new FiliaalRechtModel { fi_id = m.uf_fi_id, fi_naam = m.fi_naam }));
            listFiliaalAuto_Schrijven.AddRange(listUserFiliaal.Where(m => m.uf_fr_idauto == 3 || m.uf_fi_id == eigenFiliaal).Select(m => new FiliaalRechtModel { fi_id = m.uf_fi_id, fi_naam = m.fi_naam }));

            listFiliaalAccom_LezenSchrijven.AddRange(listUserFiliaal.Where(m => m.uf_fr_idaccom == 2 || m.uf_fr_idaccom == 3 || m.uf_fi_id == eigenFiliaal).Select(m => new FiliaalRechtModel { fi_id = m.uf_fi_id, fi_naam = m.fi_naam }));
            listFiliaalAccom_Schrijven.AddRange(listUserFiliaal.Where(m => m.uf_fr_idaccom == 3 || m.uf_fi_id == eigenFiliaal).Select(m => new FiliaalRechtModel { fi_id = m.uf_fi_id, fi_naam = m.fi_naam }));
        }

        /// <summary>
        /// The own branch always gives Schrijven without reading any row; otherwise the branch's
        /// uf_fr_idklant code is cast to FiliaalRecht, and a branch with no row gives Geen.
        /// SingleOrDefault throws if two rows share the branch id.
        /// </summary>
        public FiliaalRecht KlantViaFiliaal(int fi_id)
        {
            FiliaalRecht filRecht = FiliaalRecht.Geen;
            if (fi_id == eigenFiliaal)
            {
                filRecht = FiliaalRecht.Schrijven;
            }
            else
            {
                var m = listUserFiliaal.SingleOrDefault(x => x.uf_fi_id == fi_id);
                if (m != null) filRecht = (FiliaalRecht)m.uf_fr_idklant;
            }
            return filRecht;
        }

        /// <summary>
        /// Same lookup as KlantViaFiliaal, reading uf_fr_iduzk.
        /// </summary>
        public FiliaalRecht UzkViaFiliaal(int fi_id)
        {
            FiliaalRecht filRecht = FiliaalRecht.Geen;
            if (fi_id == eigenFiliaal)
            {
                filRecht = FiliaalRecht.Schrijven;
            }
            else
            {
                var m = listUserFiliaal.SingleOrDefault(x => x.uf_fi_id == fi_id);
                if (m != null) filRecht = (FiliaalRecht)m.uf_fr_iduzk;
            }
            return filRecht;
        }

        /// <summary>
        /// Same lookup as KlantViaFiliaal, reading uf_fr_idaccom.
        /// </summary>
        public FiliaalRecht AccomViaFiliaal(int fi_id)
        {
            FiliaalRecht filRecht = FiliaalRecht.Geen;
            if (fi_id == eigenFiliaal)
            {
                filRecht = FiliaalRecht.Schrijven;
            }
            else
            {
                var m = listUserFiliaal.SingleOrDefault(x => x.uf_fi_id == fi_id);
                if (m != null) filRecht = (FiliaalRecht)m.uf_fr_idaccom;
            }
            return filRecht;
        }

        /// <summary>
        /// Same lookup as KlantViaFiliaal, reading uf_fr_idauto.
        /// </summary>
        public FiliaalRecht AutoViaFiliaal(int fi_id)
        {
            FiliaalRecht filRecht = FiliaalRecht.Geen;
            if (fi_id == eigenFiliaal)
            {
                filRecht = FiliaalRecht.Schrijven;
            }
            else
            {
                var m = listUserFiliaal.SingleOrDefault(x => x.uf_fi_id == fi_id);
                if (m != null) filRecht = (FiliaalRecht)m.uf_fr_idauto;
            }
            return filRecht;
        }

        /// <summary>
        /// A cached id is answered without a repository call. Otherwise the record's branch
        /// decides: a negative id gives Geen and is not cached, so the next call asks the
        /// repository again; 0 gives Schrijven; a positive id is resolved through KlantViaFiliaal.
        /// </summary>
        public async Task<FiliaalRecht> KlantViaKlant(int kl_id)
        {
            FiliaalRecht filRecht = FiliaalRecht.Geen;

            if (dictKlantRechtHistory.ContainsKey(kl_id))
            {
                filRecht = (FiliaalRecht)dictKlantRechtHistory[kl_id];
            }
            else
            {
                int fi_id = await filiaalRepo.GetKlantFiliaal(kl_id);
                if (fi_id > -1)
                {
                    if (fi_id > 0)
                    {
                        filRecht = this.KlantViaFiliaal(fi_id);
                    }
                    else
                    {
                        filRecht = FiliaalRecht.Schrijven; // eigen klant
                    }
                    // Checked again because the await above lets another call for the same id add
                    // the entry first, and Dictionary.Add throws on a duplicate key.
                    if (!dictKlantRechtHistory.ContainsKey(kl_id)) dictKlantRechtHistory.Add(kl_id, (int)filRecht);
                }
            }
            return filRecht;
        }
        /// <summary>
        /// Same flow as KlantViaKlant, using GetUzkFiliaal, UzkViaFiliaal and the uzk cache.
        /// </summary>
        public async Task<FiliaalRecht> UzkViaUzk(int uk_id)
        {
            FiliaalRecht filRecht = FiliaalRecht.Geen;

            if (dictUzkRechtHistory.ContainsKey(uk_id))
            {
                filRecht = (FiliaalRecht)dictUzkRechtHistory[uk_id];
            }
            else
            {
                int fi_id = await filiaalRepo.GetUzkFiliaal(uk_id);
                if (fi_id > -1)
                {
                    if (fi_id > 0)
                    {
                        filRecht = this.UzkViaFiliaal(fi_id);
                    }
                    else
                    {
                        filRecht = FiliaalRecht.Schrijven; // eigen uzk
                    }
                    if (!dictUzkRechtHistory.ContainsKey(uk_id)) dictUzkRechtHistory.Add(uk_id, (int)filRecht);
                }
            }
            return filRecht;
        }
        /// <summary>
        /// Same flow as KlantViaKlant, using GetAutoFiliaal, AutoViaFiliaal and the auto cache.
        /// </summary>
        public async Task<FiliaalRecht> AutoViaAuto(int au_id)
        {
            FiliaalRecht filRecht = FiliaalRecht.Geen;

            if (dictAutoRechtHistory.ContainsKey(au_id))
            {
                filRecht = (FiliaalRecht)dictAutoRechtHistory[au_id];
            }
            else
            {
                int fi_id = await filiaalRepo.GetAutoFiliaal(au_id);
                if (fi_id > -1)
                {
                    if (fi_id > 0)
                    {
                        filRecht = this.AutoViaFiliaal(fi_id);
                    }
                    else
                    {
                        filRecht = FiliaalRecht.Schrijven; // eigen auto
                    }
                    if (!dictAutoRechtHistory.ContainsKey(au_id)) dictAutoRechtHistory.Add(au_id, (int)filRecht);
                }
            }
            return filRecht;
        }
        /// <summary>
        /// Same flow as KlantViaKlant, using GetAccomFiliaal, AccomViaFiliaal and the accom cache.
        /// </summary>
        public async Task<FiliaalRecht> AccomViaAccom(int ac_id)
        {
            FiliaalRecht filRecht = FiliaalRecht.Geen;

            if (dictAccomRechtHistory.ContainsKey(ac_id))
            {
                filRecht = (FiliaalRecht)dictAccomRechtHistory[ac_id];
            }
            else
            {
                int fi_id = await filiaalRepo.GetAccomFiliaal(ac_id);
                if (fi_id > -1)
                {
                    if (fi_id > 0)
                    {
                        filRecht = this.AccomViaFiliaal(fi_id);
                    }
                    else
                    {
                        filRecht = FiliaalRecht.Schrijven; // eigen accom
                    }
                    if (!dictAccomRechtHistory.ContainsKey(ac_id)) dictAccomRechtHistory.Add(ac_id, (int)filRecht);
                }
            }
            return filRecht;
        }

        /// <summary>
        /// Each list getter loads defaults if needed, then returns a ReadOnlyCollection that wraps
        /// the field's list, so later additions to that list show through in the returned
        /// collection.
        /// </summary>
        public async Task<ReadOnlyCollection<FiliaalRechtModel>> GetListFiliaalKlant_LezenSchrijven()
        {
            await CheckInit();
            return new ReadOnlyCollection<FiliaalRechtModel>(this.listFiliaalKlant_LezenSchrijven);
        }
        public async Task<ReadOnlyCollection<FiliaalRechtModel>> GetListFiliaalKlant_Schrijven()
        {
            await CheckInit();
            return new ReadOnlyCollection<FiliaalRechtModel>(this.listFiliaalKlant_Schrijven);
        }

        public async Task<ReadOnlyCollection<FiliaalRechtModel>> GetListFiliaalUzk_LezenSchrijven()
        {
            await CheckInit();
            return new ReadOnlyCollection<FiliaalRechtModel>(this.listFiliaalUzk_LezenSchrijven);
        }
        public async Task<ReadOnlyCollection<FiliaalRechtModel>> GetListFiliaalUzk_Schrijven()
        {
            await CheckInit();
            return new ReadOnlyCollection<FiliaalRechtModel>(this.listFiliaalUzk_Schrijven);
        }

        public async Task<ReadOnlyCollection<FiliaalRechtModel>> GetListFiliaalAccom_LezenSchrijven()
        {
            await CheckInit();
            return new ReadOnlyCollection<FiliaalRechtModel>(this.listFiliaalAccom_LezenSchrijven);
        }
        public async Task<ReadOnlyCollection<FiliaalRechtModel>> GetListFiliaalAccom_Schrijven()
        {
            await CheckInit();
            return new ReadOnlyCollection<FiliaalRechtModel>(this.listFiliaalAccom_Schrijven);
        }

        public async Task<ReadOnlyCollection<FiliaalRechtModel>> GetListFiliaalAuto_LezenSchrijven()
        {
            await CheckInit();
            return new ReadOnlyCollection<FiliaalRechtModel>(this.listFiliaalAuto_LezenSchrijven);
        }
        public async Task<ReadOnlyCollection<FiliaalRechtModel>> GetListFiliaalAuto_Schrijven()
        {
            await CheckInit();
            return new ReadOnlyCollection<FiliaalRechtModel>(this.listFiliaalAuto_Schrijven);
        }

        /// <summary>
        /// Loads only while listUserFiliaal is empty, so for a user with no branch rows every list
        /// getter runs SetUserDefaults again.
        /// </summary>
        private async Task CheckInit()
        {
            if (listUserFiliaal.Count == 0) await SetUserDefaults();
        }
    }

    /// <summary>
    /// Branch id and name pair, built from the user's branch rows for the list getters.
    /// </summary>
    public class FiliaalRechtModel
    {
        public int fi_id { get; set; }

        public string fi_naam { get; set; }
    }
}
