namespace OrkutAPILibrary.Entities {
  using System;

  using Newtonsoft.Json;
  using OrkutAPILibrary.Enums;

  /// <summary>
  /// This class represents the object returned when you get birthday notifications of your friends. (Get these using the notification gadget)
  /// </summary>
  public class OrkutBirthdayNotification {
    /// <summary>
    /// UTC epoch used by _time below; for example "86400" becomes 1970-01-02 00:00 UTC.
    /// </summary>
    internal static readonly System.DateTime unixEpoch = new System.DateTime(1970, 1, 1, 0, 0, 0 ,0, DateTimeKind.Utc);

    #region Property Backing Variables
    internal string _birthDay;
    internal string _type;
    internal string _fromUserId;
    internal OrkutPerson _fromUserProfile;
    #endregion Property Backing Variables

    /// <summary>
    /// This is an enumeration of the birth months from the <see cref="Enums.Months"/>
    /// </summary>
    [JsonIgnore]
    public Months BirthMonth { get; internal set; }

    /// <summary>
    /// This is the json format of the BirthMonth variable, it directly uses the <see cref="BirthMonth"/> string to save and restore the values.
    /// <para>
    /// See: <see cref="BirthMonth"/>
    /// </para>
    /// </summary>
    [JsonProperty(PropertyName = "birthMonth")]
    internal string _birthMonth {
      // Serialises the enum as its numeric value, so February is written as "2" only if Months
      // gives February that number.
      get {
        return ((int)this.BirthMonth).ToString();
      }
      set {
        // Convert.ToInt32 returns 0 for null and throws on non-numeric text; a number outside
        // Months is still cast without error.
        this.BirthMonth = (Months)Convert.ToInt32(value);
      }
    }

    /// <summary>
    /// the BirthDay variable represents as an int, the day of the month on which the birthday is. For example if the birthday is on February 29, this will return 29 and BirthMonth will return <see cref="Months.February"/> 
    /// </summary>
    [JsonProperty(PropertyName = "birthDay")]
    public string BirthDay { get { return _birthDay; } internal set { _birthDay = value; } }

    /// <summary>
    /// Type of notification that this object represents. Right now friends birthday is the only notification which is available.
    /// </summary>
    [JsonProperty(PropertyName = "type")]
    public string Type { get { return _type; } internal set { _type = value; } }

    /// <summary>
    /// User id of the friend
    /// </summary>
    [JsonProperty(PropertyName = "fromUserId")]
    public string FromUserId { get { return _fromUserId; } internal set { _fromUserId = value; } }

    /// <summary>
    /// A timestamp interpreted as the seconds from the Unix epoch measured in GMT
    /// </summary>
    public DateTime Time { get; internal set; }

    /// <summary>
    /// A timestamp interpreted as the seconds from the Unix epoch measured in GMT
    /// </summary>
    [JsonProperty(PropertyName = "time")]
    internal string _time { get { return Time.Subtract(unixEpoch).TotalSeconds.ToString(); } set { Time = unixEpoch.AddSeconds(Convert.ToInt32(value)); } }

    /// <summary>
    /// Profile of the user to whom the notification is sent
    /// </summary>
    [JsonProperty(PropertyName = "fromUserProfile")]
    public OrkutPerson FromUserProfile { get { return _fromUserProfile; } internal set { _fromUserProfile = value; } }
  }
}
