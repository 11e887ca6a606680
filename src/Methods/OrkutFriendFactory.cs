/*
 * Wraps the friend-related RPC calls: listing friends of the current user or of another user,
 * sending, accepting, rejecting and revoking friend requests, and reading birthday notifications.
 * Each method fills a parameter map under the @friends group, passes it to
 * OrkutLibrary.ExecuteRequest and reads the unwrapped reply. Listing methods deserialize that
 * reply into an OrkutData page and return null when it is empty; request methods return true only
 * for an empty reply. Exceptions thrown by ExecuteRequest reach the caller unchanged.
 */
using System.Collections.Generic;
using OrkutAPILibrary.Entities;
using Newtonsoft.Json;

namespace OrkutAPILibrary.Methods
{
	internal static class OrkutFriendFactory
	{
        internal static OrkutData<OrkutPerson> GetSelfFriends(int startIndex = 0, int count = 20)
        {
            Dictionary<string, string> queryParams = new Dictionary<string, string>
            {
                { "method", "people.get" },
                { "userId", "@me" },
                { "groupId", "@friends" },
                { "count", count.ToString() },
                { "startIndex", startIndex.ToString() },
            };

            var result = OrkutLibrary.ExecuteRequest(queryParams);

            if (!string.IsNullOrEmpty(result))
            {
                return JsonConvert.DeserializeObject<OrkutData<OrkutPerson>>(result);
            }

            return null;
        }

        internal static OrkutData<OrkutPerson> GetFriendsOfUser(string userId, int startIndex = 0, int count = 20)
        {
            Dictionary<string, string> queryParams = new Dictionary<string, string>
            {
                { "method", "people.get" },
                { "userId", userId },
                { "groupId", "@friends" },
                { "count", count.ToString() },
                { "startIndex", startIndex.ToString() },
            };

            var result = OrkutLibrary.ExecuteRequest(queryParams);

            if (!string.IsNullOrEmpty(result))
            {
                return JsonConvert.DeserializeObject<OrkutData<OrkutPerson>>(result);
            }

            return null;
        }

        internal static bool SendFriendRequest(string userId)
        {
            Dictionary<string, string> queryParams = new Dictionary<string, string>
            {
                { "method", "people.sendFriendRequest" },
                { "userId", "@me" },
                { "groupId", "@friends" },
                { "personId", userId },
            };

            var result = OrkutLibrary.ExecuteRequest(queryParams);

            if (!string.IsNullOrEmpty(result))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Accepts the pending request from the person in personId, with the same empty-reply
        /// success rule.
        /// </summary>
        internal static bool AcceptFriendRequest(string userId)
        {
            Dictionary<string, string> queryParams = new Dictionary<string, string>
            {
                { "method", "people.acceptFriendRequest" },
                { "userId", "@me" },
                { "groupId", "@friends" },
                { "personId", userId },
            };

            var result = OrkutLibrary.ExecuteRequest(queryParams);

            if (!string.IsNullOrEmpty(result))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rejects the request from that person; any returned text yields false.
        /// </summary>
        internal static bool RejectFriendRequest(string userId)
        {
            Dictionary<string, string> queryParams = new Dictionary<string, string>
            {
                { "method", "people.rejectFriendRequest" },
                { "userId", "@me" },
                { "groupId", "@friends" },
                { "personId", userId },
            };

            var result = OrkutLibrary.ExecuteRequest(queryParams);

            if (!string.IsNullOrEmpty(result))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends people.revokeFriendRequest for the person in personId, using the same empty-reply
        /// success rule.
        /// </summary>
        internal static bool RemoveFriendRequest(string userId)
        {
            Dictionary<string, string> queryParams = new Dictionary<string, string>
            {
                { "method", "people.revokeFriendRequest" },
                { "userId", "@me" },
                { "groupId", "@friends" },
                { "personId", userId },
            };

            var result = OrkutLibrary.ExecuteRequest(queryParams);

            if (!string.IsNullOrEmpty(result))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads notifications rather than people: messages.get filtered to the notification type
        /// and the birthdays group, deserialized into OrkutBirthdayNotification pages.
        /// </summary>
        internal static OrkutData<OrkutBirthdayNotification> GetBirthdayNotifications(int startIndex = 0, int count = 20)
        {
            Dictionary<string, string> queryParams = new Dictionary<string, string>
            {
                { "method", "messages.get" },
                { "userId", "@me" },
                { "groupId", "@friends" },
                { "messageType", "notification" },
                { "messageGroup", "birthdays" },
                { "count", count.ToString() },
                { "startIndex", startIndex.ToString() },
            };

            var result = OrkutLibrary.ExecuteRequest(queryParams);

            if (!string.IsNullOrEmpty(result))
            {
                return JsonConvert.DeserializeObject<OrkutData<OrkutBirthdayNotification>>(result);
            }

            return null;
        }

	}
}
