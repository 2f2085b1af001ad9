/*
 * Builds an IUzkPlaatsingRepo from web settings and a dialog service.
 */
using SoltaZa;

namespace RegelneefShared
{
    public interface IUzkPlaatsingRepoFact
    {
        IUzkPlaatsingRepo Create(IRegelneefDataWebSettings settings, IDialogService dialogService);
    }

}
