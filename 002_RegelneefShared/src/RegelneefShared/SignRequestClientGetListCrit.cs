/*
 * Criteria holder whose FiliaalIds list is not created here and stays null until a caller assigns
 * one.
 */
using System.Collections.Generic;

namespace RegelneefShared {
   public class SignRequestClientGetListCrit {
      public List<int> FiliaalIds { get; set; }
   }
}
