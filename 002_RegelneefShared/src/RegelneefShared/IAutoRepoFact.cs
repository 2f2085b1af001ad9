/*
 * Factory contract that creates an IAutoRepo from web settings and a dialog service.
 */
namespace RegelneefShared
{
    public interface IAutoRepoFact
    {
        IAutoRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService);
    }
}
