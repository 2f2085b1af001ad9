/*
 * Drives the web repositories against a local TestServer. Its Reply delegate picks each status and
 * body, and its Requests list records each call as method, path, auth header and a fourth string.
 * The tests then check those records and what the repositories return or report. Each test builds
 * its own server, TestSettings and TestDialogs, so no state carries from one test to the next.
 */
using System.Linq;
using System.Threading.Tasks;
using RegelneefShared;
using Xunit;

namespace Regelneef.Shared.Tests
{
	/// <summary>How the repositories address the backend: URL, auth headers, session check, empty lists.</summary>
	public class RepoWebTests
	{
		[Fact]
		public async Task Requests_go_under_the_segment_with_token_or_bearer_auth_as_the_settings_say()
		{
			using (var server = new TestServer())
			{
				server.Reply = r => (200, "{\"la_id\":5}");
				var settings = new TestSettings { Url = server.Url, Token = "tok" };
				var repo = new LandRepoWeb(settings, new TestDialogs());

				Assert.Equal(5, (await repo.GetItem(5)).la_id);
				// AccessToken takes effect only after PushChanges. From then on requests use
				// Bearer auth, and the Token value still appears as the fourth recorded string.
				settings.AccessToken = "acc";
				settings.PushChanges();
				await repo.Delete(7);

				// The first request is made while only Token is set, so it carries Token auth and
				// a null fourth value.
				Assert.Equal(("GET", "/api/regelneef/land/5", "Token tok", (string)null), server.Requests[0]);
				Assert.Equal(("DELETE", "/api/regelneef/land/7", "Bearer acc", "tok"), server.Requests[1]);
			}
		}

		[Fact]
		public async Task Query_parameters_and_path_rules_are_built_into_the_url()
		{
			using (var server = new TestServer())
			{
				// Answers an empty array on api-keys paths and false on every other path, so each
				// repository gets a body it can read.
				server.Reply = r => (200, r.Url.AbsolutePath.Contains("api-keys") ? "[]" : "false");
				var settings = new TestSettings { Url = server.Url, Token = "tok" };
				var dialogs = new TestDialogs();

				await new RegelneefApiKeyRepoWeb(settings, dialogs).List(true);
				// A missing branch checks the personnel number over all branches (-100).
				await new UzkRepoWeb(settings, dialogs).PersoneelsnummerEldersInGebruik("P12", 4, null);
				await new UzkRepoWeb(settings, dialogs).PersoneelsnummerEldersInGebruik("P12", 4, 3);

				var paths = server.Requests.Select(r => r.Path).ToList();
				Assert.EndsWith("?includeRevoked=true", paths[0], System.StringComparison.OrdinalIgnoreCase);
				Assert.EndsWith("/PersoneelsnummerEldersInGebruik/P12/4/-100", paths[1]);
				Assert.EndsWith("/PersoneelsnummerEldersInGebruik/P12/4/3", paths[2]);
			}
		}

		[Fact]
		public async Task A_refused_request_checks_the_session_and_clears_the_token_when_it_is_gone()
		{
			using (var server = new TestServer())
			{
				// Every request except the session check is refused with 401, and the check
				// answers -1. The test expects this to end the session: the list comes back empty,
				// one failure is shown, the check is the last request and the token is emptied.
				server.Reply = r => r.Url.AbsolutePath.EndsWith("session/check24") ? (200, "-1") : (401, "null");
				var settings = new TestSettings { Url = server.Url, Token = "tok" };
				var dialogs = new TestDialogs();

				var list = await new LandRepoWeb(settings, dialogs).GetList();

				Assert.Empty(list);
				Assert.Single(dialogs.Failures);
				Assert.Equal("/api/regelneef/session/check24", server.Requests.Last().Path);
				Assert.Equal("", settings.Token);
			}
		}

		[Fact]
		public async Task A_request_that_reaches_no_server_is_not_taken_for_a_success()
		{
			string url;
			using (var server = new TestServer()) url = server.Url;	// stopped: nothing listens there any more
			var repo = new SignRequestRepoWeb(new TestDialogs(), new TestSettings { Url = url, Token = "tok" });

			// The server is disposed before the repository is built, so the connection fails.
			// RefreshItem must then return false.
			Assert.False(await repo.RefreshItem(3));
		}
	}
}
