/*
 * Declares a base session exception and a derived invalid-session exception, so catching
 * SessionException handles both; neither has a parameterless constructor, so a message is always
 * required.
 */
using System;

namespace Zennelia.QuickTicket.Broker
{
	public class SessionException : Exception
	{
		public SessionException(string message): base(message)
		{}

		public SessionException(string message, Exception innerException):base(message, innerException)
		{}
	}

	public class InvalidSessionException : SessionException
	{
		public InvalidSessionException (string message) : base (message)
		{}

		public InvalidSessionException (string message, Exception innerException) : base (message, innerException)
		{}
	}
}
