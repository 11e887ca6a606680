/*
 * Builds mediaItems.get, mediaItems.delete and mediaItems.update calls on a user's albums and
 * passes them to OrkutLibrary.ExecuteRequest. Reads deserialize a non-empty reply into
 * OrkutData<OrkutPhoto> and give null otherwise. Writes return true only when the reply is null or
 * empty. The Self variants fix userId to "@me", and delete and update always act on "@me".
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using OrkutAPILibrary.Entities;

namespace OrkutAPILibrary.Methods
{
	/// <summary>
	/// Photo calls address a photo by albumId and mediaItemId. A single photo also comes back as
	/// a list.
	/// </summary>
	internal static class OrkutPhotoFactory
	{
		internal static OrkutData<OrkutPhoto> GetSelfPhotosFromAlbum(string albumId, int startIndex = 0, int count = 20)
		{
			return GetPhotosFromAlbum("@me", albumId, startIndex, count);
		}

		internal static OrkutData<OrkutPhoto> GetSelfPhotoFromAlbum(string albumId, string photoId)
		{
			return GetPhotoFromAlbum("@me", albumId, photoId);
		}

		internal static OrkutData<OrkutPhoto> GetPhotosFromAlbum(string userId, string albumId, int startIndex = 0, int count = 20)
		{
			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "mediaItems.get"},
				{"userId", userId},
				{"groupId", "@self"},
				{"albumId", albumId},
				{"count", count.ToString()},
				{"startIndex", startIndex.ToString()},
			};

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			// An empty reply gives null, not an empty list.
			if (!string.IsNullOrEmpty(result))
			{
				return JsonConvert.DeserializeObject<OrkutData<OrkutPhoto>>(result);
			}

			return null;
		}

		internal static OrkutData<OrkutPhoto> GetPhotoFromAlbum(string userId, string albumId, string photoId)
		{
			// The same call as the album list, narrowed by mediaItemId and with no paging
			// parameters.
			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "mediaItems.get"},
				{"userId", userId},
				{"groupId", "@self"},
				{"albumId", albumId},
				{"mediaItemId", photoId},
			};

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			if (!string.IsNullOrEmpty(result))
			{
				return JsonConvert.DeserializeObject<OrkutData<OrkutPhoto>>(result);
			}

			return null;
		}

		internal static bool DeletePhoto(string albumId, string photoId)
		{
			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "mediaItems.delete"},
				{"userId", "@me"},
				{"groupId", "@self"},
				{"albumId", albumId},
				{"mediaItemId", photoId},
			};

			// Any non-empty reply counts as failure here.
			var result = OrkutLibrary.ExecuteRequest(queryParams);

			if (!string.IsNullOrEmpty(result))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// The photo's AlbumId and Id address it; its fields that are set are sent.
		/// </summary>
		internal static bool UpdatePhoto(OrkutPhoto photoToUpdate)
		{
			// Id and AlbumId are sent both as the mediaItemId and albumId parameters and, when not
			// null, inside the mediaItem JSON.
			JsonSerializerSettings settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "mediaItems.update"},
				{"userId", "@me"},
				{"groupId", "@self"},
				{"albumId", photoToUpdate.AlbumId},
				{"mediaItemId", photoToUpdate.Id},
				{"mediaItem", JsonConvert.SerializeObject(photoToUpdate, Formatting.None, settings)}
			};

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			if (!string.IsNullOrEmpty(result))
			{
				return false;
			}

			return true;
		}
	}
}
