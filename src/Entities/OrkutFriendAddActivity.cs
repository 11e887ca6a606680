/*
 * Tags a friend-add activity, adding nothing to OrkutActivity but its FRIEND_ADD type.
 */
using OrkutAPILibrary.Enums;

namespace OrkutAPILibrary.Entities
{
	public class OrkutFriendAddActivity : OrkutActivity
	{
		public override ActivityType GetActivityType()
		{
			return ActivityType.FRIEND_ADD;
		}
	}
}
