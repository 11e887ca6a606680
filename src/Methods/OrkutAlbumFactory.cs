/*
 * Builds the albums.get, albums.create, albums.update and albums.delete RPC calls as string
 * parameter maps and hands each to OrkutLibrary.ExecuteRequest, which signs it with the stored
 * access token and returns the response without its data wrapper. The read methods and CreateAlbum
 * deserialize that inner JSON and return null when it is empty. Update and delete treat an empty
 * reply as success and any other text as failure. Every call acts on the @self group, and all but
 * GetAlbums act on @me.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using OrkutAPILibrary.Entities;

namespace OrkutAPILibrary.Methods
{
	internal static class OrkutAlbumFactory
	{
		/// <summary>
		/// No indentation, so serialized albums stay single-line query values.
		/// </summary>
		private const Formatting Formatting = Newtonsoft.Json.Formatting.None;

		/// <summary>
		/// Paging values go out as decimal strings, so startIndex 40 and count 20 send "40" and
		/// "20".
		/// </summary>
		internal static OrkutData<OrkutAlbum> GetSelfAlbums(int startIndex = 0, int count = 20)
		{
			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "albums.get"},
				{"userId", "@me"},
				{"groupId", "@self"},
				{"count", count.ToString()},
				{"startIndex", startIndex.ToString()},
			};

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			if (!string.IsNullOrEmpty(result))
			{
				return JsonConvert.DeserializeObject<OrkutData<OrkutAlbum>>(result);
			}

			return null;
		}

		internal static OrkutData<OrkutAlbum> GetAlbums(string userId, int startIndex = 0, int count = 20)
		{
			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "albums.get"},
				{"userId", userId},
				{"groupId", "@self"},
				{"count", count.ToString()},
				{"startIndex", startIndex.ToString()},
			};

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			if (!string.IsNullOrEmpty(result))
			{
				return JsonConvert.DeserializeObject<OrkutData<OrkutAlbum>>(result);
			}

			return null;
		}

		/// <summary>
		/// Serializes the whole album with default settings, so null fields are sent too; the
		/// album's Id selects which album changes.
		/// </summary>
		internal static bool UpdateAlbum(OrkutAlbum albumToUpdate)
		{
			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "albums.update"},
				{"userId", "@me"},
				{"groupId", "@self"},
				{"albumId", albumToUpdate.Id},
				{"album", JsonConvert.SerializeObject(albumToUpdate)}
			};

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			if (!string.IsNullOrEmpty(result))
			{
				return false;
			}

			return true;
		}

		internal static OrkutAlbum CreateAlbum(string albumTitle, string albumDescription)
		{
			var album = new OrkutAlbum
				            {
								Title = albumTitle,
								Description = albumDescription,
				            };

			// Dropping nulls means a new album sends only its title and description, e.g.
			// {"title":"Trip","description":"Beach"}, and a null description is left out entirely.
			JsonSerializerSettings settings = new JsonSerializerSettings
			                                  	{
			                                  		NullValueHandling = NullValueHandling.Ignore,
			                                  	};

			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "albums.create"},
				{"userId", "@me"},
				{"groupId", "@self"},
				{"album", JsonConvert.SerializeObject(album, Formatting.None,settings)}
			};

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			if (!string.IsNullOrEmpty(result))
			{
				return JsonConvert.DeserializeObject<OrkutAlbum>(result);
			}

			return null;
		}

		internal static bool DeleteAlbum(string albumId)
		{
			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "albums.delete"},
				{"userId", "@me"},
				{"groupId", "@self"},
				{"albumId", albumId},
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
