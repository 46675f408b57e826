/*
 * Declares the exception for rejected credentials; the parameterless constructor fills in a
 * generic invalid username or password message.
 */
using System;

namespace Zennelia.QuickTicket.Broker
{
	public class InvalidCredentialsException : Exception
	{
		public InvalidCredentialsException () : base ("Invalid username or password.")
		{}

		public InvalidCredentialsException (string message) : base (message)
		{}

		public InvalidCredentialsException (string message, Exception innerException) : base (message, innerException)
		{}		
	}
}
