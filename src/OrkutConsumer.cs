using System;
using System.Collections.Generic;
using DotNetOpenAuth.Messaging;
using DotNetOpenAuth.OAuth;
using DotNetOpenAuth.OAuth.ChannelElements;

namespace OrkutAPILibrary
{
	/// <summary>
	/// The service's OAuth 1.0 settings: Google accounts' endpoints and HMAC-SHA1 signatures.
	/// </summary>
	internal static class OrkutConsumer
	{
		/// <summary>
		/// The scope of the orkut API, asked for with the request token.
		/// </summary>
		private const string OrkutScope = "http://orkut.gmodules.com/social";

		internal static readonly ServiceProviderDescription ServiceDescription = new ServiceProviderDescription
		{
			RequestTokenEndpoint = new MessageReceivingEndpoint("https://www.google.com/accounts/OAuthGetRequestToken", HttpDeliveryMethods.GetRequest),
			UserAuthorizationEndpoint = new MessageReceivingEndpoint("https://www.google.com/accounts/OAuthAuthorizeToken", HttpDeliveryMethods.GetRequest),
			AccessTokenEndpoint = new MessageReceivingEndpoint("https://www.google.com/accounts/OAuthGetAccessToken", HttpDeliveryMethods.GetRequest),
			TamperProtectionElements = new ITamperProtectionChannelBindingElement[] { new HmacSha1SigningBindingElement() },
		};

		/// <summary>
		/// Fetches a request token and gives the URL where the user approves it and reads the
		/// verifier.
		/// </summary>
		internal static Uri RequestAuthorization(DesktopConsumer consumer, out string requestToken)
		{
			return consumer.RequestUserAuthorization(ScopeParameters(), null, out requestToken);
		}

		/// <summary>
		/// Sends the browser to the authorization page, which sends it back to the current URL.
		/// </summary>
		internal static void RequestAuthorization(WebConsumer consumer)
		{
			Uri callback = MessagingUtilities.GetRequestUrlFromContext();
			consumer.Channel.Send(consumer.PrepareRequestUserAuthorization(callback, ScopeParameters(), null));
		}

		private static Dictionary<string, string> ScopeParameters()
		{
			return new Dictionary<string, string> { { "scope", OrkutScope } };
		}
	}
}
