/*
 * An exception that can carry an error type and a log level alongside its message, both exposed
 * read-only. Only the three-argument constructor sets them; the other constructors leave both at
 * their enum defaults.
 */
using System;

namespace ZenriLor
{
    [Serializable]
    public class SmartException : Exception
    {
        private SmartErrorType _smartErrorType;
        public SmartErrorType smartErrorType
        {
            get
            {
                return _smartErrorType;
            }
        }

        private SmartLogLevel _smartLogLevel;
        public SmartLogLevel smartLogLevel
        {
            get
            {
                return _smartLogLevel;
            }
        }
        public SmartException() : base() { }

        public SmartException(string message) : base(message) { }

        public SmartException(string message, Exception inner) : base(message, inner) { }

        protected SmartException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) { }

        public SmartException(SmartErrorType ErrorType, SmartLogLevel logLevel, string message)
            : base(message)
        {
            this._smartErrorType = ErrorType;
            this._smartLogLevel = logLevel;
        }
    }
}
