/*
 * Holds one media item referenced by an activity, as Json.NET reads it: its type and title strings
 * plus thumbnail and page links as Uri values.
 */
using Newtonsoft.Json;

namespace OrkutAPILibrary.Entities
{
	public class OrkutMediaItem
	{
		[JsonProperty(PropertyName = "type")]
		public string MediaType { get; internal set; }

		[JsonProperty(PropertyName = "title")]
		public string MediaTitle { get; set; }

		[JsonProperty(PropertyName = "thumbnailUrl")]
		public System.Uri ThumbnailUrl { get; internal set; }

		[JsonProperty(PropertyName = "pageUrl")]
		public System.Uri PageUrl { get; internal set; }
	}
}
