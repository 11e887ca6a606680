// Stands in for DotNetOpenAuth's messaging layer, which no registry serves: the endpoints, the
// HTTP transport and the current web request that the OAuth consumers use.
using System;
using System.IO;
using System.Net.Http;
using DotNetOpenAuth.OAuth.Messages;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;

namespace DotNetOpenAuth.Messaging
{
	/// <summary>
	/// The HTTP methods that an endpoint accepts.
	/// </summary>
	public enum HttpDeliveryMethods
	{
		/// <summary>
		/// A GET carrying every parameter in its query string.
		/// </summary>
		GetRequest,
	}

	/// <summary>
	/// A URL that receives messages.
	/// </summary>
	public class MessageReceivingEndpoint
	{
		/// <summary>
		/// Creates an endpoint at the given absolute URL; GetRequest is the only method there is.
		/// </summary>
		public MessageReceivingEndpoint(string locationUri, HttpDeliveryMethods method)
		{
			Location = new Uri(locationUri);
		}

		/// <summary>
		/// The endpoint's URL.
		/// </summary>
		public Uri Location { get; private set; }
	}

	/// <summary>
	/// Sends a consumer's requests to the service provider and its redirects to the user's browser.
	/// </summary>
	public class Channel
	{
		/// <summary>
		/// Sends direct requests to the service provider.
		/// </summary>
		public StandardWebRequestHandler WebRequestHandler { get; } = new StandardWebRequestHandler();

		/// <summary>
		/// Redirects the current web response to the message's URL.
		/// </summary>
		public void Send(UserAuthorizationRequest message)
		{
			MessagingUtilities.CurrentContext.HttpContext.Response.Redirect(message.Location.AbsoluteUri);
		}
	}

	/// <summary>
	/// Sends requests through one shared HttpClient, which honours the machine's proxy setting.
	/// </summary>
	public class StandardWebRequestHandler
	{
		private static readonly HttpClient Client = new HttpClient();

		/// <summary>
		/// Sends the request; a reply whose status is not a success throws HttpRequestException.
		/// </summary>
		public IncomingWebResponse GetResponse(HttpRequestMessage request)
		{
			var response = Client.Send(request);
			response.EnsureSuccessStatusCode();
			return new IncomingWebResponse(response);
		}
	}

	/// <summary>
	/// A reply of the service provider.
	/// </summary>
	public class IncomingWebResponse : IDisposable
	{
		private readonly HttpResponseMessage _response;

		internal IncomingWebResponse(HttpResponseMessage response)
		{
			_response = response;
		}

		/// <summary>
		/// Reads the reply's body.
		/// </summary>
		public StreamReader GetResponseReader()
		{
			return new StreamReader(_response.Content.ReadAsStream());
		}

		/// <summary>
		/// Releases the reply.
		/// </summary>
		public void Dispose()
		{
			_response.Dispose();
		}
	}

	/// <summary>
	/// Reads the current web request, which the web host's IHttpContextAccessor holds.
	/// </summary>
	public static class MessagingUtilities
	{
		internal static readonly IHttpContextAccessor CurrentContext = new HttpContextAccessor();

		/// <summary>
		/// The URL of the current web request.
		/// </summary>
		public static Uri GetRequestUrlFromContext()
		{
			return new Uri(CurrentContext.HttpContext.Request.GetEncodedUrl());
		}
	}
}
