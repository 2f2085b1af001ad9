/*
 * Asynchronous repository contract for report definitions and their related records: fields, sort
 * orders, report types, base reports and base fields, each with get, list, insert, update and
 * delete keyed by its own int id. Child lists take the parent's id, such as re_id or br_id. It
 * also reads and stores a per-user default report for a base report and report type, and returns
 * usage data for one report.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SoltaZa
{
    public interface IRepRepo
    {
        Task<RepModel> GetItem(int re_id);
        Task<List<RepModel>> GetList();

        Task<int> Insert(RepModel model);
        Task<bool> Update(RepModel model);
        Task<bool> Delete(int re_id);
        Task<List<RepSimpleModel>> GetSimpleList(int br_id, int rt_id);

        Task<bool> Copy(int re_id);

        Task<RepFieldModel> GetRepFieldItem(int rf_id);

        Task<List<RepFieldModel>> GetRepFieldList(int re_id);
        Task<int> InsertRepField(RepFieldModel model);
        Task<bool> UpdateRepField(RepFieldModel model);
        Task<bool> DeleteRepField(int rf_id);

        Task<RepOrderModel> GetRepOrderItem(int ro_id);

        Task<List<RepOrderModel>> GetRepOrderList(int re_id);
        Task<int> InsertRepOrder(RepOrderModel model);
        Task<bool> UpdateRepOrder(RepOrderModel model);
        Task<bool> DeleteRepOrder(int ro_id);

        Task<RepTypeModel> GetRepTypeItem(int rt_id);
        Task<List<RepTypeModel>> GetRepTypeList();
        Task<int> InsertRepType(RepTypeModel model);
        Task<bool> UpdateRepType(RepTypeModel model);
        Task<bool> DeleteRepType(int rt_id);

        Task<BaseRepModel> GetBaseRepItem(int br_id);

        Task<List<BaseRepModel>> GetBaseRepList();
        Task<int> InsertBaseRep(BaseRepModel model);
        Task<bool> UpdateBaseRep(BaseRepModel model);
        Task<bool> DeleteBaseRep(int br_id);

        Task<BaseRepFieldModel> GetBaseRepFieldItem(int bf_id);
        Task<List<BaseRepFieldModel>> GetBaseRepFieldList(int br_id);

        Task<List<BaseRepFieldModel>> GetBaseRepFieldList(int br_id, RepTypeEnum repType);
        Task<int> InsertBaseRepField(BaseRepFieldModel model);
        Task<bool> UpdateBaseRepField(BaseRepFieldModel model);
        Task<bool> DeleteBaseRepField(int bf_id);

        Task<int> GetDefaultRepForUser(int us_id, int br_id, int rt_id);
        Task<bool> SetDefaultRepForUser(int us_id, int br_id, int rt_id, int re_id);

        Task<RepUsageModel> GetRepUsage(int re_id);
    }

    /// <summary>
    /// Only two distinct values exist, 1 and 2; every other member is an alias, so aliases compare
    /// equal and the name ToString gives for a value need not be the alias that was written.
    /// </summary>
    public enum RepTypeEnum
    {
        Screen = 1,
        Excel = 2,
        /// <summary>
        /// Each of these aliases equals Screen (1), so for example RepTypeEnum.Html ==
        /// RepTypeEnum.Grid is true and both behave as Screen in any switch or comparison.
        /// </summary>
        Grid = Screen, GRID = Screen, GridView = Screen, ForGrid = Screen, List = Screen, ScreenList = Screen, Scherm = Screen,
        Overzicht = Screen, Regular = Screen, Report = Screen, Print = Screen, Html = Screen, Zoeken = Screen, Columns = Screen,
        Aantallen = Screen, RepRec = Screen, RepFields = Screen, SORT_FILTER = Screen, Plan = Screen, WabInbox = Screen, Duitslijst = Screen,
        /// <summary>
        /// Each of these aliases equals Excel (2).
        /// </summary>
        EXCEL = Excel, ExcelText = Excel, ExcelFile = Excel, ExcelRecords = Excel, ForExcel = Excel, RepExcel = Excel, Export_Excel_Bieb = Excel
    }

}
