/*
 * Builds an IUzkAutoRepo from web settings and a dialog service.
 */
using SoltaZa;

namespace RegelneefShared
{
	public interface IUzkAutoRepoFact
	{
		IUzkAutoRepo Create(IRegelneefDataWebSettings settings, IDialogService dialogService);
	}
}
