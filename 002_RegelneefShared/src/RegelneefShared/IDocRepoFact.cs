/*
 * Factory contract that creates an IDocRepo from web settings and a dialog service.
 */
namespace RegelneefShared
{
    public interface IDocRepoFact
    {
        IDocRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService);
    }
}
