/*
 * Builds an IKlantRepo from web settings and a SoltaZa dialog service.
 */
namespace RegelneefShared
{
	public interface IKlantRepoFact
	{
		IKlantRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService);
	}
}
