/*
 * Loads one ticket from the Informant database by its key. Every field travels as text: numbers
 * and flags as their plain strings, dates in DateConverter's format, and a null column as the
 * empty string.
 */
using System;
using Npgsql;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Zennelia.QuickTicket.Broker.Data
{
	/// <summary>
	/// Builds a SELECT * on the ticket table filtered by ticket_key, reads only the first row and
	/// fills a Ticket message from its columns by name. Integer, decimal and boolean columns go
	/// through DBNullUtils.GetValue and ToString, string columns through Text, and timestamps
	/// through Date. When no row matches, Load raises ArgumentException naming ticketKey.
	/// </summary>
	public class TicketDAO
	{
		public Ticket Load (int ticketKey)
		{
			SqlQueryBuilder query = new SqlQueryBuilder ("ticket");
			query.AddColumn ("*");
			query.AddCondition ("ticket_key = @p0");
			// The key is bound to @p0. Disposing the reader at the end of the using block also
			// closes the connection, because ExecuteReader opens it with
			// CommandBehavior.CloseConnection.
			using (NpgsqlDataReader reader = InformantDatabase.Instance.ExecuteReader (query, ticketKey)) {
				if (!reader.Read ())
					throw new ArgumentException ("No ticket has the key " + ticketKey + ".", "ticketKey");
				Ticket ticket = new Ticket ();
				// GetValue returns a nullable, and a nullable with no value prints as the empty
				// string, so a null key becomes "" rather than "0".
				ticket.TicketKey = DBNullUtils.GetValue<int> (reader ["ticket_key"]).ToString ();
				ticket.TicketId = Text (reader ["ticket_id"]);
				ticket.VehicleKey = DBNullUtils.GetValue<int> (reader ["vehicle_key"]).ToString ();
				ticket.Type = Text (reader ["type"]);
				ticket.DateTimeIssued = Date (reader ["date_time_issued"]);
				ticket.Status = Text (reader ["status"]);
				ticket.Violation = Text (reader ["violation"]);
				ticket.Description = Text (reader ["description"]);
				// decimal.ToString follows the thread's current culture, so a stored fine of 12.50
				// prints as "12.50" under one culture and "12,50" under another.
				ticket.Fine = DBNullUtils.GetValue<decimal> (reader ["fine"]).ToString ();
				ticket.DatePaid = Date (reader ["date_paid"]);
				ticket.IssuingOfficer = Text (reader ["issuing_officer"]);
				ticket.Location = Text (reader ["location"]);
				ticket.IsPaid = DBNullUtils.GetValue<bool> (reader ["is_paid"]).ToString ();
				ticket.MeterNumber = Text (reader ["meter_number"]);
				ticket.Area = Text (reader ["area"]);
				ticket.Site = Text (reader ["site"]);
				ticket.SiteType = Text (reader ["site_type"]);
				return ticket;
			}
		}

		/// <summary>
		/// Any value that is not a string, DBNull included, gives the empty string. VehicleDAO
		/// calls this helper as well.
		/// </summary>
		internal static string Text (object value)
		{
			return value as string ?? "";
		}

		static string Date (object value)
		{
			DateTime? date = DBNullUtils.GetValue<DateTime> (value);
			return date.HasValue ? DateConverter.FormatAsISODate (date.Value) : "";
		}
	}
}
