/*
 * Builds an IWabRepo from web settings and a dialog service.
 */
using SoltaZa;

namespace RegelneefShared
{
    public interface IWabRepoFact
    {
        IWabRepo Create(IRegelneefDataWebSettings settings, IDialogService dialogService);
    }
}
