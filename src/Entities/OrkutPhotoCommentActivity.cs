using Newtonsoft.Json;
using OrkutAPILibrary.Enums;

namespace OrkutAPILibrary.Entities
{
	/// <summary>
	/// The JSON name is "mediaTems", so only a property with exactly that spelling fills
	/// CommentedPhotos.
	/// </summary>
	public class OrkutPhotoCommentActivity : OrkutActivity
	{
		public override ActivityType GetActivityType()
		{
			return ActivityType.PHOTO_COMMENT;
		}

		[JsonProperty(PropertyName = "mediaTems")]
		public OrkutMediaItem[] CommentedPhotos { get; set; }

		[JsonProperty(PropertyName = "comments")]
		public OrkutComment[] Comments { get; set; }
	}
}
