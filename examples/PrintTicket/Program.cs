/*
 * Prints one ticket of the Informant database into a file for a Printek or a Zebra printer, with
 * an optional header and footer image. The database is the one named by the Informant connection
 * string in this program's .config.
 */
using System;
using System.Drawing;
using System.IO;
using Zennelia.QuickTicket.Broker;
using Zennelia.QuickTicket.Broker.Printing;

namespace PrintTicket
{
	class Program
	{
		static int Main (string[] args)
		{
			int ticketKey;
			if (args.Length < 3 || args.Length > 5 || !Int32.TryParse (args [0], out ticketKey) || (args [1] != "printek" && args [1] != "zebra")) {
				Console.Error.WriteLine ("usage: mono PrintTicket.exe TICKET_KEY printek|zebra OUTPUT_FILE [HEADER_IMAGE [FOOTER_IMAGE]]");
				return 1;
			}
			Console.WriteLine ("QuickTicket licensed: {0}", LicenseInfo.IsLicensed () ? "yes" : "no");

			TicketBitmapGenerator generator = new TicketBitmapGenerator ();
			if (args.Length > 3)
				generator.Header = new Bitmap (args [3]);
			if (args.Length > 4)
				generator.Footer = new Bitmap (args [4]);

			using (Bitmap bitmap = generator.GenerateBitmap (ticketKey))
			using (FileStream file = File.Create (args [2])) {
				IBitmapWriter writer;
				if (args [1] == "printek")
					writer = new PrintekBitmapWriter (bitmap);
				else
					writer = new ZebraBitmapWriter (bitmap);
				writer.Write (file);
			}
			Console.WriteLine ("Wrote ticket {0} for a {1} printer to {2} ({3} bytes).", ticketKey, args [1], args [2], new FileInfo (args [2]).Length);
			return 0;
		}
	}
}
