/*
 * Builds an IUrenRepo from web settings and a SoltaZa dialog service.
 */
namespace RegelneefShared
{
	public interface IUrenRepoFact
	{
		IUrenRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService);
	}
}
