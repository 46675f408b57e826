/*
 * Writes the wrapped bitmap to a stream as a GIF image through Bitmap.Save after checking that the
 * stream is writable; unlike the Printek writer, it adds no printer command bytes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Zennelia.QuickTicket.Broker.Printing
{
	public class ZebraBitmapWriter : IBitmapWriter
			{
				private readonly Bitmap _bitmap;

				public ZebraBitmapWriter (Bitmap bitmap)
				{
					_bitmap = bitmap;
				}


				/// <summary>
				/// Writes the bitmap to a stream
				/// </summary>
				/// <param name="stream"></param>
				public void Write (Stream stream)
				{
					if (!stream.CanWrite) {
						throw new ArgumentException ("stream is not writeable");
					}
					else {
						_bitmap.Save (stream, ImageFormat.Gif);
					}
				}
			}
}
