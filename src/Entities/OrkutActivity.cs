using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OrkutAPILibrary.Enums;

namespace OrkutAPILibrary.Entities
{
	/// <summary>
	/// Read from JSON, each activity comes as the class of its "type".
	/// </summary>
	[JsonConverter(typeof(OrkutActivityConverter))]
	public abstract class OrkutActivity
	{
		[JsonProperty(PropertyName = "id")]
		public string Id { get; internal set; }

		[JsonProperty(PropertyName = "title")]
		public string Title { get; set; }

		/// <summary>
		/// The user whose activity this is.
		/// </summary>
		[JsonProperty(PropertyName = "userId")]
		public string UserId { get; internal set; }

		/// <summary>
		/// The kind of activity, which each derived class fixes.
		/// </summary>
		public abstract ActivityType GetActivityType();
	}

	/// <summary>
	/// Creates the activity class that the "type" names, then fills it. Writing is left to the
	/// default serializer.
	/// </summary>
	internal class OrkutActivityConverter : JsonConverter
	{
		public override bool CanWrite
		{
			get { return false; }
		}

		public override bool CanConvert(Type objectType)
		{
			return typeof(OrkutActivity).IsAssignableFrom(objectType);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			var item = JObject.Load(reader);
			OrkutActivity activity;

			switch ((ActivityType)Enum.Parse(typeof(ActivityType), (string)item["type"]))
			{
				case ActivityType.FRIEND_ADD:
					activity = new OrkutFriendAddActivity();
					break;
				case ActivityType.PHOTO_COMMENT:
					activity = new OrkutPhotoCommentActivity();
					break;
				case ActivityType.PHOTO:
					activity = new OrkutPhotoShareActivity();
					break;
				case ActivityType.PROFILE_UPDATE:
					activity = new OrkutProfileUpdateActivity();
					break;
				case ActivityType.SOCIAL_EVENTS_CREATION:
					activity = new OrkutSocialEventActivity();
					break;
				case ActivityType.STATUS_MSG:
					activity = new OrkutStatusMessageActivity();
					break;
				default:
					throw new JsonSerializationException("Unknown activity type " + item["type"]);
			}

			serializer.Populate(item.CreateReader(), activity);
			return activity;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}
	}
}
