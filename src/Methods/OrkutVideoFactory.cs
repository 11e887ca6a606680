namespace OrkutAPILibrary.Methods {
  using System.Collections.Generic;

  using Newtonsoft.Json;
  using OrkutAPILibrary.Entities;

  /// <summary>
  /// This is the video factory class which makes calls to orkut for all the video related methods.
  /// </summary>
  internal static class OrkutVideoFactory {
    /// <summary>
    /// This makes a call a synchronous call to orkut to get the videos of the current logged in user.
    /// This call retrieves the videos a particular user's album in batches of 20.
    /// </summary>
    /// <param name="count">Number of video to retrieve in this call. Max allowed is 20.</param>
    /// <returns>An OrkutData object containing an array of the videos specified.</returns>
    internal static OrkutData<OrkutVideo> GetSelfVideos(int count = 20) {
      // Builds the first page of the current user's own videos; "@me" and "@self" are literal
      // tokens the service resolves to the signed-in user and their own group, so they must stay
      // unquoted strings. count is sent as text with no clamping here, so values above 20 reach
      // the server unchanged.
      var parameters = new Dictionary<string, string> {
                                                        { "method", "videos.get" },
                                                        { "userId", "@me" },
                                                        { "groupId", "@self" },
                                                        { "pageType", "first" },
                                                        { "count", count.ToString() }
                                                      };
      // ExecuteRequest is synchronous and blocks the calling thread until the response text is
      // back.
      var responseText = OrkutLibrary.ExecuteRequest(parameters);
      // An empty or null response is treated as "no data" and mapped to a null return rather than
      // an exception, so callers must null-check before reading List.
      if(!string.IsNullOrEmpty(responseText)) {
        return JsonConvert.DeserializeObject<OrkutData<OrkutVideo>>(responseText);
      }
      return null;
    }

    /// <summary>
    /// This makes a call a synchronous call to orkut to get the next videos of a user.
    /// This method can be used to retrieve videos in batches. Store the last video id and retrieve the subsequent videos using this method.
    /// 
    /// Using the <see cref="GetSelfVideos"/> method to get videos for the current logged in user
    /// </summary>
    /// <param name="lastVideoId">This is the id of the last video retrieved in the GetSelfVideos or subsequent calls to this method.</param>
    /// <param name="count">Number of videos to retrieve in this call. Max allowed is 20.</param>
    /// <returns>An OrkutData object containing an array of the next set of videos specified.</returns>
    internal static OrkutData<OrkutVideo> GetNextSetOfSelfVideos(string lastVideoId, int count = 20) {
      // Paging forward needs pageType "next" plus lastKey set to the id of the last video already
      // shown; passing a null id leaves the key's value null in the dictionary sent to
      // ExecuteRequest.
      var parameters = new Dictionary<string, string> {
                                                        { "method", "videos.get" },
                                                        { "userId", "@me" },
                                                        { "groupId", "@self" },
                                                        { "pageType", "next" },
                                                        { "lastKey", lastVideoId },
                                                        { "count", count.ToString() }
                                                      };
      var responseText = OrkutLibrary.ExecuteRequest(parameters);
      if(!string.IsNullOrEmpty(responseText)) {
        return JsonConvert.DeserializeObject<OrkutData<OrkutVideo>>(responseText);
      }
      return null;
    }

    /// <summary>
    /// This makes a call a synchronous call to orkut to get the next videos of a user.
    /// This call can be used to retrieve videos in batches. Store the first photo id and retrieve the previous videos using this method.
    /// 
    /// Using the <see cref="GetSelfVideos"/> method to get photos for the current logged in user
    /// </summary>
    /// <param name="firstVideoId">This is the id of the first video retrieved in the GetSelfVideos or subsequent calls to this method.</param>
    /// <param name="count">Number of video to retrieve in this call. Max allowed is 20.</param>
    /// <returns>An OrkutData object containing an array of the next set of videos specified.</returns>
    internal static OrkutData<OrkutVideo> GetPreviousSetOfSelfVideos(string firstVideoId, int count = 20) {
      // Paging backward reuses the same "lastKey" parameter name but fills it with the first video
      // id of the current page and sets pageType to "prev"; swapping the ids would move the window
      // the wrong way.
      var parameters = new Dictionary<string, string> {
                                                        { "method", "videos.get" },
                                                        { "userId", "@me" },
                                                        { "groupId", "@self" },
                                                        { "pageType", "prev" },
                                                        { "lastKey", firstVideoId },
                                                        { "count", count.ToString() }
                                                      };
      var responseText = OrkutLibrary.ExecuteRequest(parameters);
      if(!string.IsNullOrEmpty(responseText)) {
        return JsonConvert.DeserializeObject<OrkutData<OrkutVideo>>(responseText);
      }
      return null;
    }

    /// <summary>
    /// This makes a call a synchronous call to orkut to get the next videos of a user.
    /// This method can be used to retrieve videos in batches. Store the last video id and retrieve the subsequent videos using this method.
    /// 
    /// Using the <see cref="GetSelfVideos"/> method to get videos for the current logged in user
    /// </summary>
    /// <param name="userId">User id of the user whose videos need to be retrieved.</param>
    /// <param name="count">Number of videos to retrieve in this call. Max allowed is 20.</param>
    /// <returns>An OrkutData object containing an array of the next set of videos specified.</returns>
    internal static OrkutData<OrkutVideo> GetVideosForUser(string userId, int count = 20) {
      // Same request as the self version except userId is the caller's value, so any user id
      // string is passed through as given.
      var parameters = new Dictionary<string, string> {
                                                        { "method", "videos.get" },
                                                        { "userId", userId },
                                                        { "groupId", "@self" },
                                                        { "pageType", "first" },
                                                        { "count", count.ToString() }
                                                      };
      var responseText = OrkutLibrary.ExecuteRequest(parameters);
      if(!string.IsNullOrEmpty(responseText)) {
        return JsonConvert.DeserializeObject<OrkutData<OrkutVideo>>(responseText);
      }
      return null;
    }

    /// <summary>
    /// This makes a call a synchronous call to orkut to get the next videos of a user.
    /// This call can be used to retrieve videos in batches. Store the last video id and retrieve the subsequent videos using this method.
    /// 
    /// Using the <see cref="GetVideosForUser"/> or <see cref="GetNextSetOfVideosForUser"/>, <see cref="GetPreviousSetOfVideosForUser"/> method to get videos for the current logged in user
    /// </summary>
    /// <param name="userId">User id of the user whose videos need to be retrieved.</param>
    /// <param name="lastVideoId">This is the id of the last video retrieved in the GetSelfVideos or subsequent calls to this method.</param>
    /// <param name="count">Number of videos to retrieve in this call. Max allowed is 20.</param>
    /// <returns>An OrkutData object containing an array of the next set of videos specified.</returns>
    internal static OrkutData<OrkutVideo> GetNextSetOfVideosForUser(string userId, string lastVideoId, int count = 20) {
      // Forward paging for another user; userId must match the one used for the earlier page or
      // lastKey refers to a video from a different list.
      var parameters = new Dictionary<string, string> {
                                                        { "method", "videos.get" },
                                                        { "userId", userId },
                                                        { "groupId", "@self" },
                                                        { "pageType", "next" },
                                                        { "lastKey", lastVideoId },
                                                        { "count", count.ToString() }
                                                      };
      var responseText = OrkutLibrary.ExecuteRequest(parameters);
      if(!string.IsNullOrEmpty(responseText)) {
        return JsonConvert.DeserializeObject<OrkutData<OrkutVideo>>(responseText);
      }
      return null;
    }

    /// <summary>
    /// This makes a call a synchronous call to orkut to get the next videos of a user.
    /// This call can be used to retrieve videos in batches. Store the next video id and retrieve the previous videos using this method.
    /// 
    /// Using the <see cref="GetVideosForUser(string,int)"/> method to get videos for the current logged in user
    /// </summary>
    /// <param name="userId">User id of the user whose videos need to be retrieved.</param>
    /// <param name="firstVideoId">This is the id of the first video retrieved in the GetSelfVideos or subsequent calls to this method.</param>
    /// <param name="count">Number of videos to retrieve in this call. Max allowed is 20.</param>
    /// <returns>An OrkutData object containing an array of the next set of videos specified.</returns>
    internal static OrkutData<OrkutVideo> GetPreviousSetOfVideosForUser(string userId, string firstVideoId, int count = 20) {
      // Backward paging for another user: "prev" with the first id of the current page in lastKey.
      var parameters = new Dictionary<string, string> {
                                                        { "method", "videos.get" },
                                                        { "userId", userId },
                                                        { "groupId", "@self" },
                                                        { "pageType", "prev" },
                                                        { "lastKey", firstVideoId },
                                                        { "count", count.ToString() }
                                                      };
      var responseText = OrkutLibrary.ExecuteRequest(parameters);
      if(!string.IsNullOrEmpty(responseText)) {
        return JsonConvert.DeserializeObject<OrkutData<OrkutVideo>>(responseText);
      }
      return null;
    }
  }
}
