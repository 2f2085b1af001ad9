/*
 * Lists how a signer signs, from None upward.
 */
namespace RegelneefShared
{
    public enum SignRequestSignerSignType
    {
        None = 0,
        Signature = 1,
        Approve = 2,
        /// <summary>
        /// Each WithSms value is its base value plus 10: Signature 1 gives 11, Approve 2 gives 12.
        /// </summary>
        SignatureWithSms = 11,
        ApproveWithSms = 12
    }

}
