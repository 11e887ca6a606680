// Stands in for DotNetOpenAuth's OAuth 1.0a consumers (RFC 5849), which no registry serves.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Web;
using DotNetOpenAuth.Messaging;
using DotNetOpenAuth.OAuth.ChannelElements;
using DotNetOpenAuth.OAuth.Messages;

namespace DotNetOpenAuth.OAuth
{
	/// <summary>
	/// The endpoints and the signature method of an OAuth 1.0 service provider.
	/// </summary>
	public class ServiceProviderDescription
	{
		/// <summary>
		/// Issues request tokens.
		/// </summary>
		public MessageReceivingEndpoint RequestTokenEndpoint { get; set; }

		/// <summary>
		/// The page where the user authorizes a request token.
		/// </summary>
		public MessageReceivingEndpoint UserAuthorizationEndpoint { get; set; }

		/// <summary>
		/// Trades an authorized request token for an access token.
		/// </summary>
		public MessageReceivingEndpoint AccessTokenEndpoint { get; set; }

		/// <summary>
		/// The signature methods; the first one signs every request.
		/// </summary>
		public ITamperProtectionChannelBindingElement[] TamperProtectionElements { get; set; }
	}

	/// <summary>
	/// An OAuth 1.0a consumer: it signs its requests with the consumer secret and the secrets that
	/// its token manager keeps.
	/// </summary>
	public abstract class ConsumerBase
	{
		/// <summary>
		/// Creates a consumer of the given service provider.
		/// </summary>
		protected ConsumerBase(ServiceProviderDescription serviceDescription, IConsumerTokenManager tokenManager)
		{
			ServiceProvider = serviceDescription;
			TokenManager = tokenManager;
			Channel = new Channel();
		}

		/// <summary>
		/// The service provider's endpoints and signature method.
		/// </summary>
		public ServiceProviderDescription ServiceProvider { get; private set; }

		/// <summary>
		/// The consumer's key and secret and the token secrets.
		/// </summary>
		public IConsumerTokenManager TokenManager { get; private set; }

		/// <summary>
		/// Sends the consumer's requests and redirects.
		/// </summary>
		public Channel Channel { get; private set; }

		/// <summary>
		/// Builds a GET to the endpoint with the extra data and the oauth_ parameters in its query,
		/// signed with the consumer secret and the token's secret (none when the token is null).
		/// </summary>
		public HttpRequestMessage PrepareAuthorizedRequest(MessageReceivingEndpoint endpoint, string accessToken, IDictionary<string, string> extraData)
		{
			var parameters = new Dictionary<string, string>(extraData)
			{
				{ "oauth_consumer_key", TokenManager.ConsumerKey },
				{ "oauth_nonce", Guid.NewGuid().ToString("N") },
				{ "oauth_signature_method", ServiceProvider.TamperProtectionElements[0].SignatureMethod },
				{ "oauth_timestamp", DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString() },
				{ "oauth_version", "1.0" },
			};
			if (accessToken != null)
			{
				parameters.Add("oauth_token", accessToken);
			}

			string baseUri = endpoint.Location.GetLeftPart(UriPartial.Path);
			string query = ToQuery(parameters.OrderBy(p => Uri.EscapeDataString(p.Key), StringComparer.Ordinal));
			string signature = ServiceProvider.TamperProtectionElements[0].Sign(
				"GET&" + Uri.EscapeDataString(baseUri) + "&" + Uri.EscapeDataString(query),
				TokenManager.ConsumerSecret,
				accessToken == null ? string.Empty : TokenManager.GetTokenSecret(accessToken));
			return new HttpRequestMessage(HttpMethod.Get, baseUri + "?" + query + "&oauth_signature=" + Uri.EscapeDataString(signature));
		}

		/// <summary>
		/// Fetches a request token, keeps its secret, and builds the request that sends the user to
		/// the authorization page. A null callback asks for an out-of-band verifier.
		/// </summary>
		protected UserAuthorizationRequest PrepareRequestUserAuthorization(Uri callback, IDictionary<string, string> requestParameters, IDictionary<string, string> redirectParameters, out string requestToken)
		{
			var extraData = new Dictionary<string, string>(requestParameters ?? new Dictionary<string, string>())
			{
				{ "oauth_callback", callback == null ? "oob" : callback.AbsoluteUri },
			};
			var reply = ReadReply(PrepareAuthorizedRequest(ServiceProvider.RequestTokenEndpoint, null, extraData));
			var response = new UnauthorizedTokenResponse { Token = reply["oauth_token"], TokenSecret = reply["oauth_token_secret"] };
			TokenManager.StoreNewRequestToken(new UnauthorizedTokenRequest { Callback = callback, ExtraData = requestParameters }, response);
			requestToken = response.Token;

			var redirectData = new Dictionary<string, string>(redirectParameters ?? new Dictionary<string, string>())
			{
				{ "oauth_token", requestToken },
			};
			return new UserAuthorizationRequest { Location = new Uri(ServiceProvider.UserAuthorizationEndpoint.Location + "?" + ToQuery(redirectData)) };
		}

		/// <summary>
		/// Trades an authorized request token and its verifier for an access token, which the token
		/// manager keeps in the request token's place.
		/// </summary>
		protected AuthorizedTokenResponse ProcessUserAuthorization(string requestToken, string verifier)
		{
			var extraData = new Dictionary<string, string> { { "oauth_verifier", verifier } };
			var reply = ReadReply(PrepareAuthorizedRequest(ServiceProvider.AccessTokenEndpoint, requestToken, extraData));
			var response = new AuthorizedTokenResponse { AccessToken = reply["oauth_token"], TokenSecret = reply["oauth_token_secret"] };
			TokenManager.ExpireRequestTokenAndStoreNewAccessToken(TokenManager.ConsumerKey, requestToken, response.AccessToken, response.TokenSecret);
			return response;
		}

		private static string ToQuery(IEnumerable<KeyValuePair<string, string>> parameters)
		{
			return string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
		}

		private NameValueCollection ReadReply(HttpRequestMessage request)
		{
			using (var response = Channel.WebRequestHandler.GetResponse(request))
			{
				return HttpUtility.ParseQueryString(response.GetResponseReader().ReadToEnd());
			}
		}
	}

	/// <summary>
	/// A consumer whose user copies the verifier from the authorization page.
	/// </summary>
	public class DesktopConsumer : ConsumerBase
	{
		/// <summary>
		/// Creates a consumer of the given service provider.
		/// </summary>
		public DesktopConsumer(ServiceProviderDescription serviceDescription, IConsumerTokenManager tokenManager)
			: base(serviceDescription, tokenManager)
		{
		}

		/// <summary>
		/// Fetches a request token and gives the URL where the user authorizes it.
		/// </summary>
		public Uri RequestUserAuthorization(IDictionary<string, string> requestParameters, IDictionary<string, string> redirectParameters, out string requestToken)
		{
			return PrepareRequestUserAuthorization(null, requestParameters, redirectParameters, out requestToken).Location;
		}

		/// <summary>
		/// Trades the authorized request token and the user's verifier for an access token.
		/// </summary>
		public new AuthorizedTokenResponse ProcessUserAuthorization(string requestToken, string verifier)
		{
			return base.ProcessUserAuthorization(requestToken, verifier);
		}
	}

	/// <summary>
	/// A consumer in a web host, whose provider sends the user back to a callback URL.
	/// </summary>
	public class WebConsumer : ConsumerBase
	{
		/// <summary>
		/// Creates a consumer of the given service provider.
		/// </summary>
		public WebConsumer(ServiceProviderDescription serviceDescription, IConsumerTokenManager tokenManager)
			: base(serviceDescription, tokenManager)
		{
		}

		/// <summary>
		/// Fetches a request token and builds the redirect to the authorization page, which sends
		/// the user back to the callback.
		/// </summary>
		public UserAuthorizationRequest PrepareRequestUserAuthorization(Uri callback, IDictionary<string, string> requestParameters, IDictionary<string, string> redirectParameters)
		{
			string requestToken;
			return PrepareRequestUserAuthorization(callback, requestParameters, redirectParameters, out requestToken);
		}

		/// <summary>
		/// On the provider's callback, the current request carrying oauth_token and oauth_verifier,
		/// trades them for an access token; on any other request gives null.
		/// </summary>
		public AuthorizedTokenResponse ProcessUserAuthorization()
		{
			var query = MessagingUtilities.CurrentContext.HttpContext.Request.Query;
			if (!query.ContainsKey("oauth_token") || !query.ContainsKey("oauth_verifier"))
			{
				return null;
			}

			return ProcessUserAuthorization(query["oauth_token"], query["oauth_verifier"]);
		}
	}
}
