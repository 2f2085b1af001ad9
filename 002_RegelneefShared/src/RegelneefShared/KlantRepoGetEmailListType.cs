/*
 * Lists the email list kinds for the klant repo, with aliases.
 */
namespace RegelneefShared
{
    public enum KlantRepoGetEmailListType
    {
        /// <summary>
        /// There is no 0 member, so default(KlantRepoGetEmailListType) matches no name.
        /// </summary>
        Algemeen = 1,
        ContactPersoon = 2,
        AlgemeenEnContactPersoon = 3,
        ContactPersoonCorrespondentie = 4,
        Beide = AlgemeenEnContactPersoon, CorrPersoon = ContactPersoonCorrespondentie,
    }

}
