/*
 * Factory contract that builds an IAanvraagRepo from web settings and a dialog service.
 */
namespace RegelneefShared
{
    public interface IAanvraagRepoFact
    {
        IAanvraagRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService);
    }
}
