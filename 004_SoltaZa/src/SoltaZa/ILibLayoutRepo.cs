/*
 * Asynchronous repository contract for layouts, their groups and Excel cell mappings, plus two
 * enums used alongside them. Layouts are fetched by la_id or listed per bl_id, and their raw bytes
 * are loaded and saved through separate calls rather than with the model; groups are keyed by
 * lg_id and listed per bl_id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SoltaZa
{
    public interface ILibLayoutRepo
    {
        Task<LayoutModel> GetItem(int la_id);
        Task<byte[]> GetLayoutBytes(int la_id);
        Task SaveLayoutBytes(int la_id, byte[] imageBytes);
        Task<List<LayoutModel>> GetList();
        Task<List<LayoutModel>> GetList(int bl_id);

        Task<int> Insert(LayoutModel model);
        Task<bool> Update(LayoutModel model);
        Task<bool> Delete(int la_id);
        Task<int> Copy(int la_id);

        Task<LayoutGroepModel> GetLayoutGroepItem(int lg_id);
        Task<List<LayoutGroepModel>> GetLayoutGroepList(int bl_id);
        Task<int> InsertLayoutGroep(LayoutGroepModel model);
        Task<bool> UpdateLayoutGroep(LayoutGroepModel model);
        Task<bool> DeleteLayoutGroep(int lg_id);

        Task<bool> SetBaseLayoutCollapsed(int bl_id, bool bl_collapsed);
        Task<List<LayoutExcelCellModel>> GetLayoutExcelCellList(int la_id);
        Task<bool> SaveLayoutExcelCellList(int la_id, List<LayoutExcelCellModel> list);
    }

    /// <summary>
    /// Values start at 1, so a default zero matches no member.
    /// </summary>
    public enum LayoutExcelListAction
    {
        Negeer = 1,
        VerticaalVullen = 2
    }

    public enum LayoutTypeEnum
    {
        Report = 1,
        Word = 2,
        Excel = 3
    }

}
