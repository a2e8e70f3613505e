/*
 * Reads the per-frame delays of an animated image as TimeSpans, either each frame's own delay or a
 * running total up to that frame. Single-frame images, and images without the delay property,
 * yield one zero entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;

namespace BitmapExtension {
	static class Extensions {
		internal static List<TimeSpan> FrameTimings(this Bitmap bmp, bool cumulative = true) {
			var dims = new FrameDimension(bmp.FrameDimensionsList[0]);
			int frames = bmp.GetFrameCount(dims);
			if (frames == 1) return new List<TimeSpan> { TimeSpan.Zero };

			PropertyItem frameDelay;
			try {
				frameDelay = bmp.GetPropertyItem(0x5100);
			} catch (ArgumentException) {
				return new List<TimeSpan> { TimeSpan.Zero };
			}

			var range = Enumerable.Range(0, frames);
			// GDI+ on Windows lists every frame's delay here; libgdiplus only the active frame's.
			List<int> timings;
			if (frameDelay.Value.Length >= frames * 4)
				timings = range.Select(x => BitConverter.ToInt32(frameDelay.Value, x * 4) * 10).ToList();
			else {
				// Reads each frame's delay by activating that frame in turn; the next line
				// restores frame 0 as the active frame.
				timings = range.Select(x => { bmp.SelectActiveFrame(dims, x); return BitConverter.ToInt32(bmp.GetPropertyItem(0x5100).Value, 0) * 10; }).ToList();
				bmp.SelectActiveFrame(dims, 0);
			}

			// Delays of 5, 5 and 10 become 50, 50 and 100 ms, giving cumulative times of 50, 100
			// and 200 ms.
			if (cumulative)
				return range.Select(x => TimeSpan.FromMilliseconds(timings.Take(x + 1).Sum())).ToList();
			else
				return range.Select(x => TimeSpan.FromMilliseconds(timings[x])).ToList();
		}
	}
}
