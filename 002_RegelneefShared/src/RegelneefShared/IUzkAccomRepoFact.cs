/*
 * Builds an IUzkAccomRepo from web settings and a dialog service.
 */
using SoltaZa;

namespace RegelneefShared
{
	public interface IUzkAccomRepoFact
	{
		IUzkAccomRepo Create(IRegelneefDataWebSettings settings, IDialogService dialogService);
	}
}
