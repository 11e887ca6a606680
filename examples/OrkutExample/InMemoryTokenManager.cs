using DotNetOpenAuth.OAuth.ChannelElements;
using DotNetOpenAuth.OAuth.Messages;

namespace OrkutExample
{
	/// <summary>
	/// Keeps the consumer's key and secret and the secrets of its tokens in memory.
	/// </summary>
	public class InMemoryTokenManager : IConsumerTokenManager
	{
		private readonly Dictionary<string, string> _tokenSecrets = new Dictionary<string, string>();

		public InMemoryTokenManager(string consumerKey, string consumerSecret)
		{
			ConsumerKey = consumerKey;
			ConsumerSecret = consumerSecret;
		}

		public string ConsumerKey { get; private set; }

		public string ConsumerSecret { get; private set; }

		/// <summary>
		/// The latest access token, which a later start may hand to Initialize.
		/// </summary>
		public string AccessToken { get; private set; }

		public string GetTokenSecret(string token)
		{
			return _tokenSecrets[token];
		}

		public void StoreNewRequestToken(UnauthorizedTokenRequest request, ITokenSecretContainingMessage response)
		{
			_tokenSecrets[response.Token] = response.TokenSecret;
		}

		public void ExpireRequestTokenAndStoreNewAccessToken(string consumerKey, string requestToken, string accessToken, string accessTokenSecret)
		{
			_tokenSecrets.Remove(requestToken);
			_tokenSecrets[accessToken] = accessTokenSecret;
			AccessToken = accessToken;
		}
	}
}
