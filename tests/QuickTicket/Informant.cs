using System;
using System.Configuration;
using Npgsql;
using Xunit;

namespace Tests.QuickTicket
{
	/// <summary>
	/// The tests that write to the Informant database run one at a time, each on rows it inserts
	/// and deletes again.
	/// </summary>
	[CollectionDefinition ("Informant")]
	public class InformantCollection
	{
	}

	static class Informant
	{
		public static void Execute (string sql, params object[] values)
		{
			using (NpgsqlConnection connection = new NpgsqlConnection (ConfigurationManager.ConnectionStrings ["Informant"].ConnectionString)) {
				connection.Open ();
				using (NpgsqlCommand command = new NpgsqlCommand (sql, connection)) {
					for (int i = 0; i < values.Length; i++)
						command.Parameters.AddWithValue ("p" + i, values [i] ?? DBNull.Value);
					command.ExecuteNonQuery ();
				}
			}
		}

		/// <summary>
		/// Inserts vehicle 7001 and ticket 7001 with their lookup rows; with a null date the ticket
		/// has no issue date.
		/// </summary>
		public static void InsertTicket (object issued)
		{
			Clear ();
			Execute ("INSERT INTO state VALUES ('ZZ', 'Zedland')");
			Execute ("INSERT INTO vehicle_color VALUES ('ZRD', 'Red')");
			Execute ("INSERT INTO vehicle_make VALUES ('ZFRD', 'Ford')");
			Execute ("INSERT INTO violation VALUES ('ZV1', 'Expired meter', 30, 10)");
			Execute ("INSERT INTO vehicle (vehicle_key, tag_number, state, permit_number, make, model, year, color, is_scofflaw_vehicle) " +
				"VALUES (7001, @p0, 'ZZ', 'P-77', 'ZFRD', 'Focus', '2019', 'ZRD', true)", "ABC123");
			Execute ("INSERT INTO ticket (ticket_key, ticket_id, vehicle_key, date_time_issued, violation, description, fine, issuing_officer, location, is_paid) " +
				"VALUES (7001, 'T-7001', 7001, @p0, 'ZV1', 'Blocking the ramp', 25.50, '4411', 'Main St', false)", issued);
		}

		public static void Clear ()
		{
			Execute ("DELETE FROM ticket WHERE ticket_key = 7001");
			Execute ("DELETE FROM vehicle WHERE vehicle_key = 7001");
			Execute ("DELETE FROM state WHERE code = 'ZZ'");
			Execute ("DELETE FROM vehicle_color WHERE code = 'ZRD'");
			Execute ("DELETE FROM vehicle_make WHERE code = 'ZFRD'");
			Execute ("DELETE FROM violation WHERE code = 'ZV1'");
			Execute ("DELETE FROM activated_field WHERE module = 'MIVehicle'");
		}
	}
}
