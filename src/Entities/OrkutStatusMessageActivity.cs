namespace OrkutAPILibrary.Entities {
  using Newtonsoft.Json;
  using OrkutAPILibrary.Enums;

  /// <summary>
  /// Orkut status message activity
  /// </summary>
  public class OrkutStatusMessageActivity : OrkutActivity {
    /// <summary>
    /// This method returns the activity type, should be used by all the derived classes.
    /// </summary>
    /// <returns><see cref="ActivityType.STATUS_MSG"/></returns>
    public override ActivityType GetActivityType() {
      // Fixed tag identifying status message activities among OrkutActivity subclasses.
      return ActivityType.STATUS_MSG;
    }
    
    /// <summary>
    /// Status message that was posted
    /// </summary>
    [JsonProperty(PropertyName ="body")]
    public string StatusMessage { get; set; }
  }
}
