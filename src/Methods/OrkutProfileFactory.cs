/*
 * Fetches a person through people.get and sends the authorized user's changes through
 * people.update, both via OrkutLibrary.ExecuteRequest. GetSelfProfile is GetProfileOfUser with
 * "@me".
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using OrkutAPILibrary.Entities;

namespace OrkutAPILibrary.Methods
{
	internal static class OrkutProfileFactory
	{
		internal static OrkutPerson GetSelfProfile()
		{
			return GetProfileOfUser("@me");
		}

		internal static OrkutPerson GetProfileOfUser(string userId)
		{
			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "people.get"},
				{"userId", userId},
				{"groupId", "@self"},
			};

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			if (!string.IsNullOrEmpty(result))
			{
				// The reply is deserialized straight into OrkutPerson; a null or empty one gives
				// null.
				return JsonConvert.DeserializeObject<OrkutPerson>(result);
			}

			return null;
		}

		internal static bool UpdateSelfProfile(OrkutPerson profileToUpdate)
		{
			// Null fields are left out, so the service changes only the fields that were set.
			JsonSerializerSettings settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

			// A profile read by GetSelfProfile still carries its Id and ThumbnailUrl, which are
			// sent too since they are not null.
			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "people.update"},
				{"userId", "@me"},
				{"groupId", "@self"},
				{"person", JsonConvert.SerializeObject(profileToUpdate, Formatting.None, settings)}
			};

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			// Any non-empty reply means false; only a null or empty one means true.
			if (!string.IsNullOrEmpty(result))
			{
				return false;
			}

			return true;
		}
	}
}
