/*
 * Tests the Informant data access classes on ticket and vehicle 7001. They run in the "Informant"
 * collection so no other test writes the same rows at the same time. xUnit builds a new instance
 * per test, so the constructor inserts fresh rows before each test and Dispose deletes them after
 * it.
 */
using System;
using Xunit;
using Zennelia.QuickTicket.Broker;
using Zennelia.QuickTicket.Broker.Data;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Tests.QuickTicket
{
	[Collection ("Informant")]
	public class DataTests : IDisposable
	{
		/// <summary>
		/// A fixed issue time lets the stored date be compared both as ISO text and as the parsed
		/// instant.
		/// </summary>
		static readonly DateTime Issued = new DateTime (2024, 5, 17, 8, 30, 0);

		public DataTests ()
		{
			Informant.InsertTicket (Issued);
		}

		public void Dispose ()
		{
			Informant.Clear ();
		}

		[Fact]
		public void LoadsTheStoredTicketAndItsVehicle ()
		{
			Ticket ticket = new TicketDAO ().Load (7001);
			Assert.Equal ("T-7001", ticket.TicketId);
			Assert.Equal ("7001", ticket.VehicleKey);
			Assert.Equal (DateConverter.FormatAsISODate (Issued), ticket.DateTimeIssued);
			Assert.Equal (Issued, DateConverter.ParseISODate (ticket.DateTimeIssued));
			Assert.Equal ("ZV1", ticket.Violation);
			// Fine is text; parsing it compares the stored 25.50 as 25.5m whatever its format.
			Assert.Equal (25.5m, decimal.Parse (ticket.Fine));
			Assert.Equal ("4411", ticket.IssuingOfficer);
			// DatePaid and MeterNumber were never inserted and come back as empty text.
			Assert.Equal ("", ticket.DatePaid);
			Assert.Equal ("", ticket.MeterNumber);

			Vehicle vehicle = new VehicleDAO ().Load (7001);
			Assert.Equal ("ABC123", vehicle.TagNumber);
			Assert.Equal ("ZZ", vehicle.State);
			Assert.Equal ("Focus", vehicle.Model);
			Assert.Equal ("", vehicle.Style);
			Assert.True (vehicle.IsScofflawVehicle);
		}

		[Fact]
		public void AKeyWithNoRowGivesNoRecord ()
		{
			// No row has key 7002, so each Load throws ArgumentException.
			Assert.Throws<ArgumentException> (() => new TicketDAO ().Load (7002));
			Assert.Throws<ArgumentException> (() => new VehicleDAO ().Load (7002));
		}

		[Fact]
		public void LookupsGiveStoredDescriptionsAndEmptyTextForUnknownCodes ()
		{
			InformantDatabase db = InformantDatabase.Instance;
			Assert.Equal ("Zedland", db.LookupState ("ZZ"));
			Assert.Equal ("Red", db.LookupVehicleColor ("ZRD"));
			Assert.Equal ("Ford", db.LookupVehicleMake ("ZFRD"));
			Assert.Equal ("Expired meter", db.LookupViolation ("ZV1"));
			// Codes with no row, including the empty code, give empty text.
			Assert.Equal ("", db.LookupState ("QQ"));
			Assert.Equal ("", db.LookupVehicleMake (""));
		}

		[Fact]
		public void GraceDaysAndPenaltyComeFromTheViolation ()
		{
			// Both values come from the inserted row ('ZV1', 'Expired meter', 30, 10); unknown or
			// empty codes give 0.
			Assert.Equal (30, InformantDatabase.Instance.GetGracePeriodDays ("ZV1"));
			Assert.Equal (10d, InformantDatabase.Instance.GetPenaltyAmount ("ZV1"));
			Assert.Equal (0, InformantDatabase.Instance.GetGracePeriodDays (""));
			Assert.Equal (0d, InformantDatabase.Instance.GetPenaltyAmount ("QQ"));
		}

		[Fact]
		public void FieldActivationFollowsTheTable ()
		{
			Assert.False (InformantDatabase.Instance.IsFieldActivated ("MIVehicle", "Vehicle", "PermitNbr"));
			// Inserting the row turns the answer to true; Clear deletes every 'MIVehicle' row in
			// Dispose.
			Informant.Execute ("INSERT INTO activated_field VALUES ('MIVehicle', 'Vehicle', 'PermitNbr')");
			Assert.True (InformantDatabase.Instance.IsFieldActivated ("MIVehicle", "Vehicle", "PermitNbr"));
			Assert.False (InformantDatabase.Instance.IsFieldActivated ("MIVehicle", "Vehicle", "Style"));
		}

		[Fact]
		public void QuickTicketIsNotLicensedOnTheShippedSchema ()
		{
			Assert.False (LicenseInfo.IsLicensed ());
		}
	}
}
