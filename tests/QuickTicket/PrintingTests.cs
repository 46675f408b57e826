/*
 * Tests ticket rendering and the two printer writers. Only the generator tests read ticket 7001,
 * but Dispose clears its rows after every test. The writer tests use small in-memory bitmaps and
 * check the exact bytes or image the writers produce.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;
using Zennelia.QuickTicket.Broker.Printing;

namespace Tests.QuickTicket
{
	[Collection ("Informant")]
	public class PrintingTests : IDisposable
	{
		public void Dispose ()
		{
			Informant.Clear ();
		}

		/// <summary>
		/// Counts pixels whose red channel is below 128 in rows top to bottom - 1, across the full
		/// width.
		/// </summary>
		static int DarkPixels (Bitmap bitmap, int top, int bottom)
		{
			int dark = 0;
			for (int y = top; y < bottom; y++)
				for (int x = 0; x < bitmap.Width; x++)
					if (bitmap.GetPixel (x, y).R < 128)
						dark++;
			return dark;
		}

		[Fact]
		public void GeneratesATicketBitmapWithTheTextDrawn ()
		{
			Informant.InsertTicket (new DateTime (2024, 5, 17, 8, 30, 0));
			using (Bitmap bitmap = new TicketBitmapGenerator ().GenerateBitmap (7001)) {
				// The ticket is 610 by 1626 pixels, with over 100 dark pixels in its first 60 rows
				// and none from row 1500 to the end.
				Assert.Equal (610, bitmap.Width);
				Assert.Equal (1626, bitmap.Height);
				Assert.True (DarkPixels (bitmap, 0, 60) > 100);
				Assert.Equal (0, DarkPixels (bitmap, 1500, 1626));
			}
		}

		[Fact]
		public void AnIssueDateOutsideTheIsoFormatFailsTheBitmap ()
		{
			// With a null issue date, GenerateBitmap throws FormatException.
			Informant.InsertTicket (null);
			Assert.Throws<FormatException> (() => new TicketBitmapGenerator ().GenerateBitmap (7001));
		}

		[Fact]
		public void PrintekWriterSendsBandHeadersAndPackedRows ()
		{
			// 10 pixels per row give 2 bytes. Row 0 is black only at x 0 and x 9, giving 0x80 and
			// 0x40. Row 1 is gray 100, below 128, so all ten bits are set: 0xFF and 0xC0. The
			// header is 27, 35, then 2 rows and 2 bytes per row.
			Bitmap bitmap = new Bitmap (10, 2, PixelFormat.Format24bppRgb);
			for (int x = 0; x < 10; x++) {
				bitmap.SetPixel (x, 0, x == 0 || x == 9 ? Color.Black : Color.White);
				bitmap.SetPixel (x, 1, Color.FromArgb (100, 100, 100));
			}
			MemoryStream stream = new MemoryStream ();
			new PrintekBitmapWriter (bitmap).Write (stream);
			Assert.Equal (new byte[] { 27, 35, 2, 2, 0x80, 0x40, 0xFF, 0xC0 }, stream.ToArray ());
		}

		[Fact]
		public void PrintekWriterStartsANewBandEvery255Rows ()
		{
			MemoryStream stream = new MemoryStream ();
			// 300 rows split into bands of 255 and 45. Each row takes 2 bytes here too, so the
			// second header sits at 4 + 255 * 2 and the total is two 4-byte headers plus 600
			// bytes.
			new PrintekBitmapWriter (new Bitmap (8, 300)).Write (stream);
			byte[] bytes = stream.ToArray ();
			Assert.Equal (new byte[] { 27, 35, 255, 2 }, new ArraySegment<byte> (bytes, 0, 4));
			Assert.Equal (new byte[] { 27, 35, 45, 2 }, new ArraySegment<byte> (bytes, 4 + 255 * 2, 4));
			Assert.Equal (8 + 300 * 2, bytes.Length);
		}

		[Fact]
		public void PrintekWriterRefusesWideBitmapsAndReadOnlyStreams ()
		{
			// A width of 2041 throws InvalidOperationException, and a read-only stream throws
			// ArgumentException.
			Assert.Throws<InvalidOperationException> (() => new PrintekBitmapWriter (new Bitmap (2041, 1)).Write (new MemoryStream ()));
			Assert.Throws<ArgumentException> (() => new PrintekBitmapWriter (new Bitmap (8, 1)).Write (new MemoryStream (new byte[16], false)));
		}

		[Fact]
		public void ZebraWriterWritesAGifOfTheBitmap ()
		{
			MemoryStream stream = new MemoryStream ();
			// The Zebra output must decode as a GIF of the same size.
			new ZebraBitmapWriter (new Bitmap (40, 30)).Write (stream);
			stream.Position = 0;
			using (Image image = Image.FromStream (stream)) {
				Assert.Equal (ImageFormat.Gif.Guid, image.RawFormat.Guid);
				Assert.Equal (new Size (40, 30), image.Size);
			}
		}
	}
}
