namespace OrkutAPILibrary.Entities {
  using Newtonsoft.Json;

  /// <summary>
  /// This class marks the starting point of the json parsing. All orkut data retrieved by a call to an orkut method is retrieved as an OrkutData Object.
  /// This object is a generic object that, has defined the first fields that are common to all gadget calls, In any json received from orkut this is the main encapsulation.
  /// All objects returned in any call to this library are actually these objects or classes derived from this object.
  /// </summary>
  /// <typeparam name="T">Type of object to parse from the json.</typeparam>
  public class OrkutData<T> {
    /// <summary>
    /// This variable specified if the data from orkut was filtered by pagination.
    /// </summary>
    [JsonProperty(PropertyName = "filtered")]
    public string Filtered { get; internal set; }

    /// <summary>
    /// This variable marks the index of the data from where the array starts.
    /// </summary>
    [JsonProperty(PropertyName = "startIndex")]
    public string StartIndex { get; internal set; }

    /// <summary>
    /// This variables marks the total number of results found.
    /// </summary>
    [JsonProperty(PropertyName = "totalResults")]
    public string TotalResults { get; internal set; }

    /// <summary>
    /// This variable marks if the orkut data was sorted and if it was sorted by the field mentioned.
    /// </summary>
    [JsonProperty(PropertyName = "sorted")]
    public string Sorted { get; internal set; }

    /// <summary>
    /// <para>
    /// This is the main array of objects received from orkut. This will contain all the data received, custom as per the gadget that was used to make the call.
    /// </para>
    /// <para>
    /// This array contains all the orkut data. Each item in this array is of type &lt;T&gt; which is a type mentioned as the template parameter to this class.
    /// </para>
    /// </summary>
    [JsonProperty(PropertyName = "list")]
    public T[] List { get; set; }

    /// <summary>
    /// This variable marks until when (in times of epoch) orkut has provided data for since you last made a call.
    /// </summary>
    [JsonProperty(PropertyName = "updatedSince")]
    public string UpdatedSince { get; internal set; }
  }
}
