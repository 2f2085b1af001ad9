/*
 * Builds an IFolderRepo from web settings and a SoltaZa dialog service.
 */
namespace RegelneefShared
{
	public interface IFolderRepoFact
	{
		IFolderRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService);
	}
}
