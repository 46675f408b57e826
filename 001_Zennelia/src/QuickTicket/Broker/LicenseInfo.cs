/*
 * Asks the InformantDatabase singleton whether the "QuickTicket" product is licensed.
 */
using Zennelia.QuickTicket.Broker.Data;

namespace Zennelia.QuickTicket.Broker
{
	public class LicenseInfo
	{
		public static bool IsLicensed ()
		{
			return InformantDatabase.Instance.IsLicensed ("QuickTicket");
		}
	}
}
