using OrkutAPILibrary.Enums;
namespace OrkutAPILibrary.Entities {
  /// <summary>
  /// Social event may be a Meetup.com event or an Orkut google+ event. 
  /// This class represent there event creation activity.
  /// </summary>
  public class OrkutSocialEventActivity : OrkutActivity {
    /// <summary>
    /// This method returns the activity type, should be used by all the derived classes.
    /// </summary>
    /// <returns><see cref="ActivityType.SOCIAL_EVENTS_CREATION"/></returns>
    public override ActivityType GetActivityType() {
      // Fixed tag identifying social event creation activities among OrkutActivity subclasses.
      return ActivityType.SOCIAL_EVENTS_CREATION;
    }
  }
}
