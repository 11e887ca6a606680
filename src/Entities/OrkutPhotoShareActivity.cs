namespace OrkutAPILibrary.Entities {

  using Newtonsoft.Json;
  using OrkutAPILibrary.Enums;

  /// <summary>
  /// This is the class that represents an orkut photo activity. 
  /// A photo activity is one where the person posts a photo on orkut in the status message section.
  /// </summary>
  public class OrkutPhotoShareActivity : OrkutActivity {
    /// <summary>
    /// This method returns the activity type, should be used by all the derived classes.
    /// </summary>
    /// <returns><see cref="ActivityType.PHOTO"/></returns>
    public override ActivityType GetActivityType() {
      // Fixed tag that lets callers tell this activity apart from other OrkutActivity subclasses
      // without type checks.
      return ActivityType.PHOTO;
    }

    /// <summary>
    /// This is an array of the photos uploaded in this activity. (It will like always contain only one photo)
    /// </summary>
    [JsonProperty(PropertyName = "mediaItems")]
    public OrkutMediaItem[] Photos { get; set; }
  }
}
