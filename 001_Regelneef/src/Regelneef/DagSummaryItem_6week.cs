/*
 * Same shape as DagSummaryItem but with 56 integer properties, dag01 through dag56, plus a Reset
 * that zeroes each of them. The two classes share no base type or interface, so code that fills or
 * clears one needs its own handling for the other. A copy that matches properties by name would
 * find a counterpart in the smaller class only for dag01 through dag21.
 */
namespace Regelneef
{
  public class DagSummaryItem_6week
  {
    /// <summary>
    /// A new instance starts with all 56 values at 0, the int default, which equals the state Reset
    /// leaves behind.
    /// </summary>
    public int dag01 { get; set; }
    public int dag02 { get; set; }
    public int dag03 { get; set; }
    public int dag04 { get; set; }
    public int dag05 { get; set; }
    public int dag06 { get; set; }
    public int dag07 { get; set; }
    public int dag08 { get; set; }
    public int dag09 { get; set; }
    public int dag10 { get; set; }
    public int dag11 { get; set; }
    public int dag12 { get; set; }
    public int dag13 { get; set; }
    public int dag14 { get; set; }
    public int dag15 { get; set; }
    public int dag16 { get; set; }
    public int dag17 { get; set; }
    public int dag18 { get; set; }
    public int dag19 { get; set; }
    public int dag20 { get; set; }
    public int dag21 { get; set; }
    /// <summary>
    /// From dag22 on, the names exist only in this class and not in DagSummaryItem.
    /// </summary>
    public int dag22 { get; set; }
    public int dag23 { get; set; }
    public int dag24 { get; set; }
    public int dag25 { get; set; }
    public int dag26 { get; set; }
    public int dag27 { get; set; }
    public int dag28 { get; set; }
    public int dag29 { get; set; }
    public int dag30 { get; set; }
    public int dag31 { get; set; }
    public int dag32 { get; set; }
    public int dag33 { get; set; }
    public int dag34 { get; set; }
    public int dag35 { get; set; }
    public int dag36 { get; set; }
    public int dag37 { get; set; }
    public int dag38 { get; set; }
    public int dag39 { get; set; }
    public int dag40 { get; set; }
    public int dag41 { get; set; }
    public int dag42 { get; set; }
    public int dag43 { get; set; }
    public int dag44 { get; set; }
    public int dag45 { get; set; }
    public int dag46 { get; set; }
    public int dag47 { get; set; }
    public int dag48 { get; set; }
    public int dag49 { get; set; }
    public int dag50 { get; set; }
    public int dag51 { get; set; }
    public int dag52 { get; set; }
    public int dag53 { get; set; }
    public int dag54 { get; set; }
    public int dag55 { get; set; }
    public int dag56 { get; set; }

    /// <summary>
    /// Reset sets each of the 56 properties to zero in declaration order. Nothing checks that every
    /// property is covered, so this list must stay in step with the declarations above; a property
    /// left out here keeps its previous value after Reset.
    /// </summary>
    public void Reset()
    {
      dag01 = 0;
      dag02 = 0;
      dag03 = 0;
      dag04 = 0;
      dag05 = 0;
      dag06 = 0;
      dag07 = 0;
      dag08 = 0;
      dag09 = 0;
      dag10 = 0;
      dag11 = 0;
      dag12 = 0;
      dag13 = 0;
      dag14 = 0;
      dag15 = 0;
      dag16 = 0;
      dag17 = 0;
      dag18 = 0;
      dag19 = 0;
      dag20 = 0;
      dag21 = 0;
      dag22 = 0;
      dag23 = 0;
      dag24 = 0;
      dag25 = 0;
      dag26 = 0;
      dag27 = 0;
      dag28 = 0;
      dag29 = 0;
      dag30 = 0;
      dag31 = 0;
      dag32 = 0;
      dag33 = 0;
      dag34 = 0;
      dag35 = 0;
      dag36 = 0;
      dag37 = 0;
      dag38 = 0;
      dag39 = 0;
      dag40 = 0;
      dag41 = 0;
      dag42 = 0;
      dag43 = 0;
      dag44 = 0;
      dag45 = 0;
      dag46 = 0;
      dag47 = 0;
      dag48 = 0;
      dag49 = 0;
      dag50 = 0;
      dag51 = 0;
      dag52 = 0;
      dag53 = 0;
      dag54 = 0;
      dag55 = 0;
      dag56 = 0;
    }
  }
}
