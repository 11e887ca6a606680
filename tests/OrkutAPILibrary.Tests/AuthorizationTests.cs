using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using OrkutAPILibrary.Entities;
using OrkutAPILibrary.Enums;

namespace OrkutAPILibrary.Tests
{
	[Collection("orkut")]
	public class AuthorizationTests
	{
		private readonly OrkutFixture _fixture;

		public AuthorizationTests(OrkutFixture fixture)
		{
			_fixture = fixture;
		}

		[Fact]
		public void CallsOutOfOrderOrInTheWrongEnvironmentThrowOrkutException()
		{
			var orkut = OrkutLibrary.Initialize(ApplicationEnvironment.Desktop, _fixture.TokenManager);
			Assert.Throws<OrkutException>(() => orkut.GetSelfProfile());
			// A verifier of blank spaces is refused like the null verifier in the test below.
			Assert.Throws<OrkutException>(() => orkut.Authorize("   "));
			Assert.Throws<OrkutException>(() => orkut.AuthorizeWebRequest());

			// In the web environment the two desktop steps, fetching the authorization URL and
			// passing a verifier, both throw.
			orkut = OrkutLibrary.Initialize(ApplicationEnvironment.Web, _fixture.TokenManager);
			Assert.Throws<OrkutException>(() => orkut.GetUrlForAuthorization());
			Assert.Throws<OrkutException>(() => orkut.Authorize("verifier"));
		}

		[Fact]
		public void InitializeWithoutTokenAfterASavedTokenNeedsAuthorization()
		{
			var orkut = OrkutLibrary.Initialize(ApplicationEnvironment.Desktop, _fixture.TokenManager, "saved-token");
			Assert.False(orkut.IsAuthorizationNeeded);

			orkut = OrkutLibrary.Initialize(ApplicationEnvironment.Desktop, _fixture.TokenManager);
			Assert.True(orkut.IsAuthorizationNeeded);
			var error = Assert.Throws<OrkutException>(() => orkut.GetSelfProfile());
			Assert.Equal("Please authorize the OrkutLibrary first!", error.Message);
		}

		[Fact]
		public void AuthorizeWithNullVerifierThrowsOrkutException()
		{
			var orkut = OrkutLibrary.Initialize(ApplicationEnvironment.Desktop, _fixture.TokenManager);
			Assert.Throws<OrkutException>(() => orkut.Authorize(null));
		}

		[Fact]
		public void GuardExceptionReportsClientError()
		{
			var orkut = OrkutLibrary.Initialize(ApplicationEnvironment.Web, _fixture.TokenManager);
			Assert.True(Assert.Throws<OrkutException>(() => orkut.GetUrlForAuthorization()).IsClientError);
		}

		[Fact]
		public void DesktopAuthorizationThenSavedToken()
		{
			var orkut = _fixture.AuthorizeDesktop();
			Assert.False(orkut.IsAuthorizationNeeded);
			Assert.Equal(OrkutFixture.SelfId, orkut.GetSelfProfile().Id);

			// The access token that AuthorizeDesktop left in the token manager lets a new instance
			// sign in with no verifier step.
			orkut = OrkutLibrary.Initialize(ApplicationEnvironment.Desktop, _fixture.TokenManager, _fixture.TokenManager.AccessToken);
			Assert.Equal(OrkutFixture.SelfId, orkut.GetSelfProfile().Id);
		}

		[Fact]
		public async Task WebAuthorizationRedirectsThenKeepsTheCallbacksToken()
		{
			string url = "http://127.0.0.1:" + OrkutFixture.FreePort();
			var builder = WebApplication.CreateBuilder();
			builder.Services.AddHttpContextAccessor();
			builder.WebHost.UseUrls(url);
			await using var app = builder.Build();
			var orkut = OrkutLibrary.Initialize(ApplicationEnvironment.Web, _fixture.TokenManager);
			// The root page serves both visits: the first one answers with a redirect to the
			// authorization page, and the callback visit, which carries oauth_token and
			// oauth_verifier, finishes the sign-in for this orkut instance.
			app.MapGet("/", () => orkut.AuthorizeWebRequest());
			await app.StartAsync();

			using var page = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
			var response = await page.GetAsync(url);
			Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
			Assert.StartsWith("https://www.google.com/accounts/OAuthAuthorizeToken?oauth_token=", response.Headers.Location.AbsoluteUri);

			response = await page.GetAsync(response.Headers.Location);
			Assert.StartsWith(url + "/?oauth_token=", response.Headers.Location.AbsoluteUri);
			(await page.GetAsync(response.Headers.Location)).EnsureSuccessStatusCode();
			Assert.Equal(OrkutFixture.SelfId, orkut.GetSelfProfile().Id);
		}
	}
}
