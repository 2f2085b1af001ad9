/*
 * Builds an IUzkRepo from web settings and a dialog service.
 */
using SoltaZa;

namespace RegelneefShared
{
    public interface IUzkRepoFact
    {
        IUzkRepo Create(IRegelneefDataWebSettings settings, IDialogService dialogService);
    }
}
