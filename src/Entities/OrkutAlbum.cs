/*
 * Maps one album from the JSON API; server-filled fields have internal setters, while Title and
 * Description stay writable so callers can edit an album before OrkutAlbumFactory.UpdateAlbum
 * sends it back.
 */
using Newtonsoft.Json;

namespace OrkutAPILibrary.Entities
{
	public class OrkutAlbum
	{
		[JsonProperty(PropertyName = "mediaItemCount")]
		public string MediaItemCount { get; internal set; }

		[JsonProperty(PropertyName = "id")]
		public string Id { get; internal set; }

		[JsonProperty(PropertyName = "title")]
		public string Title { get; set; }

		[JsonProperty(PropertyName = "description")]
		public string Description { get; set; }

		[JsonProperty(PropertyName = "thumbnailUrl")]
		public System.Uri ThumbnailUrl { get; internal set; }

		[JsonProperty(PropertyName = "accessControlList")]
		public OrkutAccessControl AccessControlList { get; internal set; }
	}
}
