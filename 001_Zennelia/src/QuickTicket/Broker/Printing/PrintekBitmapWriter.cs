/*
 * Encodes the wrapped bitmap as a one-bit raster: dark pixels become set bits, packed eight per
 * byte with the leftmost pixel in the high bit, and rows go out in bands of at most 255, each
 * opened by bytes 27 and 35, the band's row count and the bytes per row.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace Zennelia.QuickTicket.Broker.Printing
{
	public class PrintekBitmapWriter : IBitmapWriter
	{
		private readonly Bitmap _bitmap;

		public PrintekBitmapWriter (Bitmap bitmap)
		{
			_bitmap = bitmap;
		}


		public void Write (Stream stream)
		{
			int columns = 0;
			int rows = 0;
			int width = 0;
			int segmentHeight = 0;
			int mask = 128;
			int data = 0;


			if (!stream.CanWrite)
				throw new ArgumentException ("stream is not writeable");

			// Width is always padded past the bitmap width to a multiple of 8: 610 pixels gives
			// 616 and 77 bytes per row, and 608 also gives 616.
			width = _bitmap.Width + (8 - (_bitmap.Width % 8));
			columns = width / 8;

			rows = _bitmap.Height;

			if (columns > 255) {
				string message = String.Format ("Image is too wide. The maximum allowed width is {0} pixels.", 255 * 8);
				throw new InvalidOperationException (message);
			}

			for (int y = 0; y < _bitmap.Height; y++) {
				if (y == 0 || segmentHeight == 255) {
					// Example: a 1626-row bitmap is sent as six bands of 255 rows followed by one
					// band of 96.
					rows = Math.Min (255, _bitmap.Height - y);
					segmentHeight = 0;
					stream.Flush ();
					stream.WriteByte (27);
					stream.WriteByte (35);
					stream.WriteByte ((byte)rows);
					stream.WriteByte ((byte)columns);
				}

				for (int x = 0; x < width; x++) {
					int val;
					if (x < _bitmap.Width) {
						Color pixel = _bitmap.GetPixel (x, y);
						// Darkness is 255 minus the channel average, so an average of 100 gives
						// 155 and a set bit, while white gives 0.
						val = 255 - ((pixel.R + pixel.G + pixel.B) / 3);
					} else {
						val = 0;
					}
					if (val > 128) {
						data |= mask;
					}

					mask >>= 1;
					if (mask == 0) {
						stream.WriteByte ((byte)data);
						mask = 128;
						data = 0;
					}
				}
				segmentHeight++;
			}
		}
	}
}
