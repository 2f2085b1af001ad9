/*
 * Factory contract that creates an IActieRepo from web settings and a dialog service.
 */
namespace RegelneefShared
{
    public interface IActieRepoFact
    {
        IActieRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService);
    }
}
