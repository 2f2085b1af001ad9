/*
 * Lets callers get an IUserLogRepo through a factory; UserLogRepoFact builds a new UserLogRepoWeb
 * on every Create call.
 */
using SoltaZa;

namespace RegelneefShared
{
	public interface IUserLogRepoFact
	{
		IUserLogRepo Create( IRegelneefDataWebSettings settings, IDialogService dialogService );
	}
	public class UserLogRepoFact : IUserLogRepoFact
	{
		public IUserLogRepo Create( IRegelneefDataWebSettings settings, IDialogService dialogService )
		{
			return new UserLogRepoWeb( settings, dialogService );
		}
	}
}
