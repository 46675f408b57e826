/*
 * Loads one vehicle from the Informant database by its key; a null column becomes the empty
 * string, as in TicketDAO.
 */
using System;
using Npgsql;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Zennelia.QuickTicket.Broker.Data
{
	/// <summary>
	/// Follows the same single-row pattern as TicketDAO.Load, over the vehicle table and keyed on
	/// vehicle_key. The connection closes with the reader, text columns go through TicketDAO.Text,
	/// and a missing row raises ArgumentException.
	/// </summary>
	public class VehicleDAO
	{
		public Vehicle Load (int vehicleKey)
		{
			SqlQueryBuilder query = new SqlQueryBuilder ("vehicle");
			query.AddColumn ("*");
			query.AddCondition ("vehicle_key = @p0");
			using (NpgsqlDataReader reader = InformantDatabase.Instance.ExecuteReader (query, vehicleKey)) {
				if (!reader.Read ())
					throw new ArgumentException ("No vehicle has the key " + vehicleKey + ".", "vehicleKey");
				Vehicle vehicle = new Vehicle ();
				// A null key prints as the empty string, because the nullable from GetValue has no
				// value.
				vehicle.VehicleKey = DBNullUtils.GetValue<int> (reader ["vehicle_key"]).ToString ();
				vehicle.TagNumber = TicketDAO.Text (reader ["tag_number"]);
				vehicle.State = TicketDAO.Text (reader ["state"]);
				vehicle.PermitNumber = TicketDAO.Text (reader ["permit_number"]);
				vehicle.Make = TicketDAO.Text (reader ["make"]);
				vehicle.Model = TicketDAO.Text (reader ["model"]);
				vehicle.Year = TicketDAO.Text (reader ["year"]);
				vehicle.Color = TicketDAO.Text (reader ["color"]);
				vehicle.Style = TicketDAO.Text (reader ["style"]);
				vehicle.Status = TicketDAO.Text (reader ["status"]);
				// Unlike the other fields, this one stays a bool, and a null column is read as
				// false.
				vehicle.IsScofflawVehicle = DBNullUtils.GetValue<bool> (reader ["is_scofflaw_vehicle"]) ?? false;
				return vehicle;
			}
		}
	}
}
