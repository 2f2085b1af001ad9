/*
 * Holds a fixed row of 21 integer properties, dag01 through dag21, each read and written on its
 * own, with a Reset method that returns every one of them to zero so one instance can be reused.
 */
namespace Regelneef
{
  public class DagSummaryItem
  {
    /// <summary>
    /// Each property starts at 0, the int default, so a new instance already matches the state
    /// after Reset.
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
    /// Reset writes zero to all 21 properties one by one; a property added above must also be added
    /// here or it keeps its old value after a reset.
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
    }
  }
}
