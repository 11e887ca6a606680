namespace OrkutAPILibrary.Entities {
  using System;

  using Newtonsoft.Json;

  /// <summary>
  /// This class represents a Scrap in orkut.
  /// </summary>
  public class OrkutScrap {
    /// <summary>
    /// Epoch kept in UTC so the seconds read from "time" map to a UTC DateTime; a local-kind epoch
    /// would shift Time by the machine offset.
    /// </summary>
    internal static readonly System.DateTime unixEpoch = new System.DateTime(1970, 1, 1, 0, 0, 0 ,0, DateTimeKind.Utc);

    /// <summary>
    /// Scrap Body
    /// </summary>
    [JsonProperty(PropertyName = "body")]
    public string ScrapBody { get; set; }

    /// <summary>
    /// Type of scrap in orkut. The following are the types of scraps that can be found in orkut
    /// * text - for scraps... 
    /// * audio - for audio scraps... 
    /// * image - for image (or capture) scraps... 
    /// * music - for song scraps... 
    /// * video - for video scraps (uploaded)... 
    /// * url - for scraps with any url... 
    /// * videolink - for scraps with video link... 
    /// * poll - for polls
    /// </summary>
    [JsonProperty(PropertyName = "type")]
    public string Type { get; set; }

    /// <summary>
    /// User id of the person who posted this scrap
    /// </summary>
    [JsonProperty(PropertyName = "fromUserId")]
    public string FromUserId { get; internal set; }

    /// <summary>
    /// <para>A timestamp interpreted as the seconds from the Unix epoch</para>
    /// </summary>
    [JsonProperty(PropertyName = "time")]
    internal string _time { get { return Time.Subtract(unixEpoch).TotalSeconds.ToString(); } set { Time = unixEpoch.AddSeconds(Convert.ToInt32(value)); } }

    /// <summary>
    /// Time at which this scrap was posted
    /// </summary>
    public DateTime Time { get; internal set; }

    /// <summary>
    /// The id of this scrap assigned by orkut
    /// </summary>
    [JsonProperty(PropertyName = "id")]
    public string ScrapId { get; internal set; }

    /// <summary>
    /// <para>
    /// Profile of the user who posted this scrap, This will be populated only when the view gadget was used to get the scraps
    /// </para>
    /// </summary>
    [JsonProperty(PropertyName = "fromUserProfile")]
    public OrkutPerson FromUserProfile { get; internal set; }
  }
}
