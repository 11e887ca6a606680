/*
 * Every read and write targets messages of messageType "scrap" in a user's scrapbook, through
 * OrkutLibrary.ExecuteRequest. The public methods only choose the userId, the page type and key,
 * or the scrap being answered. They then hand off to GetScraps for reads and to CreateScrap for
 * new scraps and replies. Reads give null on a null or empty reply; writes give true only on one.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using OrkutAPILibrary.Entities;

namespace OrkutAPILibrary.Methods
{
	/// <summary>
	/// Scraps are the messages of type "scrap" in a user's scrapbook. Lists are paged like the
	/// videos: pageType first, or next and prev from the scrap id in lastKey.
	/// </summary>
	internal static class OrkutScrapFactory
	{
		internal static OrkutData<OrkutScrap> GetSelfScraps(int count = 20)
		{
			return GetScraps("@me", "first", null, count);
		}

		/// <summary>
		/// The id passed here goes as lastKey with pageType "next"; the previous-page variants send
		/// theirs with "prev".
		/// </summary>
		internal static OrkutData<OrkutScrap> GetNextSetOfSelfScraps(string lastScrapId, int count = 20)
		{
			return GetScraps("@me", "next", lastScrapId, count);
		}

		internal static OrkutData<OrkutScrap> GetPreviousSetOfSelfScraps(string firstScrapId, int count = 20)
		{
			return GetScraps("@me", "prev", firstScrapId, count);
		}

		internal static OrkutData<OrkutScrap> GetScrapsOfUser(string userId, int count = 20)
		{
			return GetScraps(userId, "first", null, count);
		}

		internal static OrkutData<OrkutScrap> GetNextSetOfScrapsOfUser(string userId, string lastScrapId, int count = 20)
		{
			return GetScraps(userId, "next", lastScrapId, count);
		}

		internal static OrkutData<OrkutScrap> GetPreviousSetOfScrapsOfUser(string userId, string firstScrapId, int count = 20)
		{
			return GetScraps(userId, "prev", firstScrapId, count);
		}

		/// <summary>
		/// Only the ScrapId of the given scrap is used.
		/// </summary>
		internal static bool DeleteSelfScrap(OrkutScrap scrapToDelete)
		{
			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "messages.delete"},
				{"userId", "@me"},
				{"groupId", "@self"},
				{"messageType", "scrap"},
				{"messageId", scrapToDelete.ScrapId},
			};

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			if (!string.IsNullOrEmpty(result))
			{
				return false;
			}

			return true;
		}

		internal static bool WriteScrapToUser(string userId, string scrapText)
		{
			return CreateScrap(userId, scrapText, null);
		}

		internal static bool ReplyToScrap(string userId, string scrapId, string scrapText)
		{
			return CreateScrap(userId, scrapText, scrapId);
		}

		/// <summary>
		/// For "first", lastKey is not sent; for any other page type it is added as given.
		/// GetNextSetOfSelfScraps("s9", 5) sends pageType "next", count "5" and lastKey "s9".
		/// </summary>
		private static OrkutData<OrkutScrap> GetScraps(string userId, string pageType, string lastKey, int count)
		{
			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "messages.get"},
				{"userId", userId},
				{"groupId", "@self"},
				{"messageType", "scrap"},
				{"pageType", pageType},
				{"count", count.ToString()},
			};

			if (pageType != "first")
			{
				queryParams.Add("lastKey", lastKey);
			}

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			if (!string.IsNullOrEmpty(result))
			{
				return JsonConvert.DeserializeObject<OrkutData<OrkutScrap>>(result);
			}

			return null;
		}

		/// <summary>
		/// Writes a scrap to the user's scrapbook; with inReplyTo, as the reply to that scrap.
		/// </summary>
		private static bool CreateScrap(string userId, string scrapText, string inReplyTo)
		{
			var scrap = new OrkutScrap { ScrapBody = scrapText };

			// Null properties are left out, so the message JSON carries the body and only those
			// other fields of the new scrap that are not null.
			JsonSerializerSettings settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

			Dictionary<string, string> queryParams = new Dictionary<string, string>
			{
				{"method", "messages.create"},
				{"userId", userId},
				{"groupId", "@self"},
				{"messageType", "scrap"},
				{"message", JsonConvert.SerializeObject(scrap, Formatting.None, settings)}
			};

			// Without inReplyTo the scrap is a new one; with it, the service also receives the id
			// of the scrap being answered.
			if (inReplyTo != null)
			{
				queryParams.Add("inReplyTo", inReplyTo);
			}

			var result = OrkutLibrary.ExecuteRequest(queryParams);

			// A non-empty reply gives false.
			if (!string.IsNullOrEmpty(result))
			{
				return false;
			}

			return true;
		}
	}
}
