/*
 * Round-trips protobuf-net messages through memory and checks the DateConverter and
 * SqlQueryBuilder helpers. These tests need no database, so they are outside the "Informant"
 * collection.
 */
using System;
using System.IO;
using ProtoBuf;
using Xunit;
using Zennelia.Commons.Protobuf;
using Zennelia.QuickTicket.Broker;
using Zennelia.QuickTicket.Broker.Data;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Tests.QuickTicket
{
	public class WireAndHelperTests
	{
		/// <summary>
		/// Serializes, rewinds and deserializes, so the result is a copy read back from the wire
		/// format.
		/// </summary>
		static T RoundTrip<T> (T message)
		{
			using (MemoryStream stream = new MemoryStream ()) {
				Serializer.Serialize (stream, message);
				stream.Position = 0;
				return Serializer.Deserialize<T> (stream);
			}
		}

		[Fact]
		public void MessageCarriesALoginRequestInItsBody ()
		{
			MemoryStream body = new MemoryStream ();
			Serializer.Serialize (body, new LoginRequest { Username = "officer", Password = "secret" });
			// The serialized LoginRequest travels as Message.Body bytes. Type was never set, so it
			// reads back as PROTOCOL_BUFFERS.
			Message read = RoundTrip (new Message { IsError = true, Body = body.ToArray () });

			Assert.True (read.IsError);
			Assert.Equal (Message.MessageType.PROTOCOL_BUFFERS, read.Type);
			LoginRequest login = Serializer.Deserialize<LoginRequest> (new MemoryStream (read.Body));
			Assert.Equal ("officer", login.Username);
			Assert.Equal ("secret", login.Password);
		}

		[Fact]
		public void ErrorReadBackWithoutACodeKeepsTheDefault ()
		{
			// An Error sent without a Code reads back as DEFAULT_EXCEPTION, while an explicit
			// SESSION_EXPIRED survives the round trip.
			Error read = RoundTrip (new Error { Message = "boom" });
			Assert.Equal (Error.ErrorCode.DEFAULT_EXCEPTION, read.Code);
			Assert.Equal ("boom", read.Message);
			Assert.Equal (Error.ErrorCode.SESSION_EXPIRED, RoundTrip (new Error { Code = Error.ErrorCode.SESSION_EXPIRED }).Code);
		}

		[Fact]
		public void IsoDateRoundTripsToTheSameInstant ()
		{
			DateTime issued = new DateTime (2024, 3, 9, 14, 5, 7, DateTimeKind.Local);
			string text = DateConverter.FormatAsISODate (issued);
			Assert.Equal (issued, DateConverter.ParseISODate (text));
			// An object that is no date, or null, formats to null.
			Assert.Null (DateConverter.FormatAsISODate ((object)"not a date"));
			Assert.Null (DateConverter.FormatAsISODate ((object)null));
		}

		[Fact]
		public void QueryBuilderJoinsConditionsWithAnd ()
		{
			SqlQueryBuilder query = new SqlQueryBuilder ("ticket");
			query.AddColumn ("ticket_id");
			query.AddColumn ("fine");
			// With no conditions the text ends in two spaces. Conditions follow WHERE joined by
			// AND, and a builder with no columns throws ArgumentException.
			Assert.Equal ("SELECT ticket_id, fine FROM ticket  ", query.ToString ());
			query.AddCondition ("a = 1");
			query.AddCondition ("b = 2");
			Assert.Equal ("SELECT ticket_id, fine FROM ticket WHERE a = 1 AND b = 2", query.ToString ());
			Assert.Throws<ArgumentException> (() => new SqlQueryBuilder ("ticket").ToString ());
		}
	}
}
