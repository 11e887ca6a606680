using Newtonsoft.Json;

using System;

using System.Runtime.Serialization;

namespace OrkutAPILibrary.Entities
{
    [Serializable]
    public class OrkutException : Exception
    {
        private bool isServerError;
        private bool isClientError;

        #region cODE - Custom Exception Overriden Classes / Functions



        //Use this function to create an exception with a message.
        public OrkutException(string message)
            : base(message)
        {
        }

        //Use this function to override a constructor that has two parameters.
        public OrkutException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        //Use this function to override a constructor that accounts for serialization.
        public OrkutException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Overrided Properties

        /// <summary>
        /// Error code for the exception
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        public int ErrorCode
        {
            // Filled from the "code" field of the JSON error reply.
            get;
            set;
        }

        /// <summary>
        /// Error Message
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public string ErrorMessage
        {
            // Read from the JSON "message" field. It is kept apart from Exception.Message, which
            // only the constructor sets.
            get;
            set;
        }

        /// <summary>
        /// Used to categorize the exception as a client error based off of the error code
        /// </summary>
        public bool IsClientError
        {
            get
            {
                return isClientError;
            }
            // The assigned value holds, and an ErrorCode in 400 to 499 makes it true, so set
            // ErrorCode first.
            set
            {
                isClientError = value || (ErrorCode >= 400 && ErrorCode < 500);
            }
        }

        /// <summary>
        /// Used to categorize the exception as a server error based off of the error code
        /// </summary>
        public bool IsServerError
        {
            get
            {
                return isServerError;
            }
            // Same rule for 500 to 599.
            set
            {
                isServerError = value || (ErrorCode >= 500 && ErrorCode < 600);
            }
        }

        #endregion
    }
}
