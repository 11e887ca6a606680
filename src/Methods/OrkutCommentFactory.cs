using OrkutAPILibrary.Entities;
namespace OrkutAPILibrary.Methods {
  using System.Collections.Generic;

  using Newtonsoft.Json;
  using Newtonsoft.Json.Converters;

  /// <summary>
  /// Photo comment calls; all three address a photo by userId, albumId and photoId with type
  /// "mediaitems".
  /// </summary>
  internal static class OrkutCommentFactory {
    /// <summary>
    /// Compact JSON, so the comment parameter carries no line breaks or indentation.
    /// </summary>
    private const Formatting Formatting = Newtonsoft.Json.Formatting.None;

    /// <summary>
    /// Makes a synchronous call to orkut to get the comments for a particular photo.
    /// </summary>
    /// <param name="userId">user id of the user for whos photo we want to retrieve the comments.</param>
    /// <param name="albumId">Album id to whos photo we want to retrieve the comments.</param>
    /// <param name="photoId">photo id of the photo for whom we would like to retrieve the comment.</param>
    /// <param name="startIndex">Index of the photo comment from where to start returning the comments. (Pagination).</param>
    /// <param name="count">Number of photo comments to return in this call.</param>
    /// <returns>An OrkutData object containing the photo comments.</returns>
    internal static OrkutData<OrkutComment> GetPhotoComments(string userId, string albumId, string photoId, int startIndex = 0, int count = 20) {
      // startIndex is a zero-based offset, so the second page of 20 uses startIndex 20.
      var parameters = new Dictionary<string, string> {
                                                        { "method", "comments.get" },
                                                        { "userId", userId },
                                                        { "groupId", "@self" },
                                                        { "type", "mediaitems" },
                                                        { "albumId", albumId },
                                                        { "mediaItemId", photoId },
                                                        { "count", count.ToString() },
                                                        { "startIndex", startIndex.ToString() }
                                                      };
      var responseText = OrkutLibrary.ExecuteRequest(parameters);
      if(!string.IsNullOrEmpty(responseText)) {
        return JsonConvert.DeserializeObject<OrkutData<OrkutComment>>(responseText);
      }
      return null;
    }

    /// <summary>
    /// Makes a synchronous call to orkut to post a comment on a photo.
    /// </summary>
    /// <param name="userId">User id of the person who owns this photo.</param>
    /// <param name="albumId">Album id of the photo whose comments we want to get.</param>
    /// <param name="photoId">the id of the photo who we want to comment on.</param>
    /// <param name="commentBody">Comment body. This can be a smiley text. For example the following
    ///  * :-\) for :P
    /// </param>
    /// <returns>An OrkutComment object of the comment posted or null</returns>
    internal static OrkutComment WritePhotoComment(string userId, string albumId, string photoId, string commentBody) {
      // Only CommentBody is set; the remaining fields are left for the server to assign.
      var commentObject = new OrkutComment { CommentBody = commentBody };
      // Ignoring nulls keeps unset string fields such as authorId and id out of the posted JSON.
      // CreatedTime is a non-null DateTime, so "created" is still written, as "-62135596800", the
      // offset of DateTime.MinValue from the epoch.
      var jsonSerializerSetting = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
      var parameters = new Dictionary<string, string> {
                                                        { "method", "comments.create" },
                                                        { "userId", userId },
                                                        { "groupId", "@self" },
                                                        { "albumId", albumId },
                                                        { "mediaItemId", photoId },
                                                        { "type", "mediaitems" },
                                                        { "comment", JsonConvert.SerializeObject(commentObject, Formatting, jsonSerializerSetting)}
                                                      };
      // A non-empty response is parsed directly as a single OrkutComment, not wrapped in
      // OrkutData.
      var responseText = OrkutLibrary.ExecuteRequest(parameters);
      if(!string.IsNullOrEmpty(responseText)) {
        return JsonConvert.DeserializeObject<OrkutComment>(responseText);
      }
      return null;
    }

    /// <summary>
    /// Make a synchronous call to orkut to delete a comment on a given photo.
    /// </summary>
    /// <param name="userId">User id of the person who posted this comment.</param>
    /// <param name="albumId">Album id of the photo from which wa want to delete the comment</param>
    /// <param name="photoId">Photo id of the photo from which wa want to delete the comment</param>
    /// <param name="commentId">the comment id that we wish to delete.</param>
    /// <returns>returns true if comment was deleted else false</returns>
    internal static bool DeletePhotoComment(string userId, string albumId, string photoId, string commentId) {
      // Deletion needs the full photo path plus commentId; there is no count or paging.
      var parameters = new Dictionary<string, string> {
                                                        { "method", "comments.delete" },
                                                        { "userId", userId },
                                                        { "groupId", "@self" },
                                                        { "type", "mediaitems" },                                                        
                                                        { "albumId", albumId },
                                                        { "mediaItemId", photoId },
                                                        { "commentId", commentId }
                                                      };
      // Here the meaning is reversed from the get calls: any non-empty response text is reported
      // as failure, and only an empty or null response counts as a successful delete.
      var responseText = OrkutLibrary.ExecuteRequest(parameters);
      if(!string.IsNullOrEmpty(responseText)) {
        return false;
      }
      return true;
    }
  }
}
