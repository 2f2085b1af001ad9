/*
 * Lists the units a loon comp can be counted per, 1 to 4.
 */
namespace RegelneefShared
{
    public enum LooncompPer
    {
        /// <summary>
        /// No member has value 0, so a default value matches no name.
        /// </summary>
        Uur = 1,
        Dag = 2,
        Week = 3,
        Eenheid = 4
    }

}
