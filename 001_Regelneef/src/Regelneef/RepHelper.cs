using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    /// <summary>
    ///  Provides helper methods for asynchronously loading custom lists used by reporting/grid controls.
    /// </summary>
    public static class RepHelper
    {
       /// <summary>
        /// Returns a list of id/name pairs based on the supplied <see cref="RepFieldModel"/> rule.
        /// </summary>
        /// <param name="repField">Field specification describing which custom list should be returned.</param>
        /// <returns>A list of <c>(id, label)</c> tuples or an empty list when the field is null or unsupported.</returns>
        public static async Task<List<ValueTuple<int, string>>> RequestCustomListAsync(RepFieldModel repField)
        {
            if (repField != null)
            {
                 // Only the UzkKenmerk field has a custom list; every other code falls through to
                 // an empty list.
                 if (repField.bf_code.Equals(UnboundRepField.UzkKenmerk))
                 {
                    List<KenmerkModel> items = await AppClass.Instance.AppLists.GetKenmerkList();
                    // Maps each item to (km_id, km_oms) for the lookup control.
                    return items.Select(m => new ValueTuple<int, string>(m.km_id, m.km_oms)).ToList();
                 }
             
            }
            return new List<ValueTuple<int, string>>();
        }
    }
}
