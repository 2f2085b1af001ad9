/*
 * Builds an ISmsGateway from web settings and a SoltaZa dialog service.
 */
namespace RegelneefShared
{
	public interface ISmsGatewayFact
	{
		ISmsGateway Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService);
	}
}
