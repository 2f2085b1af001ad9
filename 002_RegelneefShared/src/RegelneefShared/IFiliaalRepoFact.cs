/*
 * Factory contract that creates an IFiliaalRepo from web settings and a dialog service.
 */
namespace RegelneefShared
{
    public interface IFiliaalRepoFact
    {
        IFiliaalRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService);
    }
}
