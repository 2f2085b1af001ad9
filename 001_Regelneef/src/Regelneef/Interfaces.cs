/*
 * Declares contracts for authentication through an Auth0 client, the action host's info query,
 * message and status output for the login form, a hub connection with start, stop and status, and
 * a photo cache keyed by an integer id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Auth0.OidcClient;
using RegelneefShared;

namespace Regelneef
{
    public interface IAuthService
    {
        Auth0Client GetAuth0Client();
        Dictionary<string, string> GetExtraParameters();
        void SetRefreshToken(string token);
    }

    internal interface ICtrlActieHost
    {
        Task<ActieHostInfo> GetActieHostInfo();
    }

    public interface IFormLogin
    {
        void ShowMessage(string msg, string caption);
        bool ShowYesNoMessage(string msg, string caption);
        void SetStatusTextLeft(string msg);
        void SetStatusTextRight(string msg);
    }

    public interface IHubHandler
    {
        Task<bool> Start(Form form);
        Task Stop();
        string ConnectionStatus { get; }
    }

    public interface IUzkFotoCache
    {
        void ClearAll();
        /// <summary>
        /// Uses the same uk_id key that GetCacheItem reads by.
        /// </summary>
        void ClearItem(int uk_id);
        Task<UzkFotoCacheModel> GetCacheItem(int uk_id);
    }
}
