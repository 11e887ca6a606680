using Newtonsoft.Json;

namespace OrkutAPILibrary.Entities
{
	/// <summary>
	/// Who may see an album, as the service describes it: "everyone", "friends" or "private".
	/// </summary>
	public class OrkutAccessControl
	{
		[JsonProperty(PropertyName = "visibility")]
		public string Visibility { get; internal set; }
	}
}
