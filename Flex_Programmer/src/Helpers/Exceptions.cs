/*
 * Defines eight serializable exception types, nested in one class so callers name them as
 * Exceptions.TypeName; each only forwards its message string to the base Exception constructor and
 * adds no fields of its own.
 */
using System;

namespace Flex_Programmer.Helpers
{
    /// <summary>
    /// A plain container with no members of its own; it is not static, so it can still be
    /// instantiated, though none of these types need an instance.
    /// </summary>
    public class Exceptions
    {
        /// <summary>
        /// Custom exception object
        /// </summary>
        [Serializable()]
        public class IsCancelledException : Exception
        {
            /// <summary>
            /// The message becomes Exception.Message; no parameterless or inner-exception
            /// constructor is declared, so each of these exceptions must be created with a message.
            /// </summary>
            public IsCancelledException(string message) : base(message) { }
        }

        [Serializable()]
        public class CalloutFailedException : Exception
        {
            public CalloutFailedException(string message) : base(message) { }
        }

        [Serializable()]
        public class ProgrammingFailedException : Exception
        {
            public ProgrammingFailedException(string message) : base(message) { }
        }

        [Serializable()]
        public class ConfigReadFailedException : Exception
        {
            public ConfigReadFailedException(string message) : base(message) { }
        }

        [Serializable()]
        public class WDTException : Exception
        {
            public WDTException(string message) : base(message) { }
        }

        [Serializable()]
        public class AddTaskToTapiexFailedException : Exception
        {
            public AddTaskToTapiexFailedException(string message) : base(message) { }
        }

        [Serializable()]
        public class OutOfRetriesListeningDTMFException : Exception
        {
            public OutOfRetriesListeningDTMFException(string message) : base(message) { }
        }

        [Serializable()]
        public class OutOfRetriesSendingDTMFException : Exception
        {
            public OutOfRetriesSendingDTMFException(string message) : base(message) { }
        }
    }
}
