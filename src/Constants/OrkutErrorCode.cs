namespace OrkutAPILibrary.Constants {
  using OrkutAPILibrary.Enums;

  /// <summary>
  /// HTTP status codes and default error dictionary
  /// </summary>
  public class OrkutErrorCode {
    /// <summary>
    /// Generic HTTP error code to indicate malformed parameters of batch request batch.
    /// 
		/// This response is also returned if the referenced target item identified by the ID does not exist.
    /// </summary>
    private const int BAD_REQUEST = 400;

    /// <summary>
    /// This response denotes an invalid or missing access token for the requested resource.
    /// <seealso cref="ErrorType.INVALID_USER"/>
    /// <seealso cref="ErrorType.TOS_NOT_ACCEPTED"/>
    /// </summary>
    private const int NOT_AUTHORIZED = 401;

    /// <summary>
    /// This response denotes that the user or application has exceeded the request quota. Additional requests will not be processed as described below.
    /// <seealso cref="ErrorType.API_LIMIT_EXCEEDED"/>
    /// <seealso cref="ErrorType.ALBUM_PHOTO_LIMIT_EXCEEDED"/>
    /// <seealso cref="ErrorType.PHOTO_SIZE_LIMIT_EXCEEDED"/>
    /// <seealso cref="ErrorType.MAX_FRIENDS_EXCEEDED"/>
    /// </summary>
    private const int USAGE_EXCEEDED = 403;

    /// <summary>
    /// This response code is returned during an attempt to invoke protected methods. This can occur for example when attempting to accept a friend request from someone not actually in that user's friends queue.
    /// <seealso cref="ErrorType.NO_PERMISSION"/>
    /// </summary>
    private const int NO_PERMISSION = 403;

    /// <summary>
    /// This is a final catch-all server application problem. It all goes wrong if you get this error.
    /// </summary>
    private const int SERVER_ERROR = 500;

    /// <summary>
    /// Error code for custom errors (API Dependent)..
    /// <seealso cref="ErrorType.ALBUM_DOES_NOT_EXIST"/>
    /// <seealso cref="ErrorType.REQUIRES_CAPTCHA"/>
    /// <seealso cref="ErrorType.INVALID_PHONE_NUMBER"/>
    /// <seealso cref="ErrorType.SMS_QUOTA_EXCEEDED"/>
    /// </summary>
    private const int CUSTOM_ERROR = -32000;
  }
}
