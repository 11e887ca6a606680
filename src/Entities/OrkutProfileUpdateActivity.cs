/*
 * Represents a profile-update activity whose profileFields array lists the changed fields, each
 * read into ProfileFields with only its type string kept.
 */
using Newtonsoft.Json;
using OrkutAPILibrary.Enums;

namespace OrkutAPILibrary.Entities
{
	public class OrkutProfileUpdateActivity : OrkutActivity
	{
		public override ActivityType GetActivityType()
		{
			return ActivityType.PROFILE_UPDATE;
		}

		[JsonProperty(PropertyName = "profileFields")]
		public ProfileFields[] UpdatedFields { get; set; }
	}

	public class ProfileFields
	{
		[JsonProperty(PropertyName = "type")]
		public string Field { get; set; }
	}
}
