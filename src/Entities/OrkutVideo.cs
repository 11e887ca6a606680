using Newtonsoft.Json;

namespace OrkutAPILibrary.Entities
{
	/// <summary>
	/// The id is the key that pages the video list.
	/// </summary>
	public class OrkutVideo : OrkutMediaItem
	{
		[JsonProperty(PropertyName = "id")]
		public string Id { get; internal set; }
	}
}
