/*
 * String constants grouped in one class; each value equals its name, for example KLANT is "KLANT".
 */
namespace RegelneefShared {
   public class SignRequestClientRefString {
      public const string UZK = "UZK";
      public const string KLANT = "KLANT";
      public const string KLANTPERSO = "KLANTPERSO";
      public const string ACCOM = "ACCOM";
      public const string AUTO = "AUTO";
      public const string UITLEEN = "UITLEEN";

   }
}
