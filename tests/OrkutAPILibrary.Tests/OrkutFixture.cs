using System.Net;
using System.Net.Sockets;
using System.Reflection;
using OrkutAPILibrary.Enums;
using OrkutExample;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OrkutAPILibrary.Tests
{
	/// <summary>
	/// Starts the stand-in orkut service once, on a free loopback port, and points the proxy
	/// setting at it, leaving loopback out. OrkutLibrary keeps its state in static fields, so
	/// every test class shares this one collection.
	/// </summary>
	public class OrkutFixture
	{
		public const string SelfId = "1001";

		public OrkutFixture()
		{
			int port = FreePort();
			string url = "http://127.0.0.1:" + port;
			new Thread(() => Assembly.Load("OrkutServer").EntryPoint.Invoke(null, new object[] { new[] { "--urls", url, "--Logging:LogLevel:Default=Warning" } })) { IsBackground = true }.Start();
			HttpClient.DefaultProxy = new WebProxy(url, BypassOnLocal: true);
			Browser = new HttpClient();
			for (int tries = 0; !IsListening(port) && tries < 300; tries++)
			{
				Thread.Sleep(100);
			}
		}

		/// <summary>
		/// Follows links and redirects as a user's browser would.
		/// </summary>
		public HttpClient Browser { get; }

		public InMemoryTokenManager TokenManager { get; } = new InMemoryTokenManager("orkut-example", "orkut-example-secret");

		public static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		private static bool IsListening(int port)
		{
			try
			{
				using (new TcpClient("127.0.0.1", port))
				{
					return true;
				}
			}
			catch (SocketException)
			{
				return false;
			}
		}

		/// <summary>
		/// The desktop flow: the verifier is read from the authorization page.
		/// </summary>
		public OrkutLibrary AuthorizeDesktop()
		{
			var orkut = OrkutLibrary.Initialize(ApplicationEnvironment.Desktop, TokenManager);
			string verifier = Browser.GetStringAsync(orkut.GetUrlForAuthorization()).Result.Trim();
			orkut.Authorize(verifier);
			return orkut;
		}

		/// <summary>
		/// A library signed in with the saved access token, authorizing once if there is none yet.
		/// </summary>
		public OrkutLibrary SignIn()
		{
			if (TokenManager.AccessToken == null)
			{
				AuthorizeDesktop();
			}
			return OrkutLibrary.Initialize(ApplicationEnvironment.Desktop, TokenManager, TokenManager.AccessToken);
		}
	}

	[CollectionDefinition("orkut")]
	public class OrkutCollection : ICollectionFixture<OrkutFixture>
	{
	}
}
