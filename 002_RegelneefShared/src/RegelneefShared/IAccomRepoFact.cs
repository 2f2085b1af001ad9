/*
 * Factory contract that creates an IAccomRepo from web settings and a dialog service.
 */
namespace RegelneefShared
{
    public interface IAccomRepoFact
    {
        IAccomRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService);
    }
}
