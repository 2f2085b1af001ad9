/*
 * Factory contract that creates an IDiversenRepo from web settings and a dialog service.
 */
namespace RegelneefShared
{
    public interface IDiversenRepoFact
    {
        IDiversenRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService);
    }
}
