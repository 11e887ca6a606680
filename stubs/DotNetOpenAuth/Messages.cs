// Stands in for DotNetOpenAuth's OAuth messages, which no registry serves.
using System;
using System.Collections.Generic;

namespace DotNetOpenAuth.OAuth.Messages
{
	/// <summary>
	/// A reply that carries a token and its secret.
	/// </summary>
	public interface ITokenSecretContainingMessage
	{
		/// <summary>
		/// The token.
		/// </summary>
		string Token { get; }

		/// <summary>
		/// The token's secret.
		/// </summary>
		string TokenSecret { get; }
	}

	/// <summary>
	/// The consumer's request for a request token.
	/// </summary>
	public class UnauthorizedTokenRequest
	{
		/// <summary>
		/// Where the provider sends the user after authorization; null for out-of-band.
		/// </summary>
		public Uri Callback { get; internal set; }

		/// <summary>
		/// The request's parameters beside the oauth_ ones.
		/// </summary>
		public IDictionary<string, string> ExtraData { get; internal set; }
	}

	/// <summary>
	/// The provider's reply with a request token.
	/// </summary>
	public class UnauthorizedTokenResponse : ITokenSecretContainingMessage
	{
		/// <summary>
		/// The request token.
		/// </summary>
		public string Token { get; internal set; }

		/// <summary>
		/// The request token's secret.
		/// </summary>
		public string TokenSecret { get; internal set; }
	}

	/// <summary>
	/// The provider's reply with an access token.
	/// </summary>
	public class AuthorizedTokenResponse
	{
		/// <summary>
		/// The access token.
		/// </summary>
		public string AccessToken { get; internal set; }

		/// <summary>
		/// The access token's secret.
		/// </summary>
		public string TokenSecret { get; internal set; }
	}

	/// <summary>
	/// Sends the user to the provider's page that authorizes a request token.
	/// </summary>
	public class UserAuthorizationRequest
	{
		/// <summary>
		/// The authorization page's URL, carrying the request token.
		/// </summary>
		public Uri Location { get; internal set; }
	}
}
