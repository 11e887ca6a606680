using System;

namespace OrkutAPILibrary.Utilities
{
    ///<summary>
    /// Gives an enum member a string value, such as a country's code
    ///</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        ///<summary>
        /// Keeps the given string
        ///</summary>
        public StringValueAttribute(string value)
        {
            StringValue = value;
        }

        ///<summary>
        /// The string value of the member
        ///</summary>
        public string StringValue { get; private set; }
    }
}
