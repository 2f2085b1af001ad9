/*
 * Awaitable repository contract for FiliaalModel that finds the filiaal of a klant, uzk, auto or
 * accom, plus user, rights and ScanMan lists. Single lookups take one id and return an int. Batch
 * lookups take id lists and return FiliaalBaseModel lists.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IFiliaalRepo : IBaseRepoAsync<FiliaalModel>
    {
        Task<List<UserFiliaalModel>> GetUserFiliaalList(int us_id);
        Task<int> GetKlantFiliaal(int kl_id);
        Task<int> GetUzkFiliaal(int uk_id);
        Task<int> GetAutoFiliaal(int au_id);
        Task<int> GetAccomFiliaal(int ac_id);
        /// <summary>
        /// Batch form of GetUzkFiliaal; the four list variants below take plaatsing, absent, accom
        /// and auto ids instead.
        /// </summary>
        Task<List<FiliaalBaseModel>> GetUzkFiliaalBaseList(List<int> UzkIds);
        Task<List<FiliaalBaseModel>> GetUzkPlaatsingFiliaalBaseList(List<int> PlaatsingIds);
        Task<List<FiliaalBaseModel>> GetUzkAbsentFiliaalBaseList(List<int> UzkAbsentIds);
        Task<List<FiliaalBaseModel>> GetUzkAccomFiliaalBaseList(List<int> UzkAccomIds);
        Task<List<FiliaalBaseModel>> GetUzkAutoFiliaalBaseList(List<int> UzkAutoIds);
        Task<List<FiliaalRechtenModel>> GetFiliaalRechtenList();
        Task<List<ScanManFiliaalModel>> GetScanManFiliaalList();
    }
}
