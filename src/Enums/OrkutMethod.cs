namespace OrkutAPILibrary.Enums
{
    /// <summary>
    /// Describes all the methods available on Orkut.com API
    /// </summary>
    public enum OrkutMethod
    {
        /// <summary>Creates one or a collection of ACL entries for the operation that can be read, written, removed or updated </summary>
        CreateACLEntries,

        /// <summary>Gets one or a collection of social network activities of the user </summary>
        GetActivities,

        /// <summary>Creates one or a collection of albums of the user </summary>
        CreateAlbums,

        /// <summary>Deletes the albums in the Social Network of the user. </summary>
        DeleteAlbums,

        /// <summary>Gets one or a collection of albums created by any user </summary>
        GetAlbums,

        /// <summary>Updates the album of the user. </summary>
        UpdateAlbums,

        /// <summary>Answer that has been given to the CAPTCHA </summary>
        CaptchaAnswer,

        /// <summary>Creates the comments in the Social Network of the user </summary>
        CreateComments,

        /// <summary>Deletes the comments in the Social Network of the user. </summary>
        DeleteComments,

        /// <summary>Gets one or a collection of comments created by the user </summary>
        GetComments,

        /// <summary>Creates a one or a collection of scraps updates or activities of the social network of the user </summary>
        CreateActivities,

        /// <summary>Removes a friend </summary>
        RemoveFriend,

        /// <summary>Accepts the friendship request </summary>
        AcceptFriendRequest,

        /// <summary>Rejects the friendship request. </summary>
        RejectFriendRequest,

        /// <summary>Revokes the friendship request that has been sent. </summary>
        RevokeFriendRequest,

        /// <summary>Sends the friendship request </summary>
        SendFriendRequest,

        /// <summary>Creates a one or a collection of photos in the user's Social Network </summary>
        CreateMediaItems,

        /// <summary>Deletes the photos in the Social Network </summary>
        DeleteMediaItems,

        /// <summary>Gets one or a collection of photos of the user </summary>
        GetMediaItems,

        /// <summary>Updates the photos of the user </summary>
        UpdateMediaItems,

        /// <summary>Creates a one or a collection of the user's inbox Messages </summary>     
        CreateMessages,    
        
        /// <summary>Deletes the user's inbox messages </summary>
        DeleteMessages,

        /// <summary> Gets one or a collection of the user's inbox Messages </summary>
        GetMessages,
        
        /// <summary>Gets one or a collection of the person's profile Details </summary>
        GetPeople,

        /// <summary>Updates the details of a person in his social network </summary>
        UpdatePeople,
        
        /// <summary>Gets one or a collection of video URLs </summary>
        GetVideos
    }
}
