namespace OrkutAPILibrary.Constants {
  /// <summary>
  /// This class represents all the orkut error type.
  /// </summary>
  public class ErrorType {
    /// <summary>
    /// The album does not exist. 
    /// </summary>
    private const string ALBUM_DOES_NOT_EXIST = "albumDoesNotExist";

    /// <summary>
    /// The album is full. 
    /// </summary>
    private const string ALBUM_PHOTO_LIMIT_EXCEEDED = "albumPhotoLimitExceeded";

    /// <summary>
    /// The current application has exceeded its quota of available requests.
    /// </summary>
    private const string API_LIMIT_EXCEEDED = "apiLimitExceeded";

    /// <summary>
    /// The request requires a CAPTCHA challenge to be completed before it will process the request.
    /// </summary>
    private const string REQUIRES_CAPTCHA = "requiresCaptcha";

    /// <summary>
    /// The phone number for the user is invalid.
    /// </summary>
    private const string INVALID_PHONE_NUMBER = "invalidPhoneNumber";

    /// <summary>
    /// The access token is either invalid or empty.
    /// </summary>
    private const string INVALID_USER = "invalidUser";

    /// <summary>
    /// The user has reached the max number of friends.                                                      
    /// </summary>
    private const string MAX_FRIENDS_EXCEEDED = "maxFriendsExceeded";

    /// <summary>
    /// The user does not have the proper permissions for the call to work. 
    /// </summary>
    private const string NO_PERMISSION = "noPermissions";

    /// <summary>
    /// The photo size limit was exceeded. 
    /// </summary>
    private const string PHOTO_SIZE_LIMIT_EXCEEDED = "photoSizeLimitExceeded";

    /// <summary>
    /// The daily limit of SMS sent has been exceeded. 
    /// </summary>
    private const string SMS_QUOTA_EXCEEDED = "smsQuotaExceeded";

    /// <summary>
    /// The Terms of Service have not been accepted by the user.
    /// </summary>
    private const string TOS_NOT_ACCEPTED = "tosNotAccepted";

    /// <summary>
    /// The current user has reached the maximum allowable number of photos. 
    /// </summary>
    private const string USER_PHOTO_LIMIT_EXCEEDED = "userPhotoLimitExceeded";
  }
}
