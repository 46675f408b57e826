/*
 * Encodes a ticket bitmap for one kind of printer; PrintekBitmapWriter and ZebraBitmapWriter are
 * the two implementations.
 */
using System.IO;

namespace Zennelia.QuickTicket.Broker.Printing
{
	public interface IBitmapWriter
	{
		void Write (Stream stream);
	}
}
