using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using DotNetOpenAuth.Messaging;
using DotNetOpenAuth.OAuth;
using DotNetOpenAuth.OAuth.ChannelElements;
using DotNetOpenAuth.OAuth.Messages;
using Newtonsoft.Json;
using OrkutAPILibrary.Entities;
using OrkutAPILibrary.Enums;
using OrkutAPILibrary.Methods;
using Newtonsoft.Json.Linq;

namespace OrkutAPILibrary
{
	/// <summary>
	/// Single shared client. All consumer, token and environment state lives in static fields, so
	/// every instance returned by Initialize sees the same authorization state.
	/// </summary>
	public class OrkutLibrary
	{
		#region Properties and Flags

		/// <summary>
		/// Created once by Initialize and handed back on every later call. The other static fields
		/// are overwritten on each call.
		/// </summary>
		private static OrkutLibrary _clientLibrary;
		/// <summary>
		/// While this holds a non-empty value, IsAuthorizationNeeded reports false and every API
		/// call is sent with this token.
		/// </summary>
		private static string _orkutAccessToken;

		private static ApplicationEnvironment _appEnv;

		private static IConsumerTokenManager _orkutLibTokenManager;
		private static ConsumerBase _orkut;
		/// <summary>
		/// Filled by GetUrlForAuthorization and read by Authorize, so the desktop flow must call
		/// those two in that order.
		/// </summary>
		private static string _requestToken;

		private bool _isAuthorizationNeeded = true;

		/// <summary>
		/// Every API call goes to this one RPC endpoint as a GET. The method name and arguments
		/// travel as signed query parameters.
		/// </summary>
		private static readonly MessageReceivingEndpoint GetOrkutEndpoint = new MessageReceivingEndpoint("https://www.orkut.com/social/rpc", HttpDeliveryMethods.GetRequest);

		public bool IsAuthorizationNeeded
		{
			// Setting a token clears the flag. Initialize sets it back whenever it leaves no token.
			get
			{
				if (!string.IsNullOrEmpty(_orkutAccessToken))
				{
					_isAuthorizationNeeded = false;
				}

				return _isAuthorizationNeeded;
			}
			private set
			{
				_isAuthorizationNeeded = value;
			}
		}
		#endregion Properties and Flags

		#region Constructor
        private OrkutLibrary()
		{
		}
		#endregion Constructor

        #region Authentication
		/// <summary>
		/// Can be called again to switch environment or token manager. Each call builds a new
		/// consumer and replaces the stored access token, even with null, which discards an earlier
		/// authorization.
		/// </summary>
		public static OrkutLibrary Initialize(ApplicationEnvironment appEnv, IConsumerTokenManager tokenManager, string orkutAccessToken = null)
		{
			if (_clientLibrary == null)
			{
				_clientLibrary = new OrkutLibrary();
			}

			_orkutLibTokenManager = tokenManager;

			_appEnv = appEnv;
			// The consumer type chosen here decides which authorization methods may be called.
			// Desktop uses GetUrlForAuthorization with Authorize, and Web uses
			// AuthorizeWebRequest. The casts in those methods depend on this match.
			switch (_appEnv)
			{
				case ApplicationEnvironment.Desktop:
					_orkut = new DesktopConsumer(OrkutConsumer.ServiceDescription, _orkutLibTokenManager);
					break;
				case ApplicationEnvironment.Web:
					_orkut = new WebConsumer(OrkutConsumer.ServiceDescription, _orkutLibTokenManager);
					break;
				default:
					throw new ArgumentOutOfRangeException("appEnv");
			}

			// Passing a token saved from an earlier session skips the OAuth dance. Leaving it null
			// requires one of the authorize methods before any API call.
			_orkutAccessToken = orkutAccessToken;
			_clientLibrary.IsAuthorizationNeeded = string.IsNullOrEmpty(orkutAccessToken);

			return _clientLibrary;
		}

		/// <summary>
		/// Desktop environment authorization method
		/// </summary>
		/// <returns>Authorization URL</returns>
		public Uri GetUrlForAuthorization()
		{
			if (_orkutLibTokenManager == null)
			{
				throw new OrkutException("The Token Manager class is not initialized")
				{
					IsClientError = true
				};
			}

			if (_appEnv == ApplicationEnvironment.Web)
			{
				throw new OrkutException("This method is only used for Desktop environments.")
				{
					IsClientError = true
				};
			}

			// Fetches a request token and stores it for Authorize. Calling this again replaces the
			// stored request token, so only the verifier from the latest URL will work.
			if (IsAuthorizationNeeded)
			{
				var authorizationUrl = OrkutConsumer.RequestAuthorization((DesktopConsumer) _orkut,
				                                                          out _requestToken);
				return authorizationUrl;
			}

			throw new OrkutException("Authorization is not needed as we already have the Orkut Access Token")
			{
				IsClientError = true
			};
		}

		/// <summary>
		/// Desktop environment authorization method
		/// </summary>
		/// <param name="verifierCode">The code retrieved by the user after the authorization</param>
		public void Authorize(string verifierCode)
		{
			if (_orkutLibTokenManager == null)
			{
				throw new OrkutException("The Token Manager class is not initialized")
				{
					IsClientError = true
				};
			}

			if (_appEnv == ApplicationEnvironment.Web)
			{
				throw new OrkutException("This method is only used for Desktop environments.")
				{
					IsClientError = true
				};
			}

			// Null, empty and whitespace-only input is rejected.
			if(String.IsNullOrWhiteSpace(verifierCode))
			{
				throw new OrkutException("Verifier code cannot be null or empty")
				{
					IsClientError = true
				};
			}

			if (IsAuthorizationNeeded)
			{
				// Trades the request token saved by GetUrlForAuthorization, together with the
				// user's verifier, for an access token.
				var accessToken = ((DesktopConsumer) _orkut).ProcessUserAuthorization(_requestToken, verifierCode);

				_orkutAccessToken = accessToken.AccessToken;
			}
			else
			{
				throw new OrkutException("Authorization is not needed as we already have the Orkut Access Token")
				{
					IsClientError = true
				};
			}
		}

		/// <summary>
		/// Web env. Authorization method
		/// </summary>
		public void AuthorizeWebRequest()
		{
			if (_orkutLibTokenManager == null)
			{
				throw new OrkutException("The Token Manager class is not initialized")
				{
					IsClientError = true
				};
			}

			if (_appEnv == ApplicationEnvironment.Desktop)
			{
				throw new OrkutException("This method is only used for Web environments.")
				{
					IsClientError = true
				};
			}

			// The same method serves both legs of the web flow. On the callback request it finds
			// an authorization response and keeps the token. On any other request it finds none
			// and starts the redirect to the provider.
			if (IsAuthorizationNeeded)
			{
				AuthorizedTokenResponse accessToken = ((WebConsumer)_orkut).ProcessUserAuthorization();

				if (accessToken != null)
				{
					_orkutAccessToken = accessToken.AccessToken;
				}
				else
				{
					OrkutConsumer.RequestAuthorization((WebConsumer)_orkut);
				}
			}
			else
			{
				throw new OrkutException("Authorization is not needed as we already have the Orkut Access Token")
						{
							IsClientError = true,
						};
			}
		}

		/// <summary>
		/// Guard run first by every public API method, so no request is sent without a token.
		/// </summary>
		private void CheckForAuthorization()
		{
			if (IsAuthorizationNeeded)
			{
				throw new OrkutException("Please authorize the OrkutLibrary first!")
				{
					IsClientError = true
				};
			}
		}

		/// <summary>
		/// Sends one signed RPC call and returns the body stripped of its outer data wrapper, so
		/// the factories can deserialize the inner object directly. It returns empty when no
		/// request could be prepared or when the call returned nothing ({"data":{}}), which the
		/// write methods read as success. Failures of the network call propagate to the caller.
		/// </summary>
		internal static string ExecuteRequest(IDictionary<string, string> requestData)
		{
			if (requestData == null)
			{
				throw new ArgumentNullException("requestData");
			}

			if (_orkut == null)
			{
				throw new OrkutException("Orkut Consumer is null!");
			}

			// The dictionary entries become the RPC parameters, and the stored access token signs
			// the request.
			var req = _orkut.PrepareAuthorizedRequest(GetOrkutEndpoint, _orkutAccessToken, requestData);

			if (req == null)
			{
				return string.Empty;
			}

			string responseText;

			using (var resp = _orkut.Channel.WebRequestHandler.GetResponse(req))
			{
				responseText = resp.GetResponseReader().ReadToEnd();
			}

			// Peels the wrapper off the response. For example, {"data":{"id":"1"}} first loses its
			// {"data": prefix, giving {"id":"1"}}, then its last closing brace, giving {"id":"1"}.
			responseText = responseText.Trim();
			if (responseText.StartsWith("{\"data\":", StringComparison.Ordinal))
			{
				responseText = responseText.Substring("{\"data\":".Length);
			}
			// An empty body makes Remove throw.
			responseText = responseText.Remove(responseText.Count() - 1, 1);

			return responseText.Trim() == "{}" ? string.Empty : responseText;
		}

		#endregion Authentication

		#region API Methods
		#region Profile Api
		/// <summary>
		/// This method gets the current person's profile
		/// </summary>
		/// <returns>The <see cref="OrkutPerson"/></returns>
		public OrkutPerson GetSelfProfile()
		{
			CheckForAuthorization();
			return OrkutProfileFactory.GetSelfProfile();
		}

		/// <summary>
		/// This method gets a user's profile
		/// </summary>
		/// <param name="userId">User Id for the requested profile</param>
		/// <returns>The <see cref="OrkutPerson"/></returns>
		public OrkutPerson GetProfileOfUser(string userId)
		{
			CheckForAuthorization();
			return OrkutProfileFactory.GetProfileOfUser(userId);
		}

		/// <summary>
		/// This method lets you update the authorized user's profile
		/// </summary>
		/// <param name="profileToUpdate">The changed properties of the Orkut person object</param>
		/// <returns>The result of the request</returns>
		public bool UpdateSelfProfile(OrkutPerson profileToUpdate)
		{
			CheckForAuthorization();
			return OrkutProfileFactory.UpdateSelfProfile(profileToUpdate);
		}
		#endregion Profile Api

		#region Activity Api
		/// <summary>
		///  This method gets your friends' activities
		/// </summary>
		/// <param name="startIndex">The starting index for activities</param>
		/// <param name="count">The number of activities the retrieve</param>
		/// <returns>The <see cref="OrkutActivity"/> wrapped into <see cref="OrkutData{T}"/></returns>
		public OrkutData<OrkutActivity> GetSelfActivities(int startIndex = 0, int count = 20)
		{
			CheckForAuthorization();
			return OrkutActivityFactory.GetSelfActivities(startIndex, count);
		}

		/// <summary>
		///  This method gets the activities of the user specified in the parameter
		/// </summary>
		/// <param name="userId">The user id <see cref="string"/></param>
		/// <param name="startIndex">The starting index for activities</param>
		/// <param name="count">The number of activities the retrieve</param>
		/// <returns>The <see cref="OrkutActivity"/> wrapped into <see cref="OrkutData{T}"/></returns>
		public OrkutData<OrkutActivity> GetActivitiesOfUser(string userId, int startIndex = 0, int count = 20)
		{
			CheckForAuthorization();
			return OrkutActivityFactory.GetActivitiesOfUser(userId, startIndex, count);
		}

		/// <summary>
		/// This method posts to the current user activity stream
		/// </summary>
		/// <param name="activityTitle">The title of the activity stream post</param>
		/// <param name="activityBody">The body of the activity stream post</param>
		/// <returns>The result of the request</returns>
		public bool PostActivity(string activityTitle, string activityBody)
		{
			CheckForAuthorization();
			return OrkutActivityFactory.PostActivity(activityTitle, activityBody);
		}
		#endregion Activity Api

		#region Album Api
		/// <summary>
		///  This method gets the authorized user's albums
		/// </summary>
		/// <param name="startIndex">The starting index for albums</param>
		/// <param name="count">The number of albums to retrieve</param>
		/// <returns>The <see cref="OrkutAlbum"/> wrapped into <see cref="OrkutData{T}"/></returns>
		public OrkutData<OrkutAlbum> GetSelfAlbums(int startIndex = 0, int count = 20)
		{
			CheckForAuthorization();
			return OrkutAlbumFactory.GetSelfAlbums(startIndex, count);
		}

		/// <summary>
		/// This method gets the albums of the user specified in the parameter
		/// </summary>
		/// <param name="userId">The user id <see cref="string"/></param>
		/// <param name="startIndex">The starting index for albums</param>
		/// <param name="count">The number of albums to retrieve</param>
		/// <returns>The <see cref="OrkutAlbum"/> wrapped into <see cref="OrkutData{T}"/></returns>
		public OrkutData<OrkutAlbum> GetAlbums(string userId, int startIndex = 0, int count = 20)
		{
			CheckForAuthorization();
			return OrkutAlbumFactory.GetAlbums(userId, startIndex, count);
		}

		/// <summary>
		/// This method lets you update the authorized user's Albums
		/// </summary>
		/// <param name="albumToUpdate">The album that was modified</param>
		/// <returns>The result of the request</returns>
		public bool UpdateAlbum(OrkutAlbum albumToUpdate)
		{
			CheckForAuthorization();
			return OrkutAlbumFactory.UpdateAlbum(albumToUpdate);
		}

		/// <summary>
		/// This method creates a new album for the authorized user
		/// </summary>
		/// <param name="albumTitle">The title for the album</param>
		/// <param name="albumDescription">The description for the album</param>
		/// <returns>The created album information</returns>
		public OrkutAlbum CreateAlbum(string albumTitle, string albumDescription)
		{
			CheckForAuthorization();
			return OrkutAlbumFactory.CreateAlbum(albumTitle, albumDescription);
		}

		/// <summary>
		/// This method deletes the authorized's user album specified in the parameter
		/// </summary>
		/// <param name="albumId">The album Id</param>
		/// <returns>The result of the request</returns>
		public bool DeleteAlbum(string albumId)
		{
			CheckForAuthorization();
			return OrkutAlbumFactory.DeleteAlbum(albumId);
		}
		#endregion Album Api

        #region Comment Api
        /// <summary>
        /// This method gets a photo's comments.
        /// </summary>
        /// <param name="userId">The user's id</param>
        /// <param name="albumId">The album's id</param>
        /// <param name="photoId">The photo's id</param>
        /// <param name="startIndex">The first comment's index</param>
        /// <param name="count">The count of returned comments</param>
        /// <returns>The returned comments</returns>
		public OrkutData<OrkutComment> GetPhotoComments(string userId, string albumId, string photoId, int startIndex = 0, int count = 20)
		{
			CheckForAuthorization();
			return OrkutCommentFactory.GetPhotoComments(userId, albumId, photoId, startIndex, count);
		}

        /// <summary>
        /// This method writes a comment on a photo.
        /// </summary>
        /// <param name="userId">The user's profile id</param>
        /// <param name="albumId">The album's id</param>
        /// <param name="photoId">The photo's id</param>
        /// <param name="commentBody">The comment's text</param>
        /// <returns>Returns the comment in case of success, and null on failure</returns>
        public OrkutComment WritePhotoComment(string userId, string albumId, string photoId, string commentBody)
        {
            CheckForAuthorization();
            return OrkutCommentFactory.WritePhotoComment(userId, albumId, photoId, commentBody);
        }

        /// <summary>
        /// This method deletes a comment from a photo.
        /// </summary>
        /// <param name="userId">The user's id</param>
        /// <param name="albumId">The album's id</param>
        /// <param name="photoId">The photo's id</param>
        /// <param name="commentId">The comment's id</param>
        /// <returns>Returns true in case of success, false otherwise</returns>
        public bool DeletePhotoComment(string userId, string albumId, string photoId, string commentId)
        {
            CheckForAuthorization();
            return OrkutCommentFactory.DeletePhotoComment(userId, albumId, photoId, commentId);
        }
        #endregion Comment Api

        #region Friend Api
        /// <summary>
        ///  This method gets the authorized user's friends
        /// </summary>
        /// <param name="startIndex">The starting index for friends</param>
        /// <param name="count">The number of friends retrieve</param>
        /// <returns>The <see cref="OrkutPerson"/> wrapped into <see cref="OrkutData{T}"/></returns>
        public OrkutData<OrkutPerson> GetSelfFriends(int startIndex = 0, int count = 20)
        {
            CheckForAuthorization();
            return OrkutFriendFactory.GetSelfFriends(startIndex, count);
        }

        /// <summary>
        /// This method gets the friends of the user specified in the parameter
        /// </summary>
        /// <param name="userId">The user id <see cref="string"/></param>
        /// <param name="startIndex">The starting index for friends</param>
        /// <param name="count">The number of friends retrieve</param>
        /// <returns>The <see cref="OrkutPerson"/> wrapped into <see cref="OrkutData{T}"/></returns>
        public OrkutData<OrkutPerson> GetFriendsOfUser(string userId, int startIndex = 0, int count = 20)
        {
            CheckForAuthorization();
            return OrkutFriendFactory.GetFriendsOfUser(userId, startIndex, count);
        }

        /// <summary>
        /// This method sends a friend request
        /// </summary>
        /// <param name="userId">The user id <see cref="string"/></param>
        /// <returns>The result of the request</returns>
        public bool SendFriendRequest(string userId)
        {
            CheckForAuthorization();
            return OrkutFriendFactory.SendFriendRequest(userId);
        }

        /// <summary>
        /// This method accepts a friend request
        /// </summary>
        /// <param name="userId">The user id <see cref="string"/></param>
        /// <returns>The result of the request</returns>
        public bool AcceptFriendRequest(string userId)
        {
            CheckForAuthorization();
            return OrkutFriendFactory.AcceptFriendRequest(userId);
        }

        /// <summary>
        /// This method rejects a friend request
        /// </summary>
        /// <param name="userId">The user id <see cref="string"/></param>
        /// <returns>The result of the request</returns>
        public bool RejectFriendRequest(string userId)
        {
            CheckForAuthorization();
            return OrkutFriendFactory.RejectFriendRequest(userId);
        }

        /// <summary>
        /// This method revokes a friend request
        /// </summary>
        /// <param name="userId">The user id <see cref="string"/></param>
        /// <returns>The result of the request</returns>
        public bool RemoveFriendRequest(string userId)
        {
            CheckForAuthorization();
            return OrkutFriendFactory.RemoveFriendRequest(userId);
        }

        /// <summary>
        ///  This method gets a user's incomming friend birthdays and notifications
        /// </summary>
        /// <param name="startIndex">The starting index for friends</param>
        /// <param name="count">The number of friends retrieve</param>
        /// <returns>The <see cref="OrkutBirthdayNotification"/> wrapped into <see cref="OrkutData{T}"/></returns>
        public OrkutData<OrkutBirthdayNotification> GetBirthdayNotifications(int startIndex = 0, int count = 20)
        {
            CheckForAuthorization();
            return OrkutFriendFactory.GetBirthdayNotifications(startIndex, count);
        }
        #endregion Friend Api

		#region Photo Api
		/// <summary>
		///  This method gets the photos from the authorized user's album
		/// </summary>
		/// <param name="albumId">The album id of the album to get photos from</param>
		/// <param name="startIndex">The starting index for photos</param>
		/// <param name="count">The number of photos to retrieve</param>
		/// <returns>The <see cref="OrkutPhoto"/> wrapped into <see cref="OrkutData{T}"/></returns>
		public OrkutData<OrkutPhoto> GetSelfPhotosFromAlbum(string albumId, int startIndex = 0, int count = 20)
		{
			CheckForAuthorization();
			return OrkutPhotoFactory.GetSelfPhotosFromAlbum(albumId, startIndex, count);
		}

		/// <summary>
		///  This method gets a photo from the authorized user's album
		/// </summary>
		/// <param name="albumId">The album ID</param>
		/// <param name="photoId">The photo ID</param>
		/// <returns>The <see cref="OrkutPhoto"/> wrapped into <see cref="OrkutData{T}"/></returns>
		public OrkutData<OrkutPhoto> GetSelfPhotoFromAlbum(string albumId, string photoId)
		{
			CheckForAuthorization();
			return OrkutPhotoFactory.GetSelfPhotoFromAlbum(albumId, photoId);
		}

		/// <summary>
		///  This method gets the photos, from the user album specified in the parameter
		/// </summary>
		/// <param name="userId">The user id <see cref="string"/></param>
		/// <param name="albumId">The album id of the album to get photos from</param>
		/// <param name="startIndex">The starting index for photos</param>
		/// <param name="count">The number of photos to retrieve</param>
		/// <returns>The <see cref="OrkutPhoto"/> wrapped into <see cref="OrkutData{T}"/></returns>
		public OrkutData<OrkutPhoto> GetPhotosFromAlbum(string userId, string albumId, int startIndex = 0, int count = 20)
		{
			CheckForAuthorization();
			return OrkutPhotoFactory.GetPhotosFromAlbum(userId, albumId, startIndex, count);
		}

		/// <summary>
		///  This method gets a photo from the Album of an user
		/// </summary>
        /// <param name="userId">The user id <see cref="string"/></param>
		/// <param name="albumId">The album ID</param>
		/// <param name="photoId">The photo ID</param>
		/// <returns>The <see cref="OrkutPhoto"/> wrapped into <see cref="OrkutData{T}"/></returns>
		public OrkutData<OrkutPhoto> GetPhotoFromAlbum(string userId, string albumId, string photoId)
		{
			CheckForAuthorization();
			return OrkutPhotoFactory.GetPhotoFromAlbum(userId, albumId, photoId);
		}

		/// <summary>
		/// This method deletes a photo from the authorized user's album
		/// </summary>
		/// <param name="albumId">The album id of the album to delete photos from</param>
        /// <param name="photoId">The photo ID</param>
		/// <returns>The result of the request</returns>
		public bool DeletePhoto(string albumId, string photoId)
		{
			CheckForAuthorization();
			return OrkutPhotoFactory.DeletePhoto(albumId, photoId);
		}

		/// <summary>
		/// This method lets you update the authorized user's photo metadata
		/// </summary>
		/// <param name="photoToUpdate">The changed properties of the photo</param>
		/// <returns>The result of the request</returns>
		public bool UpdatePhoto(OrkutPhoto photoToUpdate)
		{
			CheckForAuthorization();
			return OrkutPhotoFactory.UpdatePhoto(photoToUpdate);
		}
		#endregion Photo Api

		#region Scrap Api
		/// <summary>
		///  This method gets the last messages from the scrapbook of the authorized user
		/// </summary>
		/// <param name="count">The number of messages to retrieve</param>
		/// <returns>The <see cref="OrkutScrap"/> wrapped into <see cref="OrkutData{T}"/> that represent the scrap messages</returns>
		public OrkutData<OrkutScrap> GetSelfScraps(int count = 20)
		{
			CheckForAuthorization();
			return OrkutScrapFactory.GetSelfScraps(count);
		}

		/// <summary>
		///  This method gets the next set of messages from the scrapbook of the authorized user
		/// </summary>
		/// <param name="lastScrapId"> The Id of the last retrieved scrap before the call</param>
		/// <param name="count">The number of messages to retrieve</param>
		/// <returns>The <see cref="OrkutScrap"/> wrapped into <see cref="OrkutData{T}"/> that represent the scrap messages</returns>
		public OrkutData<OrkutScrap> GetNextSetOfSelfScraps(string lastScrapId, int count = 20)
		{
			CheckForAuthorization();
			return OrkutScrapFactory.GetNextSetOfSelfScraps(lastScrapId, count);
		}

		/// <summary>
		///  This method gets the previous set of messages from the scrapbook of the authorized user
		/// </summary>
		/// <param name="firstScrapId"> The Id of the first retrieved scrap before the call</param>
		/// <param name="count">The number of messages to retrieve</param>
		/// <returns>The <see cref="OrkutScrap"/> wrapped into <see cref="OrkutData{T}"/> that represent the scrap messages</returns>
		public OrkutData<OrkutScrap> GetPreviousSetOfSelfScraps(string firstScrapId, int count = 20)
		{
			CheckForAuthorization();
			return OrkutScrapFactory.GetPreviousSetOfSelfScraps(firstScrapId, count);
		}

		/// <summary>
		///  This method gets the last messages from the scrapbook of the user specified in the parameter
		/// </summary>
		/// <param name="userId">The user id <see cref="string"/></param>
		/// <param name="count">The number of messages to retrieve</param>
		/// <returns>The <see cref="OrkutScrap"/> wrapped into <see cref="OrkutData{T}"/> that represent the scrap messages</returns>
		public OrkutData<OrkutScrap> GetScrapsOfUser(string userId, int count = 20)
		{
			CheckForAuthorization();
			return OrkutScrapFactory.GetScrapsOfUser(userId, count);
		}

		/// <summary>
		///  This method gets the next set of messages from the scrapbook of the user specified in the parameter
		/// </summary>
		/// <param name="userId">The user id <see cref="string"/></param>
		/// <param name="lastScrapId"> The Id of the last retrieved scrap before the call</param>
		/// <param name="count">The number of messages to retrieve</param>
		/// <returns>The <see cref="OrkutScrap"/> wrapped into <see cref="OrkutData{T}"/> that represent the scrap messages</returns>
		public OrkutData<OrkutScrap> GetNextSetOfScrapsOfUser(string userId, string lastScrapId, int count = 20)
		{
			CheckForAuthorization();
			return OrkutScrapFactory.GetNextSetOfScrapsOfUser(userId, lastScrapId, count);
		}

		/// <summary>
		///  This method gets the previous set of messages from the scrapbook of the user specified in the parameter
		/// </summary>
		/// <param name="userId">The user id <see cref="string"/></param>
		/// <param name="firstScrapId"> The Id of the first retrieved scrap before the call</param>
		/// <param name="count">The number of messages to retrieve</param>
		/// <returns>The <see cref="OrkutScrap"/> wrapped into <see cref="OrkutData{T}"/> that represent the scrap messages</returns>
		public OrkutData<OrkutScrap> GetPreviousSetOfScrapsOfUser(string userId, string firstScrapId, int count = 20)
		{
			CheckForAuthorization();
			return OrkutScrapFactory.GetPreviousSetOfScrapsOfUser(userId, firstScrapId, count);
		}

		/// <summary>
		/// This method deletes a message from the authorized's user scrapbook
		/// </summary>
		/// <param name="scrapToDelete">The scrap which needs to be deleted</param>
		/// <returns>The result of the request</returns>
		public bool DeleteSelfScrap(OrkutScrap scrapToDelete)
		{
			CheckForAuthorization();
			return OrkutScrapFactory.DeleteSelfScrap(scrapToDelete);
		}

		/// <summary>
		/// This method will let you write a scrap to a user
		/// </summary>
		/// <param name="userId">The user id<see cref="string" /> </param>
		/// <param name="scrapText">The scrap body</param>
		/// <returns>The result of the request</returns>
		public bool WriteScrapToUser(string userId, string scrapText)
		{
			CheckForAuthorization();
			return OrkutScrapFactory.WriteScrapToUser(userId, scrapText);
		}

		/// <summary>
		/// This method will let you reply to a scrap
		/// </summary>
		/// <param name="userId">The user id<see cref="string" /> where to reply the scrap</param>
		/// <param name="scrapId">The scrap id <see cref="string"/> to reply to</param>
		/// <param name="scrapText">The scrap body</param>
		/// <returns>The result of the request</returns>
		public bool ReplyToScrap(string userId, string scrapId, string scrapText)
		{
			CheckForAuthorization();
			return OrkutScrapFactory.ReplyToScrap(userId, scrapId, scrapText);
		}
		#endregion Scrap Api

		#region Video Api
		/// <summary>
		///  This method gets the last videos from the authorized user's videos
		/// </summary>
		/// <param name="count">The number of videos to retrieve</param>
		/// <returns>The <see cref="OrkutVideo"/> wrapped into <see cref="OrkutData{T}"/> that represent the videos from authorized user</returns>
		public OrkutData<OrkutVideo> GetSelfVideos(int count = 20)
		{
			CheckForAuthorization();
			return OrkutVideoFactory.GetSelfVideos(count);
		}

		/// <summary>
		///  This method gets the next set of videos from the authorized user's videos
		/// </summary>
		/// <param name="lastVideoId"> The Id of the last retrieved video before the call</param>
		/// <param name="count">The number of videos to retrieve</param>
		/// <returns>The <see cref="OrkutVideo"/> wrapped into <see cref="OrkutData{T}"/> that represent the videos from authorized user</returns>
		public OrkutData<OrkutVideo> GetNextSetOfSelfVideos(string lastVideoId, int count = 20)
		{
			CheckForAuthorization();
			return OrkutVideoFactory.GetNextSetOfSelfVideos(lastVideoId, count);
		}

		/// <summary>
		///  This method gets the previous set of videos from the authorized user's videos
		/// </summary>
		/// <param name="firstVideoId"> The Id of the first retrieved video before the call</param>
		/// <param name="count">The number of videos to retrieve</param>
		/// <returns>The <see cref="OrkutVideo"/> wrapped into <see cref="OrkutData{T}"/> that represent the videos from authorized user</returns>
		public OrkutData<OrkutVideo> GetPreviousSetOfSelfVideos(string firstVideoId, int count = 20)
		{
			CheckForAuthorization();
			return OrkutVideoFactory.GetPreviousSetOfSelfVideos(firstVideoId, count);
		}

		/// <summary>
		///  This method gets the last videos from the videos of the user specified in the parameter
		/// </summary>
		/// <param name="userId">The user id <see cref="string"/></param>
		/// <param name="count">The number of videos to retrieve</param>
		/// <returns>The <see cref="OrkutVideo"/> wrapped into <see cref="OrkutData{T}"/> that represent the videos from the user</returns>
		public OrkutData<OrkutVideo> GetVideosForUser(string userId, int count = 20)
		{
			CheckForAuthorization();
			return OrkutVideoFactory.GetVideosForUser(userId, count);
		}

		/// <summary>
		/// This method gets the next set of videos from the videos of the user specified in the parameter
		/// </summary>
		/// <param name="userId">The user id <see cref="string"/></param>
		/// <param name="lastVideoId">The Id of the last retrieved video before the call</param>
		/// <param name="count">The number of videos to retrieve</param>
		/// <returns>The <see cref="OrkutVideo"/> wrapped into <see cref="OrkutData{T}"/> that represent the videos from the user</returns>
		public OrkutData<OrkutVideo> GetNextSetOfVideosForUser(string userId, string lastVideoId, int count = 20)
		{
			CheckForAuthorization();
			return OrkutVideoFactory.GetNextSetOfVideosForUser(userId, lastVideoId, count);
		}

		/// <summary>
		/// This method gets the previous set of videos from the videos of the user specified in the parameter
		/// </summary>
		/// <param name="userId">The user id <see cref="string"/></param>
		/// <param name="firstVideoId"> The Id of the first retrieved video before the call</param>
		/// <param name="count">The number of videos to retrieve</param>
		/// <returns>The <see cref="OrkutVideo"/> wrapped into <see cref="OrkutData{T}"/> that represent the videos from the user</returns>
		public OrkutData<OrkutVideo> GetPreviousSetOfVideosForUser(string userId, string firstVideoId, int count = 20)
		{
			CheckForAuthorization();
			return OrkutVideoFactory.GetPreviousSetOfVideosForUser(userId, firstVideoId, count);
		}
		#endregion Video Api

		#endregion API Methods
	}
}
