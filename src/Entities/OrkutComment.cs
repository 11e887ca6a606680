namespace OrkutAPILibrary.Entities {
  using System;

  using Newtonsoft.Json;

  /// <summary>
  /// Class representing a orkut comment
  /// </summary>
  public class OrkutComment {
    /// <summary>
    /// UTC epoch used by _createdTime; "60" becomes 1970-01-01 00:01 UTC. Convert.ToInt32 limits
    /// parsed times to the Int32 range, and fractional text throws.
    /// </summary>
    internal static readonly System.DateTime unixEpoch = new System.DateTime(1970, 1, 1, 0, 0, 0 ,0, System.DateTimeKind.Utc);

    /// <summary>
    /// Body of the comment. This can also be a smiley text eg: 
    /// * :-\) for :P
    /// </summary>
    [JsonProperty(PropertyName = "text")]
    public string CommentBody { get; set; }

    /// <summary>
    /// <para>When was the comment created</para>
    /// <para>
    /// The Unix epoch (or Unix time or POSIX time or Unix timestamp) is the number of seconds that have elapsed since January 1, 1970 (midnight UTC/GMT), not counting leap seconds (in ISO 8601: 1970-01-01T00:00:00Z). It is used widely in Unix and other computing systems
    /// </para>
    /// </summary>
    public DateTime CreatedTime { get; internal set; }

    /// <summary>
    /// This is the internal variable to json interop with the createdTime param received from orkut.
    /// </summary>
    [JsonProperty(PropertyName = "created")]
    internal string _createdTime { get { return CreatedTime.Subtract(unixEpoch).TotalSeconds.ToString(); } set { CreatedTime = unixEpoch.AddSeconds(Convert.ToInt32(value)); } }

    /// <summary>
    /// Orkut userid of the user who created the comment
    /// </summary>
    [JsonProperty(PropertyName = "authorId")]
    public string CreatedById { get; internal set; }

    /// <summary>
    /// Id of the orkut comment
    /// </summary>
    [JsonProperty(PropertyName = "id")]
    public string CommentId { get; internal set; }
  }
}
