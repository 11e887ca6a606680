/*
 * Reads and posts activities through OrkutLibrary.ExecuteRequest. Each method fills the query
 * parameters of one service method, and GetActivities turns a non-empty reply into an OrkutData of
 * activities. Each activity is built as the derived class its "type" names, so an unknown type
 * throws JsonSerializationException while reading.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using OrkutAPILibrary.Entities;

namespace OrkutAPILibrary.Methods
{
	internal static class OrkutActivityFactory
	{
		/// <summary>
		/// The authorized user's stream: the activities of their friends.
		/// </summary>
		internal static OrkutData<OrkutActivity> GetSelfActivities(int startIndex = 0, int count = 20)
		{
			// startIndex and count page the stream: GetSelfActivities(40, 20) sends startIndex
			// "40" and count "20".
			return GetActivities("@me", "@friends", startIndex, count);
		}

		internal static OrkutData<OrkutActivity> GetActivitiesOfUser(string userId, int startIndex = 0, int count = 20)
		{
			return GetActivities(userId, "@self", startIndex, count);
		}

		/// <summary>
		/// Posts a status message with a title to the authorized user's activities.
		/// </summary>
		internal static bool PostActivity(string activityTitle, string activityBody)
		{
			var activity = new OrkutStatusMessageActivity
			{
				Title = activityTitle,
				StatusMessage = activityBody,
			};

			// Null properties are left out of the activity JSON, so the unset Id and UserId are
			// not sent.
			JsonSerializerSettings settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "activities.create"},
				{"userId", "@me"},
				{"groupId", "@self"},
				{"activity", JsonConvert.SerializeObject(activity, Formatting.None, settings)}
			};

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			// Any non-empty reply makes this return false; true comes only from a null or empty
			// one.
			if (!string.IsNullOrEmpty(result))
			{
				return false;
			}

			return true;
		}

		private static OrkutData<OrkutActivity> GetActivities(string userId, string groupId, int startIndex, int count)
		{
			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "activities.get"},
				{"userId", userId},
				{"groupId", groupId},
				{"count", count.ToString()},
				{"startIndex", startIndex.ToString()},
			};

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			if (!string.IsNullOrEmpty(result))
			{
				return JsonConvert.DeserializeObject<OrkutData<OrkutActivity>>(result);
			}

			// A null or empty reply gives null rather than an empty list, so callers must check
			// for it.
			return null;
		}
	}
}
