using Newtonsoft.Json;

namespace OrkutAPILibrary.Entities
{
	/// <summary>
	/// The id and thumbnail come from the service. Only the display name and the about text are
	/// meant to be edited before UpdateSelfProfile.
	/// </summary>
	public class OrkutPerson
	{
		[JsonProperty(PropertyName = "id")]
		public string Id { get; internal set; }

		[JsonProperty(PropertyName = "displayName")]
		public string DisplayName { get; set; }

		[JsonProperty(PropertyName = "aboutMe")]
		public string AboutMe { get; set; }

		[JsonProperty(PropertyName = "thumbnailUrl")]
		public System.Uri ThumbnailUrl { get; internal set; }
	}
}
