/*
 * Eight settable strings with no constructor, so each is null until assigned; nothing here
 * validates or combines them.
 */
namespace RegelneefShared {
   public class SmsGatewaySendInfo {
      public string ClientCode { get; set; }
      public string Sender { get; set; }
      public string Message { get; set; }
      public string Receiver { get; set; }
      public string Guid { get; set; }
      public string UserName { get; set; }
      public string Affiliate { get; set; }
      public string MachineName { get; set; }
   }
}
