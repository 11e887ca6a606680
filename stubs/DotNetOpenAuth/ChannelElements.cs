// Stands in for DotNetOpenAuth's token manager and signing interfaces, which no registry serves.
using System;
using System.Security.Cryptography;
using System.Text;
using DotNetOpenAuth.OAuth.Messages;

namespace DotNetOpenAuth.OAuth.ChannelElements
{
	/// <summary>
	/// Keeps the secrets of the tokens that a consumer is given.
	/// </summary>
	public interface ITokenManager
	{
		/// <summary>
		/// The secret of a request or access token.
		/// </summary>
		string GetTokenSecret(string token);

		/// <summary>
		/// Keeps a new request token and its secret.
		/// </summary>
		void StoreNewRequestToken(UnauthorizedTokenRequest request, ITokenSecretContainingMessage response);

		/// <summary>
		/// Drops an authorized request token and keeps the access token it was traded for.
		/// </summary>
		void ExpireRequestTokenAndStoreNewAccessToken(string consumerKey, string requestToken, string accessToken, string accessTokenSecret);
	}

	/// <summary>
	/// The token manager of a consumer, which also holds the consumer's key and secret.
	/// </summary>
	public interface IConsumerTokenManager : ITokenManager
	{
		/// <summary>
		/// The key the service provider knows the consumer by.
		/// </summary>
		string ConsumerKey { get; }

		/// <summary>
		/// The secret shared with the service provider.
		/// </summary>
		string ConsumerSecret { get; }
	}

	/// <summary>
	/// A signature method of OAuth 1.0.
	/// </summary>
	public interface ITamperProtectionChannelBindingElement
	{
		/// <summary>
		/// The name sent as oauth_signature_method.
		/// </summary>
		string SignatureMethod { get; }

		/// <summary>
		/// Signs a signature base string with the consumer secret and the token secret.
		/// </summary>
		string Sign(string signatureBaseString, string consumerSecret, string tokenSecret);
	}

	/// <summary>
	/// The HMAC-SHA1 signature method (RFC 5849, section 3.4.2).
	/// </summary>
	public class HmacSha1SigningBindingElement : ITamperProtectionChannelBindingElement
	{
		/// <summary>
		/// HMAC-SHA1.
		/// </summary>
		public string SignatureMethod
		{
			get { return "HMAC-SHA1"; }
		}

		/// <summary>
		/// The base64 HMAC-SHA1 of the base string, keyed by both secrets, each percent-encoded.
		/// </summary>
		public string Sign(string signatureBaseString, string consumerSecret, string tokenSecret)
		{
			var key = Encoding.ASCII.GetBytes(Uri.EscapeDataString(consumerSecret) + "&" + Uri.EscapeDataString(tokenSecret));
			return Convert.ToBase64String(HMACSHA1.HashData(key, Encoding.ASCII.GetBytes(signatureBaseString)));
		}
	}
}
