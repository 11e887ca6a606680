/*
 * Represents a photo-comment activity, carrying the commented photos from the mediaItems array and
 * the comments themselves alongside the PHOTO_COMMENT type.
 */
using Newtonsoft.Json;
using OrkutAPILibrary.Enums;

namespace OrkutAPILibrary.Entities
{
	public class OrkutPhotoCommentActivity : OrkutActivity
	{
		public override ActivityType GetActivityType()
		{
			return ActivityType.PHOTO_COMMENT;
		}

		[JsonProperty(PropertyName = "mediaItems")]
		public OrkutMediaItem[] CommentedPhotos { get; set; }

		[JsonProperty(PropertyName = "comments")]
		public OrkutComment[] Comments { get; set; }
	}
}
