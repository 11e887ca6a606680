namespace OrkutAPILibrary.Enums
{
    ///<summary>
    /// The kinds of activity, named as orkut writes them in an activity's "type"
    ///</summary>
    public enum ActivityType
    {
        ///<summary>A new friend</summary>
        FRIEND_ADD,
        ///<summary>A comment on photos</summary>
        PHOTO_COMMENT,
        ///<summary>A shared photo</summary>
        PHOTO,
        ///<summary>A change of profile fields</summary>
        PROFILE_UPDATE,
        ///<summary>A new social event</summary>
        SOCIAL_EVENTS_CREATION,
        ///<summary>A status message</summary>
        STATUS_MSG
    }
}
