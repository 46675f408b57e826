/*
 * Renders one ticket as a fixed-size bitmap for a receipt printer. GenerateBitmap loads the ticket
 * and its vehicle through the DAOs and turns stored codes into display text through the
 * InformantDatabase singleton. It then draws the lines top to bottom with LineBasedTextRenderer, a
 * cursor that moves down by the height of the last text drawn. Header and Footer must be set
 * before GenerateBitmap is called, and each call returns a new bitmap that an IBitmapWriter can
 * encode.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

using Zennelia.QuickTicket.Broker;
using Zennelia.QuickTicket.Broker.Protobuf;
using Zennelia.QuickTicket.Broker.Data;

namespace Zennelia.QuickTicket.Broker.Printing
{
	public class TicketBitmapGenerator
	{
		#region LineBasedTextRenderer
		/// <summary>
		/// Holds a drawing cursor over one Graphics. DrawText draws at the cursor without moving it
		/// and remembers the measured size, so callers pair each DrawText with NextLine; the Move
		/// methods shift the cursor by given pixel amounts.
		/// </summary>
		internal class LineBasedTextRenderer
		{
			private Graphics graphics;
			private PointF origin = new PointF (0f, 0f);
			private SizeF lastTextSize;

			private LineBasedTextRenderer ()
			{
			}

			internal LineBasedTextRenderer (Graphics g)
			{
				if (g == null) {
					throw new ArgumentNullException ("g");
				}
				graphics = g;
			}

			internal void SetOrigin (float x, float y)
			{
				origin.X = x;
				origin.Y = y;
			}

			internal PointF Origin {
				get { return origin; }
				set { origin = value; }
			}

			internal void DrawText (string s, Font font, Brush brush)
			{
				graphics.DrawString (s, font, brush, origin);

				lastTextSize = graphics.MeasureString (s, font);
			}

			internal void MoveDown (float amount)
			{
				origin.Y = origin.Y + amount;
			}

			internal void MoveUp (float amount)
			{
				origin.Y = origin.Y - amount;
			}

			internal void MoveRight (float amount)
			{
				origin.X = origin.X + amount;
			}

			internal void MoveLeft (float amount)
			{
				origin.X = origin.X - amount;
			}

			/// <summary>
			/// Before any DrawText the remembered height is zero, so NextLine does not move;
			/// calling it twice after a line leaves a blank line of that same height.
			/// </summary>
			internal void NextLine ()
			{
				origin.Y = origin.Y + lastTextSize.Height;
			}

		}
		#endregion

		TicketDAO ticketDAO;
		VehicleDAO vehicleDAO;

		Bitmap header;

		public Bitmap Header {
			get { return header; }
			set { header = value; }
		}

		Bitmap footer;

		public Bitmap Footer {
			get { return footer; }
			set { footer = value; }
		}

		public TicketBitmapGenerator ()
		{
			ticketDAO = new TicketDAO ();
			vehicleDAO = new VehicleDAO ();
		}

		public Bitmap GenerateBitmap (int ticketKey)
		{
			// Ceiling rounds the products up, giving a 610 by 1626 pixel canvas; at 610 pixels
			// wide the Printek writer sends 77 bytes per row.
			int iDotWidth = (int)Math.Ceiling (3.0d * 203.2d);
			int iDotHeight = (int)Math.Ceiling (8d * 203.2d);

			Bitmap bitmap = new Bitmap (iDotWidth, iDotHeight, PixelFormat.Format24bppRgb);

			using (Graphics g = Graphics.FromImage (bitmap))
			using (Font headerFont = new Font ("Arial", 40f, FontStyle.Bold, GraphicsUnit.Point))
			using (Font detailFont = new Font ("Arial", 24f, FontStyle.Regular, GraphicsUnit.Point))
			using (Font remarksFont = new Font ("Courier New", 24f, FontStyle.Regular, GraphicsUnit.Point))
			using (Brush brush = new SolidBrush (Color.Black)) {
				g.PageUnit = GraphicsUnit.Pixel;
				// The whole canvas is painted white first, so only the drawn text and images count
				// as dark pixels when a writer thresholds the bitmap.
				g.FillRectangle (Brushes.White, 0, 0, bitmap.Width, bitmap.Height);

				Ticket ticket = ticketDAO.Load (ticketKey);
				Vehicle vehicle;
				int vehicleKey;
				// An empty or non-numeric VehicleKey yields a blank Vehicle, and its empty-string
				// fields are then passed to the lookups.
				if (Int32.TryParse (ticket.VehicleKey, out vehicleKey))
					vehicle = vehicleDAO.Load (vehicleKey);
				else
					vehicle = new Vehicle ();

				LineBasedTextRenderer lineBasedTextRenderer = new LineBasedTextRenderer (g);
				lineBasedTextRenderer.SetOrigin (26f, 0f);

				if (header != null) {
					g.DrawImage (header, 0, 0);
					// Whenever a header is set, text starts a fixed 406.4 pixels down, whatever
					// the height of the header image.
					lineBasedTextRenderer.MoveDown (406.4f);
				}

				lineBasedTextRenderer.DrawText ("Ticket # " + ticket.TicketId, headerFont, brush);
				lineBasedTextRenderer.NextLine ();

				lineBasedTextRenderer.MoveDown (40f);

				String stateString = InformantDatabase.Instance.LookupState (vehicle.State);
				lineBasedTextRenderer.DrawText ("LIC: " + vehicle.TagNumber + " (" + stateString + ")", detailFont, brush);
				lineBasedTextRenderer.NextLine ();

				String colorString = InformantDatabase.Instance.LookupVehicleColor (vehicle.Color);
				String makeString = InformantDatabase.Instance.LookupVehicleMake (vehicle.Make);

				String vehicleInfo = colorString + " " + makeString + " " + vehicle.Model;
				// Trim only strips the ends: an empty make string with color "Red" and model "X"
				// gives "Red  X", with two spaces.
				vehicleInfo = vehicleInfo.Trim ();

				double fineValue = 0.0d;
				// TryParse uses the current culture and leaves 0 when Fine is empty or unparsable,
				// so the total then prints as a zero amount.
				double.TryParse (ticket.Fine, out fineValue);

				lineBasedTextRenderer.DrawText ("VEHICLE: " + vehicleInfo, detailFont, brush);
				lineBasedTextRenderer.NextLine ();

				if (InformantDatabase.Instance.IsFieldActivated ("MIVehicle", "Vehicle", "PermitNbr")) {
					lineBasedTextRenderer.DrawText ("PERMIT: " + vehicle.PermitNumber, detailFont, brush);
					lineBasedTextRenderer.NextLine ();
				}

				lineBasedTextRenderer.DrawText ("LOCATION: " + ticket.Location, detailFont, brush);
				lineBasedTextRenderer.NextLine ();

				lineBasedTextRenderer.DrawText ("BADGE #: " + ticket.IssuingOfficer, detailFont, brush);
				lineBasedTextRenderer.NextLine ();

				// DateTimeIssued must match DateConverter's fixed format; otherwise ParseExact
				// throws and no bitmap is returned.
				DateTime date = DateConverter.ParseISODate (ticket.DateTimeIssued);
				String dateString = date.ToShortDateString () + " " + date.ToShortTimeString ();
				lineBasedTextRenderer.DrawText ("DATE: " + dateString, detailFont, brush);
				lineBasedTextRenderer.NextLine ();
				lineBasedTextRenderer.NextLine ();

				lineBasedTextRenderer.DrawText ("VIOLATION: ", detailFont, brush);
				lineBasedTextRenderer.NextLine ();
				String violationString = InformantDatabase.Instance.LookupViolation (ticket.Violation);
				lineBasedTextRenderer.DrawText (violationString, detailFont, brush);
				lineBasedTextRenderer.NextLine ();
				lineBasedTextRenderer.NextLine ();

				lineBasedTextRenderer.DrawText ("TOTAL FINE: " + String.Format ("{0:C}", fineValue), headerFont, brush);
				lineBasedTextRenderer.NextLine ();

				// print first penalty date
				int graceDays = InformantDatabase.Instance.GetGracePeriodDays (ticket.Violation);
				double penaltyAmount = InformantDatabase.Instance.GetPenaltyAmount (ticket.Violation);
				// Example: a fine of 25, a penalty of 10 and 30 grace days print "After" the issue
				// date plus 30 days, with 35 in currency format; with zero or negative grace days
				// the line is left out.
				if (graceDays > 0) {
					DateTime dueDate = date.AddDays (graceDays);
					double finePlusPenalty = fineValue + penaltyAmount;

					string dueDateString = String.Format ("After {0}: {1:C}", dueDate.ToShortDateString (), finePlusPenalty);
					lineBasedTextRenderer.DrawText (dueDateString, detailFont, brush);
					lineBasedTextRenderer.NextLine ();
				}

				lineBasedTextRenderer.NextLine ();

				lineBasedTextRenderer.DrawText ("REMARKS: ", detailFont, brush);
				lineBasedTextRenderer.NextLine ();
				// Description is drawn from a point with no layout box, so only line breaks inside
				// the text start new lines.
				lineBasedTextRenderer.DrawText (ticket.Description, detailFont, brush);

				if (footer != null) {
					// The footer sits at a fixed height, whatever point the text above it reached.
					g.DrawImage (footer, 0f, 1117.6f);
				}

				g.Flush ();
			}

			return bitmap;
		}
	}
}
