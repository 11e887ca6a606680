namespace OrkutAPILibrary.Enums
{
    ///<summary>
    /// The kind of program that uses the library, which decides how it authorizes
    ///</summary>
    public enum ApplicationEnvironment
    {
        ///<summary>The user copies a verifier code from the authorization page</summary>
        Desktop,
        ///<summary>The authorization page sends the browser back to the web application</summary>
        Web
    }
}
