/*
 * Declares the exception raised for authentication failures; its three constructors pass the
 * message and inner exception straight to Exception.
 */
using System;

namespace Zennelia.QuickTicket.Broker
{
	public class AuthenticationException : Exception
	{
		public AuthenticationException ()
		{ }

		public AuthenticationException (string message) : base (message)
		{ }

		public AuthenticationException (string message, Exception innerException) : base (message, innerException)
		{ }
	}
}
