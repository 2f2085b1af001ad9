// Stand-in for Auth0.OidcClient (Auth0's sign-in client for desktop apps). It opens no browser and
// asks no Auth0 tenant: LoginAsync hands back a login result for the e-mail address set in the
// environment variable AUTH0_STANDIN_EMAIL, with an unsigned token that carries that e-mail.
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using Duende.IdentityModel.OidcClient;
using Duende.IdentityModel.OidcClient.Browser;
using Duende.IdentityModel.OidcClient.Results;

namespace Auth0.OidcClient
{
	public class Auth0ClientOptions
	{
		public string Domain { get; set; }
		public string ClientId { get; set; }
		public IBrowser Browser { get; set; }
		public string Scope { get; set; }
	}

	public class Auth0Client
	{
		public const string EmailVariable = "AUTH0_STANDIN_EMAIL";
		const int ExpiresInSeconds = 3600;
		readonly Auth0ClientOptions options;

		public Auth0Client(Auth0ClientOptions options)
		{
			this.options = options;
		}

		public Task<LoginResult> LoginAsync(Dictionary<string, string> extraParameters = null)
		{
			string email = Environment.GetEnvironmentVariable(EmailVariable);
			if (string.IsNullOrWhiteSpace(email))
				return Task.FromResult(new LoginResult("login_required", "No e-mail set in " + EmailVariable));
			var identity = new ClaimsIdentity(new[] { new Claim("email", email), new Claim("sub", "standin|" + email) }, "Auth0");
			return Task.FromResult<LoginResult>(new StandInLoginResult(new ClaimsPrincipal(identity), Token(email), Guid.NewGuid().ToString("N")));
		}

		/// <summary>
		/// Returns Success without opening a browser, whereas Auth0's client sends the browser to
		/// the tenant's logout endpoint.
		/// </summary>
		public Task<BrowserResultType> LogoutAsync()
		{
			return Task.FromResult(BrowserResultType.Success);
		}

		/// <summary>
		/// The refresh token is never checked, so any value gives a new token for the environment
		/// e-mail; Auth0 exchanges it with the tenant and fails when it is invalid.
		/// </summary>
		public Task<RefreshTokenResult> RefreshTokenAsync(string refreshToken)
		{
			string email = Environment.GetEnvironmentVariable(EmailVariable);
			return Task.FromResult<RefreshTokenResult>(new StandInRefreshTokenResult(Token(email), refreshToken, ExpiresInSeconds));
		}

		/// <summary>An unsigned JWT ("alg": "none") with the e-mail, the client id and the expiry.</summary>
		string Token(string email)
		{
			long exp = DateTimeOffset.UtcNow.AddSeconds(ExpiresInSeconds).ToUnixTimeSeconds();
			return Base64Url("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." +
				Base64Url("{\"sub\":\"standin|" + email + "\",\"email\":\"" + email + "\",\"azp\":\"" + options.ClientId + "\",\"exp\":" + exp + "}") + ".";
		}

		static string Base64Url(string s)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(s)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
		}

		class StandInLoginResult : LoginResult
		{
			readonly ClaimsPrincipal user;
			readonly string accessToken, refreshToken;
			public StandInLoginResult(ClaimsPrincipal user, string accessToken, string refreshToken)
			{
				this.user = user; this.accessToken = accessToken; this.refreshToken = refreshToken;
			}
			public override ClaimsPrincipal User => user;
			public override string AccessToken => accessToken;
			public override string RefreshToken => refreshToken;
			public override DateTimeOffset AccessTokenExpiration => DateTimeOffset.Now.AddSeconds(ExpiresInSeconds);
		}

		class StandInRefreshTokenResult : RefreshTokenResult
		{
			readonly string accessToken, refreshToken;
			readonly int expiresIn;
			public StandInRefreshTokenResult(string accessToken, string refreshToken, int expiresIn)
			{
				this.accessToken = accessToken; this.refreshToken = refreshToken; this.expiresIn = expiresIn;
			}
			public override string AccessToken => accessToken;
			public override string RefreshToken => refreshToken;
			public override int ExpiresIn => expiresIn;
		}
	}
}
