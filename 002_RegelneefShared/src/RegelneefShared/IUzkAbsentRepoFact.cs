/*
 * Builds an IUzkAbsentRepo from web settings and a dialog service.
 */
using SoltaZa;

namespace RegelneefShared
{
	public interface IUzkAbsentRepoFact
	{
		IUzkAbsentRepo Create(IRegelneefDataWebSettings settings, IDialogService dialogService);
	}
}
