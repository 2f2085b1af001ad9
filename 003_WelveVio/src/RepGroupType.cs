/*
 * Report grouping actions; None is zero, and the others insert space, rows, page breaks or both.
 */
namespace WelveVio
{
    public enum RepGroupType
    {
        InsertPageBreak = 2,
        InsertRows = 3,
        InsertRowsAndPageBreak = 4,
        InsertSpace = 1,
        None = 0
    }
}
