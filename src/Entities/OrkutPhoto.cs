using Newtonsoft.Json;

namespace OrkutAPILibrary.Entities
{
	/// <summary>
	/// A photo is addressed by its album and its own id.
	/// </summary>
	public class OrkutPhoto : OrkutMediaItem
	{
		[JsonProperty(PropertyName = "id")]
		public string Id { get; internal set; }

		[JsonProperty(PropertyName = "albumId")]
		public string AlbumId { get; internal set; }
	}
}
